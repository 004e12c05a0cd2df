<%@ Application Inherits="clase.Global" %>
