/*
 * Entity Framework context for the books database, opened through the connection string named
 * LibrosEntities and exposing the tb_libros set that WebForm1 lists, inserts and updates.
 */
namespace clase
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class LibrosEntities : DbContext
    {
        public LibrosEntities()
            : base("name=LibrosEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from these classes by
            // convention.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<tb_libros> tb_libros { get; set; }
    }
}
