namespace clase.fmr
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxID;

        protected global::System.Web.UI.WebControls.TextBox TextBoxNombreLibro;

        protected global::System.Web.UI.WebControls.TextBox TextBoxAutor;

        protected global::System.Web.UI.WebControls.Button ButtonGrabar;

        protected global::System.Web.UI.WebControls.GridView GridViewDatos;

        protected global::System.Web.UI.WebControls.Button CargarDatos;

        protected global::System.Web.UI.WebControls.Button Button3;

        protected global::System.Web.UI.WebControls.Button Button4;
    }
}
