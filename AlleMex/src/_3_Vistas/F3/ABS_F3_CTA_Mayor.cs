/*
 * ABS_F3 subclass that returns constant column names: codigo, descripcion, fechaBorrado and id.
 * Unlike the other classes shown, it also returns idEjercicio_Baja for the baja-exercise method.
 */
using Selsaro_Aplicacion.General;

namespace AlleMex._3_Vistas.F3
{
    public class ABS_F3_CTA_Mayor : ABS_F3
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
        /// This is the only non-empty baja-exercise column name among these classes. The three
        /// auxiliary-data methods below still return an empty string.
        /// </summary>
        public override string NOMBRE_CAMPO_IDEJERCICIO_BAJA()
        {
            return "idEjercicio_Baja";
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
