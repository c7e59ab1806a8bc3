// Stand-in for the host's sibling module Selsaro_Maestros: class Opciones, the option procedures (named by
// Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_*) that CalraVo, AlleMex and the host's controls call by reflection for
// MAE_* options (and the GEN_* options of Opciones.Definiciones.cs): the listing (in the host's listing window) and its
// rows, and the saving of the records CalraVo creates.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;

namespace Selsaro_Maestros
{
    public partial class Opciones
    {
        public event EventHandler<INTERNO_EventArgs_Listado> ABS_Opciones_Evento_RegistroSeleccionado;

        protected void Evento_RegistroSeleccionado(Object sender, INTERNO_EventArgs_Listado e)
        {
            INTERNO_EventArgs_Listado obj_Parametros = new INTERNO_EventArgs_Listado(null, null, e.REGISTRO_SELECCIONADO, null, e.Objeto_Auxiliar, e.Listado_INTERNO_Filtro_OpcionPadre_Modelo, e.CamposValores_ParaMantenimiento);
            EventHandler<INTERNO_EventArgs_Listado> handler = ABS_Opciones_Evento_RegistroSeleccionado;
            if (handler != null)
            {
                handler(this, obj_Parametros);
            }
        }

        #region MÉTODOS PRIVADOS

        /// <summary>
        /// Abre el listado de la opción en la ventana de listados del host; el registro elegido se avisa con
        /// ABS_Opciones_Evento_RegistroSeleccionado.
        /// </summary>
        private void CARGAR_LISTADO(string _str_Opcion, bool _bol_ListadoSeleccionable, Int32 _int_AccionesPermitidas, P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
            DateTime _dtt_FechaPorDefecto = new DateTime(), string _str_SeleccionFiltro_NombreCampo = null, string _str_SeleccionFiltro_Valor = null, bool _bol_SeleccionFiltro_SencibleMayusculasMinusculas = false,
            bool _bol_SeleccionFiltro_PalabraCompleta = false, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null,
            Dictionary<string, object> _dct_ListadoFiltros = null, object _obj_Auxiliar = null, object _obj_Filtros_Auxiliar = null, ABS_Listado _obj_ABS_Listado = null)
        {
            OpcionMaestro obj_Opcion = Obtener_OpcionMaestro(_str_Opcion);
            Funciones_Listado obj_Funciones_Listado = new Funciones_Listado();
            obj_Funciones_Listado.Funciones_Listado_Evento_RegistroSeleccionado += new EventHandler<INTERNO_EventArgs_Listado>(Evento_RegistroSeleccionado);
            ABS_Listado obj_ABS_Listado = obj_Opcion != null ? new ABS_Listado_Maestros(_str_Opcion, obj_Opcion.F3) : null;
            obj_Funciones_Listado.Mostrar_Listado(_bol_ListadoSeleccionable, _int_AccionesPermitidas, _frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto,
                _str_SeleccionFiltro_NombreCampo, _str_SeleccionFiltro_Valor, _bol_SeleccionFiltro_SencibleMayusculasMinusculas, _bol_SeleccionFiltro_PalabraCompleta,
                Assembly.GetExecutingAssembly().GetName().Name, _str_Opcion, obj_ABS_Listado, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _dct_ListadoFiltros, _obj_Auxiliar);
        }

        /// <summary>
        /// Registros (no borrados) de la opción, de la empresa y de los padres indicados, por código. Una opción que no es de
        /// aquí devuelve null.
        /// </summary>
        private List<object> OBTENER_LISTADO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            OpcionMaestro obj_Opcion = Obtener_OpcionMaestro(_str_Opcion);
            if (obj_Opcion == null)
            {
                return null;
            }
            List<SqlParameter> lst_Parametros = new List<SqlParameter>();
            string str_SQL = "SELECT * FROM " + obj_Opcion.Tabla + " WHERE fechaBorrado IS NULL" + obj_Opcion.Condicion_Listado
                + Condiciones(obj_Opcion, _lng_idEmpresaSeleccionada, _lst_INTERNO_Filtro_OpcionPadre_Modelo, lst_Parametros) + " ORDER BY " + obj_Opcion.F3.NOMBRE_CAMPO_CODIGO();
            return new Datos_Maestros().Consultar_Registros(obj_Opcion.Tipo, str_SQL, "OBTENER_LISTADO", lst_Parametros.ToArray());
        }

        /// <summary>
        /// Graba el registro de la opción (lo crea o lo actualiza). Una opción sin grabación aquí devuelve null.
        /// </summary>
        private object GRABAR_REGISTRO(string _str_Opcion, object _obj_Modelo)
        {
            Datos_Maestros datos = new Datos_Maestros();
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR))
            {
                return datos.MAE_Proveedores_CodigosArticuloProveedor_Grabar((MAE_Proveedores_CodigosArticuloProveedor)_obj_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD))
            {
                return datos.MAE_Articulos_Trazabilidad_Grabar((MAE_Articulos_Trazabilidad)_obj_Modelo);
            }
            return null;
        }

        #endregion
    }
}
