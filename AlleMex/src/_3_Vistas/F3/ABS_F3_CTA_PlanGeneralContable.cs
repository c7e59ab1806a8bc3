/*
 * Gives ABS_F3 the field name for each generic role: "codigo" and "descripcion" as code and
 * description, "id" and "fechaBorrado" as identifier and deletion date, and empty strings for the
 * three auxiliary-data roles.
 */
using Selsaro_Aplicacion.General;
namespace AlleMex._3_Vistas.F3
{
    public class ABS_F3_CTA_PlanGeneralContable : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return ("codigo");
        }
        public override string NOMBRE_CAMPO_DESCRIPCION()
        {
            return ("descripcion");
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
        /// Returns null rather than the empty string that ABS_F3_CTA_Inmovilizados uses here, so
        /// the two classes give the base class different values for the same role.
        /// </summary>
        public override string NOMBRE_CAMPO_IDEJERCICIO_BAJA()
        {
            return (null);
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
