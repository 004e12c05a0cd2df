/*
 * Web form that lists the books table in a grid and saves one book from three text boxes. Every
 * request, postbacks included, rebinds the grid in Page_Load. The save handler then inserts a new
 * row or overwrites the row with the same id, and rebinds again so the grid shows the change. Each
 * operation opens its own short-lived LibrosEntities context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace clase.fmr
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// A new entity exists for each request, because the page instance is rebuilt on every
        /// postback; the save handler fills it and hands it to the context.
        /// </summary>
        tb_libros libro = new tb_libros();
        protected void Page_Load(object sender, EventArgs e)
        {
            cargarDatos();
        }

        protected void ButtonGrabar_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric input gives id 0, e.g. "abc" is saved as book 0.
            libro.id_libro = int.TryParse(TextBoxID.Text, out int id) ? id : 0;
            libro.autor = TextBoxAutor.Text.Trim();
            libro.nombre = TextBoxNombreLibro.Text.Trim();
            using (LibrosEntities dbe = new LibrosEntities())
            {
                // Any() queries the database for this id; if no row has it, the entity is
                // inserted.
                if (!dbe.tb_libros.Any(l => l.id_libro == libro.id_libro))
                {
                    dbe.tb_libros.Add(libro);
                    dbe.SaveChanges();                    
                }
                else
                {
                    // Attaches the entity and marks it Modified, so SaveChanges overwrites every
                    // column of the row with that id using the form values, blanks included.
                    dbe.Entry(libro).State = System.Data.Entity.EntityState.Modified; 
                    dbe.SaveChanges();
                }
            }

            // Rebinds after saving because Page_Load bound the grid before this handler ran.
            cargarDatos();
        }

        protected void CargarDatos_Click(object sender, EventArgs e)
        {
            
        }

        private void cargarDatos()
        {
            using (LibrosEntities dbe = new LibrosEntities())
            {
                GridViewDatos.DataSource = dbe.tb_libros.ToList();
                GridViewDatos.DataBind();
            }
        }

    }
}
