// Stand-in for the host's sibling module Selsaro_Maestros: the listing definition (ABS_Listado) of its MAE_* options (and
// of the GEN_* options it serves) in the host's listing window: the record's id, code and description, ordered by code.
using System.Collections.Generic;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public class ABS_Listado_Maestros : ABS_ListadoSeleccion
    {
        private readonly string g_str_Opcion;
        private readonly ABS_F3 g_obj_F3;

        public ABS_Listado_Maestros(string _str_Opcion, ABS_F3 _obj_F3)
        {
            g_str_Opcion = _str_Opcion;
            g_obj_F3 = _obj_F3;
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION() { return g_str_Opcion; }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> dct_Columnas = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            dct_Columnas.Add(g_obj_F3.NOMBRE_CAMPO_ID(), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, g_obj_F3.NOMBRE_CAMPO_ID(), "id", Enumerados.G_ENUM_TIPOSDATOS.LONG, true, 0, false));
            dct_Columnas.Add(g_obj_F3.NOMBRE_CAMPO_CODIGO(), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, g_obj_F3.NOMBRE_CAMPO_CODIGO(), "Código", default(Enumerados.G_ENUM_TIPOSDATOS), false, 150));
            if (!dct_Columnas.ContainsKey(g_obj_F3.NOMBRE_CAMPO_DESCRIPCION()))
            {
                dct_Columnas.Add(g_obj_F3.NOMBRE_CAMPO_DESCRIPCION(), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, g_obj_F3.NOMBRE_CAMPO_DESCRIPCION(), "Descripción", default(Enumerados.G_ENUM_TIPOSDATOS), false, 400));
            }
            return dct_Columnas;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO() { return g_obj_F3.NOMBRE_CAMPO_CODIGO(); }
    }
}
