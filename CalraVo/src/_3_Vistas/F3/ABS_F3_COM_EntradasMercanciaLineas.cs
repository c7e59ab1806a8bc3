/*
 * Subclass of ABS_F3 whose overrides return fixed strings: "numeroLinea" for the code, "Articulo"
 * for the description, "fechaBorrado" for the deletion date and "id" for the identifier. The
 * IDEJERCICIO_BAJA override and the three auxiliary-data overrides return empty strings.
 */
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.F3
{
    public class ABS_F3_COM_EntradasMercanciaLineas : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO()
        {
            return "numeroLinea";
        }
        public override string NOMBRE_CAMPO_DESCRIPCION()
        {
            // This is the only name in these F3 classes that starts with a capital letter, so it
            // must match the real field's casing.
            return "Articulo";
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
