<%@ Page Title="Contact" MasterPageFile="~/Site.Master" Inherits="clase.Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>Contact</h2></asp:Content>
