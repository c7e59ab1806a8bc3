/*
 * Public ABS_F3 subclass whose overrides return codigo, descripcion, fechaBorrado and id for the
 * first four name methods.
 */
using Selsaro_Aplicacion.General;

namespace AlleMex._3_Vistas.F3
{
    public class ABS_F3_CTA_PredefinidosFicheros : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return "codigo";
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

        /// <summary>
        /// The baja-exercise and auxiliary-data methods return an empty string, the same as every
        /// Predefinidos class shown.
        /// </summary>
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
