/*
 * ABS_F3 subclass whose overrides return fixed column names. Unlike the other classes shown, its
 * code column is linea; its descripcion, fechaBorrado and id match theirs.
 */
using Selsaro_Aplicacion.General;

namespace AlleMex._3_Vistas.F3
{
    public class ABS_F3_CTA_InformesContablesLinea : ABS_F3
    {
        /// <summary>
        /// Returns linea rather than codigo, so a caller asking this class for its code column gets
        /// the line column.
        /// </summary>
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return "linea";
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
        /// The remaining four overrides, this one and the three auxiliary-data methods, return an
        /// empty string.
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
