/*
 * Opens secondary views for an option code chosen from a tree node. MOSTRAR_LISTADO_SECUNDARIO
 * picks a listing class for the option. For the document-header, payment, payment-return and
 * due-date options it first makes sure that an exercise filter exists in two places: the
 * parent-option filter list and the listing filter dictionary. It then passes everything to
 * Funciones_Listado_Secundario.Mostrar_Listado. MOSTRAR_PANTALLA_SECUNDARIO handles only the
 * provider option: type 2 embeds the purchases portfolio screen, and type 3 uses reflection on two
 * libraries to find the provider's ledger account and open it in maintenance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Selsaro_Aplicacion;
using CalraVo._3_Vistas;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using Selsaro_Aplicacion.General;

namespace CalraVo
{
    public partial class Opciones
    {
        //----------------------------------------------------------
        //PRIVADO
        //----------------------------------------------------------
        //LISTADOS
        private void MOSTRAR_LISTADO_SECUNDARIO(string _str_Opcion, string _str_idNodoArbolSecundarioSeleccion,
                                                P_Base _frm_P_Base_Origen,
                                                INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto,
                                                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
                                                Dictionary<string, object> _dct_ListadoFiltros, object _obj_Auxiliar)
        {
            // The simple name of the running assembly, passed to Mostrar_Listado as the object
            // identifier along with the option code.
            string _str_Objeto = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            Funciones_Listado_Secundario _cls_Funciones = new Funciones_Listado_Secundario();
            // If _str_Opcion matches none of the branches below, this stays null and reaches
            // Mostrar_Listado as null.
            ABS_Listado _cls_Listado = null;

            //OPCIONES CON ALGUN FILTRO CARGADO POR DEFECTO
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
            {
                // The -1 is only an initial value; both the if and else paths below overwrite it
                // before it is used.
                long _lng_idEjercicio = -1;
                // The exercise id comes from the parent filter list when it already has an entry
                // named idEjercicio. Otherwise the active exercise is appended to the list, so
                // Mostrar_Listado also receives it as a parent filter. Example: a null list
                // becomes a new list with one entry, ("idEjercicio", EjercicioActivo.id), and the
                // filter id equals EjercicioActivo.id.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    // Reassigning the parameter only affects this method, but Add on a list the
                    // caller passed in changes the caller's list as well.
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    // If the list has several idEjercicio entries, the first one's VALOR is used;
                    // Exists above guarantees FirstOrDefault is not null here.
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                // As with the list, a new dictionary is local to this call, while a dictionary the
                // caller passed in is changed in place by the steps below.
                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                // A related-records filter on the idEjercicio field that holds exactly one id, the
                // exercise resolved above.
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                // The entry under "Ejercicio" is replaced when present and added otherwise, so the
                // dictionary ends with exactly one exercise filter; a plain Add would throw
                // ArgumentException when the key already exists.
                if(_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                // The listing object receives only the general values; the exercise restriction
                // reaches it through the filter list and dictionary passed to Mostrar_Listado.
                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_DevolucionesPagos_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
            {
                // Same exercise defaulting as the payment-return branch: the parent list and the
                // "Ejercicio" dictionary entry both end up holding the resolved exercise id.
                long _lng_idEjercicio = -1;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaCabecera_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
            {
                // Line listings get no exercise filter, so the parent list and dictionary pass
                // through unchanged, and they may still be null.
                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaLineas_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD))
            {
                // The traceability option shares the same listing class as the plain goods-receipt
                // lines; only the option code passed to Mostrar_Listado tells them apart.
                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaLineas_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
            {
                // Exercise defaulting identical to the branches above, here for the auxiliary
                // invoice header listing.
                long _lng_idEjercicio = -1;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_FacturasCabecera_AUX_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
            {
                // Exercise defaulting identical to the branches above, for payments.
                long _lng_idEjercicio = -1;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_Pagos_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
            {
                // Exercise defaulting identical to the branches above, for purchase order headers.
                long _lng_idEjercicio = -1;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_PedidosComprasCabecera_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA))
            {
                // Purchase order lines get no exercise filter; the inputs are passed on as
                // received.
                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_PedidosComprasLineas_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
            {
                // Exercise defaulting identical to the branches above, for quotation request
                // headers.
                long _lng_idEjercicio = -1;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_SolicitudesOfertaCabecera_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA))
            {
                // Quotation request lines, like the other line listings, add no default filter.
                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_SolicitudesOfertaLineas_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
            {
                // Exercise defaulting identical to the branches above, for due dates.
                long _lng_idEjercicio = -1;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) { _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>(); }
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }
                var _mdl_FiltroEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo() { CAMPO = "idEjercicio", ID = new List<long>() { _lng_idEjercicio } };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    _dct_ListadoFiltros["Ejercicio"] = _mdl_FiltroEjercicio;
                else
                    _dct_ListadoFiltros.Add("Ejercicio", _mdl_FiltroEjercicio);

                _cls_Listado = new _3_Vistas.Listados.ABS_Listado_COM_Vencimientos_CentroInformacion(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            // Receives the possibly new or extended filter list and dictionary, not just the
            // caller's originals, so the exercise defaults reach the listing.
            _cls_Funciones.Mostrar_Listado(_frm_P_Base_Origen, _str_idNodoArbolSecundarioSeleccion, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _str_Objeto, _str_Opcion, _cls_Listado, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _dct_ListadoFiltros, _obj_Auxiliar);
        }

        //PANTALLAS
        private void MOSTRAR_PANTALLA_SECUNDARIO(string _str_Opcion, P_Base _frm_P_Base_Origen,
                                                 INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto,
                                                 List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                 List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
                                                 int _int_Tipo, object _obj_Auxiliar)
        {
            // Only the provider option with _int_Tipo 2 or 3 does anything; any other option or
            // type value leaves the method without effect.
            try
            {
                //OPCIONES CON ALGUN PARAMETRO POR DEFECTO EN LA VENTANA SECUNDARIA
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                {
                    if (_int_Tipo == 2)
                    {
                        // The provider id is the VALOR of the first parent filter, whatever its
                        // field name, or -1 when the list is null or empty. The portfolio opens
                        // restricted to invoices and is embedded in the main panel under this
                        // option code.
                        P_Cartera_Compras _frm_P_Cartera_Compras = new P_Cartera_Compras(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Facturas, _lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0 ? _lst_INTERNO_Filtro_OpcionPadre_Modelo.FirstOrDefault().VALOR : -1);
                        Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm_P_Cartera_Compras, _str_Opcion);
                    }
                    else if (_int_Tipo == 3)
                    {
                        // Same derivation as for type 2: the first parent filter's VALOR, or -1
                        // with no filters.
                        long _lng_idProveedor = _lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0 ? _lst_INTERNO_Filtro_OpcionPadre_Modelo.FirstOrDefault().VALOR : -1;

                        // The library path is the directory of the running assembly plus the
                        // configured library name and ".dll". A missing file makes LoadFrom throw,
                        // and that exception is logged by the general catch below.
                        Assembly _asm_LibreriaDatosMaestros = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        // The type is looked up as "library.class". If it is not found, GetType
                        // returns null and CreateInstance then throws ArgumentNullException.
                        Type _typ_LibreriaDatosMaestros = _asm_LibreriaDatosMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object _obj_LibreriaDatosMaestros = Activator.CreateInstance(_typ_LibreriaDatosMaestros);
                        // The lookup asks for a non-public instance method, which is why it is
                        // reached through reflection rather than a direct reference.
                        MethodInfo _met_Obtener_idMayorCuentaContable = _obj_LibreriaDatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENER_IDMAYORCUENTACONTABLE, BindingFlags.Instance | BindingFlags.NonPublic);
                        object[] _obj_Parametros1 = new object[] { _lng_idProveedor };
                        // The method takes the provider id as its only argument and may return
                        // null, so the result is cast to long? rather than long. Exceptions raised
                        // inside Invoke arrive wrapped in TargetInvocationException, so they go to
                        // the general catch even if the inner one is a Control_Errores.
                        long? _lng_idMayorCuentaContable = (long?)_met_Obtener_idMayorCuentaContable.Invoke(_obj_LibreriaDatosMaestros, _obj_Parametros1);

                        // Loaded the same way as the master data library, from the same directory,
                        // so both .dll files must sit beside the running assembly.
                        Assembly _asm_LibreriaDatosContabilidad = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        Type _typ_LibreriaDatosContabilidad = _asm_LibreriaDatosContabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                        object _obj_LibreriaDatosContabilidad = Activator.CreateInstance(_typ_LibreriaDatosContabilidad);
                        // Also looked up as a non-public instance method, so it is only reachable
                        // through reflection.
                        MethodInfo _met_LibreriaDatosContabilidad_Mostrar_En_Mantenimiento = _obj_LibreriaDatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);
                        // Invoke matches these eleven values to the target method's parameters by
                        // position, so their count and order must match its signature. A null
                        // ledger account id becomes -1, and the option details are fetched for the
                        // ledger-account option, not for the provider option.
                        object[] _obj_ParametrosLibreriaDatosContabilidad_Mostrar_En_Mantenimiento = new object[] { Variables.G_STR_OPCION_CTA_MAYOR, null, null, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MAYOR), _lng_idMayorCuentaContable.HasValue ? _lng_idMayorCuentaContable.Value : -1, "", "", null, null };
                        // The return value of the maintenance call is discarded; the method's only
                        // effect is to show the screen.
                        _met_LibreriaDatosContabilidad_Mostrar_En_Mantenimiento.Invoke(_obj_LibreriaDatosContabilidad, _obj_ParametrosLibreriaDatosContabilidad_Mostrar_En_Mantenimiento);
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _ex)
            {
                // Control_Errores exceptions are caught silently by the clause above, so only
                // other exceptions are logged here, with the method path as the location tag and
                // an empty message.
                Control_Errores.Errores_Log("", _ex, "Opciones/MOSTRAR_PANTALLA_SECUNDARIO");
            }
        }
    }
}
