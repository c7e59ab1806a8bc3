/*
 * Subclass of ABS_F3 whose overrides return fixed strings: "codigo" for the code, "fechaBorrado"
 * for the deletion date and "id" for the identifier. The description override returns an empty
 * string, as do the IDEJERCICIO_BAJA override and the three auxiliary-data overrides.
 */
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.F3
{
    public class ABS_F3_COM_Pagos : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return "codigo";
        }
        /// <summary>
        /// Unlike the other F3 classes here, no description field is named, so five of the eight
        /// overrides return empty strings.
        /// </summary>
        public override string NOMBRE_CAMPO_DESCRIPCION()
        {
            return "";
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
