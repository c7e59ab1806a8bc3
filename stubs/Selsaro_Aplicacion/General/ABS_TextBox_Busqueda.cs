// Stand-in for the host library Selsaro_Aplicacion: ABS_TextBox_Busqueda, what a module tells the host's
// search text box about an option: the field of the record the typed text is looked up in.
namespace Selsaro_Aplicacion.General
{
    public abstract partial class ABS_TextBox_Busqueda
    {
        /// <summary>Campo del registro en el que se busca el texto escrito; por defecto el código.</summary>
        public virtual string NOMBRE_CAMPO() { return "codigo"; }
    }
}
