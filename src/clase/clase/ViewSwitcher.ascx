<%@ Control Inherits="clase.ViewSwitcher" %>
<div><%: CurrentView %> view | <a href="<%: SwitchUrl %>">Switch to <%: AlternateView %></a></div>
