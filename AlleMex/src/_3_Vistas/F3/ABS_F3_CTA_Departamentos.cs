/*
 * Public ABS_F3 subclass that answers each of its eight name overrides with a string literal. The
 * first four give codigo, descripcion, fechaBorrado and id.
 */
using Selsaro_Aplicacion.General;

namespace AlleMex._3_Vistas.F3
{
    public class ABS_F3_CTA_Departamentos : ABS_F3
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
        /// The last four overrides return an empty string. Changing any name here only means
        /// editing a literal, since there is no logic to adjust.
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
