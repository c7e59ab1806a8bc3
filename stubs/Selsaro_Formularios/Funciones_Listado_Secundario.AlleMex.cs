// Stand-in for the host's Selsaro_Aplicacion.General.Funciones_Listado_Secundario, written for AlleMex's Opciones
// (MOSTRAR_LISTADO_SECUNDARIO; CalraVo's Opciones calls it the same way): the listing of an option opened from a node
// of another listing's secondary tree. It is the option's generic listing (Funciones_Listado) with the rows of the
// option's Opciones.OBTENER_LISTADO_SECUNDARIO, restricted to the parent filters the node hands over, opened docked in
// the main window.
using System;
using System.Collections.Generic;
using Selsaro_Formularios;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace Selsaro_Aplicacion.General
{
    public partial class Funciones_Listado_Secundario
    {
        public void Mostrar_Listado(P_Base _frm_P_Base_Origen, string _str_idNodoArbolSecundarioSeleccion, INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales, DateTime _dtt_FechaPorDefecto,
            string _str_Libreria, string _str_Opcion, ABS_Listado _obj_ABS_Listado, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_FiltrosPadre, List<INTERNO_Filtro_Modelo> _lst_Filtros,
            Dictionary<string, object> _dct_ListadoFiltros, object _obj_Auxiliar)
        {
            if (_obj_ABS_Listado == null)
            {
                throw new ArgumentException("La opción " + _str_Opcion + " no tiene listado secundario (nodo " + _str_idNodoArbolSecundarioSeleccion + ").");
            }
            new Funciones_Listado { g_str_Procedimiento_Obtener = "OBTENER_LISTADO_SECUNDARIO" }.Mostrar_Listado(false, 0, _frm_P_Base_Origen, _mdl_ValoresGenerales, _dtt_FechaPorDefecto, "", "", false, false,
                _str_Libreria, _str_Opcion, _obj_ABS_Listado, _lst_FiltrosPadre, _lst_Filtros, _dct_ListadoFiltros, _obj_Auxiliar);
        }
    }
}
