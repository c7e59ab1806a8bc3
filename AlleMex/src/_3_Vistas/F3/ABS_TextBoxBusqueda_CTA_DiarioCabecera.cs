/*
 * Overrides the single name method of ABS_TextBox_Busqueda so that it returns the constant
 * numeroAsiento.
 */
using Selsaro_Aplicacion.General;

namespace AlleMex._3_Vistas.F3
{
    internal class ABS_TextBoxBusqueda_CTA_DiarioCabecera : ABS_TextBox_Busqueda
    {
        public override string NOMBRE_CAMPO()
        {
            return "numeroAsiento";
        }
    }
}
