/*
 * Book row with key id_libro plus nombre and autor, as read and written by WebForm1.
 */
namespace clase
{
    public partial class tb_libros
    {
        public int id_libro { get; set; }
        public string nombre { get; set; }
        public string autor { get; set; }
    }
}
