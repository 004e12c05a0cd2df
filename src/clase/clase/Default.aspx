<%@ Page Title="Home" MasterPageFile="~/Site.Master" Inherits="clase._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>Home</h2></asp:Content>
