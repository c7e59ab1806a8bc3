/*
 * Subclass of ABS_F3 whose overrides return fixed strings: "numeroFactura" for the code,
 * "descripcion" for the description, "fechaBorrado" for the deletion date and "id" for the
 * identifier. The IDEJERCICIO_BAJA override and the three auxiliary-data overrides return empty
 * strings.
 */
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.F3
{
    public class ABS_F3_COM_FacturasCabecera : ABS_F3
    {
        /// <summary>
        /// No override reads instance state, so every instance returns the same names on every
        /// call.
        /// </summary>
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return "numeroFactura";
        }
        public override string NOMBRE_CAMPO_DESCRIPCION()
        {
            return "descripcion";
        }
        public override string NOMBRE_CAMPO_FECHABORRADO()
        {
            return "fechaBorrado";
        }
        public override string NOMBRE_CAMPO_ID()
        {
            return "id";
        }
        public override string NOMBRE_CAMPO_IDEJERCICIO_BAJA()
        {
            return "";
        }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_1()
        {
            return "";
        }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_2()
        {
            return "";
        }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_3()
        {
            return "";
        }
    }
}
