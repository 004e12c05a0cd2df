<%@ Page Title="Libros" MasterPageFile="~/Site.Master" Inherits="clase.fmr.WebForm1" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<p>ID <asp:TextBox ID="TextBoxID" runat="server" /></p>
<p>Nombre <asp:TextBox ID="TextBoxNombreLibro" runat="server" /></p>
<p>Autor <asp:TextBox ID="TextBoxAutor" runat="server" /></p>
<asp:Button ID="ButtonGrabar" runat="server" Text="Grabar" OnClick="ButtonGrabar_Click" />
<asp:GridView ID="GridViewDatos" runat="server" />
<asp:Button ID="CargarDatos" runat="server" Text="Cargar datos" OnClick="CargarDatos_Click" />
<asp:Button ID="Button3" runat="server" Text="Button" />
<asp:Button ID="Button4" runat="server" Text="Button" />
</asp:Content>
