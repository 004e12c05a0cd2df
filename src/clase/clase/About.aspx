<%@ Page Title="About" MasterPageFile="~/Site.Master" Inherits="clase.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>About</h2></asp:Content>
