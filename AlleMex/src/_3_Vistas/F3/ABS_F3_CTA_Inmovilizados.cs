/*
 * Tells the base ABS_F3 which field name to read for each generic role: "numeroOrden" is the code,
 * "concepto" the description, and "id" and "fechaBorrado" the identifier and deletion date. The
 * remaining roles get empty strings.
 */
using Selsaro_Aplicacion.General;
namespace AlleMex._3_Vistas.F3
{
    public class ABS_F3_CTA_Inmovilizados : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return ("numeroOrden");
        }
        public override string NOMBRE_CAMPO_DESCRIPCION()
        {
            return ("concepto");
        }
        public override string NOMBRE_CAMPO_FECHABORRADO()
        {
            return ("fechaBorrado");
        }
        public override string NOMBRE_CAMPO_ID()
        {
            return ("id");
        }
        /// <summary>
        /// Returns an empty string, whereas ABS_F3_CTA_PlanGeneralContable returns null for this
        /// same role.
        /// </summary>
        public override string NOMBRE_CAMPO_IDEJERCICIO_BAJA()
        {
            return ("");
        }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_1()
        {
            return ("");
        }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_2()
        {
            return ("");
        }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_3()
        {
            return ("");
        }
    }
}
