/*
 * Wraps calls into several *_Datos data-access classes, grouped by region, and also opens one
 * embedded form. Each wrapper builds a fresh data object, makes one call and turns a failure into
 * a fallback value. Two failure styles coexist. Some methods swallow the exception and return null
 * without logging. Others log it through Control_Errores.Errores_Log with a
 * "Datos_Compras/<method>" tag and return whatever the local still holds. The class has no fields,
 * so the wrappers share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

using System.Windows.Forms;

using Selsaro_Aplicacion.Modelos_Volcado;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;

using BrireRio;
using Selsaro_Formularios;

using CalraVo;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas;

namespace CalraVo
{
    /// <summary>
    /// No instance state is kept; every call creates its own data object. Only
    /// COM_FacturaCabecera_ObtenerDeclaracionProveedores is public and static, and all other
    /// members are private.
    /// </summary>
    public class Datos_Compras
    {
        /// <summary>
        /// Both Control_Errores and any other exception produce null and nothing is logged, so a
        /// caller that gets null has no trace of the cause.
        /// </summary>
        private INTERNO_COM_DevolucionesPagos_Volcado_Modelo COM_DevolucionesPagos_Obtener_Volcado(long _lng_id)
        {
            try
            {
                return new COM_DevolucionesPagos_Datos().Obtener_Volcado(_lng_id);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region ENTRADAS DE MERCANCIA LINEAS
        
        /// <summary>
        /// Forwards the nullable _lng_idArticulo, null included, and both dates unchanged to
        /// Obtener_Para_RecalcularMovimientos; no date range checking happens here.
        /// </summary>
        private List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo> COM_EntradasMercanciaLineas_Obtener_Para_RecalcularMovimientos(long? _lng_idArticulo, DateTime _dtt_Desde, DateTime _dtt_Hasta)
        {
            // Starts as null so the return after the try yields null whenever the data call
            // throws.
            List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo> _lst = null;

            try
            {
                COM_EntradasMercanciaLineas_Datos _dta_COM_EntradasMercanciaLineas = new COM_EntradasMercanciaLineas_Datos();
                _lst = _dta_COM_EntradasMercanciaLineas.Obtener_Para_RecalcularMovimientos(_lng_idArticulo, _dtt_Desde, _dtt_Hasta);
            }
            catch (Control_Errores)
            {
                _lst = null;
            }
            catch (Exception)
            {
                _lst = null;
            }

            return _lst;
        }

        /// <summary>
        /// The three nullable filters _lng_idDelegacion, _lng_idAlmacen and _lng_idUbicacion are
        /// passed through as given, with no defaulting. An error of either kind gives a null list
        /// and is not logged.
        /// </summary>
        private List<INTERNO_INF_MovimientosArticulos_Listado_Modelo> COM_EntradasMercanciaLineas_Obtener_Listado_Movimientos(long _lng_idArticulo, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta,
                                                                                                                              long? _lng_idDelegacion, long? _lng_idAlmacen, long? _lng_idUbicacion)
        {
            List<INTERNO_INF_MovimientosArticulos_Listado_Modelo> _lst = null;

            try
            {
                COM_EntradasMercanciaLineas_Datos _dta_COM_EntradasMercanciaLineas = new COM_EntradasMercanciaLineas_Datos();
                _lst = _dta_COM_EntradasMercanciaLineas.Obtener_Listado_Movimientos(_lng_idArticulo, _dtt_FechaDesde, _dtt_FechaHasta, _lng_idDelegacion, _lng_idAlmacen, _lng_idUbicacion);
            }
            catch (Control_Errores)
            {
                _lst = null;
            }
            catch (Exception)
            {
                _lst = null;
            }

            return _lst;
        }


        #endregion

        #region REMESAS_COMPRAS_CABECERA

        /// <summary>
        /// Same swallow-to-null pattern as the other dump fetchers: the data object's
        /// Obtener_Volcado result is returned as is, or null on any exception.
        /// </summary>
        private INTERNO_COM_RemesasCabecera_Volcado_Modelo COM_RemesasCabecera_Obtener_Volcado(long _lng_id)
        {
            try
            {
                return new COM_RemesasCabecera_Datos().Obtener_Volcado(_lng_id);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region FACTURAS_CABECERA

        /// <summary>
        /// One catch block covers every exception and logs it with an empty first argument and this
        /// method's tag. The model then stays at its initial null.
        /// </summary>
        private INTERNO_COM_FacturasCabecera_Modelo COM_FacturasCabecera_Obtener_Auxiliar(long _lng_Id)
        {
            INTERNO_COM_FacturasCabecera_Modelo _mdl_COM_FacturasCabecera = null;

            try
            {
                _mdl_COM_FacturasCabecera = new COM_FacturasCabecera_Datos().Obtener_Auxiliar(_lng_Id);
            }
            catch (Exception _exc)
            {
                Control_Errores.Errores_Log("", _exc, "Datos_Compras/COM_FacturasCabecera_Obtener_Auxiliar");
            }

            return _mdl_COM_FacturasCabecera;
        }

        /// <summary>
        /// Calls Obtener_Modelo_Por_Id with all three trailing flags false, the same positions that
        /// COM_FacturasCabecera_Obtener_Modelo_Por_Id_AUX_1 exposes as _bol_Cargar_Proveedor,
        /// _bol_Cargar_Empleado and _bol_Cargar_Delegacion. Use AUX_1 when any of them must be
        /// true.
        /// </summary>
        private COM_FacturasCabecera COM_FacturasCabecera_Obtener_Modelo_Por_Id(long _lng_Id)
        {
            COM_FacturasCabecera _mdl_COM_FacturasCabecera = null;

            try
            {
                _mdl_COM_FacturasCabecera = new COM_FacturasCabecera_Datos().Obtener_Modelo_Por_Id(_lng_Id, false, false, false);
            }
            catch (Exception _exc)
            {
                Control_Errores.Errores_Log("", _exc, "Datos_Compras/COM_FacturasCabecera_Obtener_Modelo_Por_Id");
            }

            return _mdl_COM_FacturasCabecera;
        }

        /// <summary>
        /// Passes the three flags straight through, so a call with all false matches
        /// COM_FacturasCabecera_Obtener_Modelo_Por_Id. Failures are logged under this method's own
        /// tag and return null.
        /// </summary>
        private COM_FacturasCabecera COM_FacturasCabecera_Obtener_Modelo_Por_Id_AUX_1(long _lng_Id, bool _bol_Cargar_Proveedor, bool _bol_Cargar_Empleado, bool _bol_Cargar_Delegacion)
        {
            COM_FacturasCabecera _mdl_COM_FacturasCabecera = null;

            try
            {
                _mdl_COM_FacturasCabecera = new COM_FacturasCabecera_Datos().Obtener_Modelo_Por_Id(_lng_Id, _bol_Cargar_Proveedor, _bol_Cargar_Empleado, _bol_Cargar_Delegacion);
            }
            catch (Exception _exc)
            {
                Control_Errores.Errores_Log("", _exc, "Datos_Compras/COM_FacturasCabecera_Obtener_Modelo_Por_Id_AUX_1");
            }

            return _mdl_COM_FacturasCabecera;
        }

        /// <summary>
        /// The id list reaches the data layer as is; no null, empty or duplicate filtering happens
        /// here. On failure the error is logged and null is returned.
        /// </summary>
        private List<COM_FacturasCabecera> COM_FacturasCabecera_Obtener_ModeloListado_Por_Ids(List<long> _lst_Id)
        {
            List<COM_FacturasCabecera> _lst_COM_FacturasCabecera = null;

            try
            {
                _lst_COM_FacturasCabecera = new COM_FacturasCabecera_Datos().Obtener_ModeloListado_Por_Ids(_lst_Id);
            }
            catch (Exception _exc)
            {
                Control_Errores.Errores_Log("", _exc, "Datos_Compras/COM_FacturasCabecera_Obtener_ModeloListado_Por_Ids");
            }

            return _lst_COM_FacturasCabecera;
        }

        /// <summary>
        /// Calls the data layer's Obtener_Volcado_SIMPLE rather than an Obtener_Volcado method, and
        /// turns any failure into null without logging.
        /// </summary>
        private INTERNO_COM_FacturasCabecera_Volcado_Modelo COM_FacturasCabecera_Obtener_Volcado(long _lng_id)
        {
            try
            {
                return new COM_FacturasCabecera_Datos().Obtener_Volcado_SIMPLE(_lng_id);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

       

        private INTERNO_ValorDevuelto_Modelo COM_FacturasCabecera_Borrar_Por_Ids(List<long> lst_idFacturas)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_Devuelto.TodoCorrecto = true;

            try
            {
                COM_FacturasCabecera_Datos _dta_Facturas = new COM_FacturasCabecera_Datos();                

                // If Borrar throws, this assignment never happens, so the catch blocks below edit
                // the fallback object created above.
                _mdl_Devuelto = _dta_Facturas.Borrar(lst_idFacturas);

            }
            catch (Control_Errores)
            {
                _mdl_Devuelto.TodoCorrecto = false;
                _mdl_Devuelto.Mensaje = "";
            }
            catch (Exception)
            {
                _mdl_Devuelto.TodoCorrecto = false;
                _mdl_Devuelto.Mensaje = "";
            }

            return _mdl_Devuelto;

        }

        

      

        /// <summary>
        /// Fetches one listing row by id through Obtener_ParaListado and returns null on any
        /// exception, unlogged.
        /// </summary>
        private INTERNO_COM_FacturasCabecera_Listado_Modelo COM_FacturasCabecera_Obtener_ParaListado(long _lng_id)
        {
            try
            {
                return new COM_FacturasCabecera_Datos().Obtener_ParaListado(_lng_id);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Calls Obtener_PorExpediente on the data object with the given id. Any failure is hidden
        /// as a null list.
        /// </summary>
        private List<INTERNO_COM_FacturasCabecera_Listado_Modelo> COM_FacturasCabecera_Obtener_Por_Expediente(long _lng_idExpediente)
        {
            try
            {
                return new COM_FacturasCabecera_Datos().Obtener_PorExpediente(_lng_idExpediente);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The result is scoped by both _lng_idFacturaCabeceraCompra and _lng_idEmpresa, and both
        /// are forwarded unchanged. Null means the call threw.
        /// </summary>
        private List<INTERNO_CTU_Cartera_Compras_Modelo> COM_FacturasCabecera_Obtener_Para_CTU_Cartera_Compras_Por_FacturaCabeceraCompra(long _lng_idFacturaCabeceraCompra, long _lng_idEmpresa)
        {
            try
            {
                return new COM_FacturasCabecera_Datos().CTU_Cartera_Compras_Obtener_Por_FacturaCabeceraCompra(_lng_idFacturaCabeceraCompra, _lng_idEmpresa);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Works like the previous wrapper but is keyed by _lng_idProveedor instead of the invoice
        /// id, still together with _lng_idEmpresa.
        /// </summary>
        private List<INTERNO_CTU_Cartera_Compras_Modelo> COM_FacturasCabecera_Obtener_Para_CTU_Cartera_Compras_Por_Proveedor(long _lng_idProveedor, long _lng_idEmpresa)
        {
            try
            {
                return new COM_FacturasCabecera_Datos().CTU_Cartera_Compras_Obtener_Por_Proveedor(_lng_idProveedor, _lng_idEmpresa);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the date range, the optional _lng_idDelegacion and _lst_IdProveedor exactly as
        /// received. Either exception type leaves the list null.
        /// </summary>
        private List<INTERNO_ResumenImpuestos_Soportado_Listado_Modelo> COM_FacturasCabecera_Obtener_ParaResumenImpuestos(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long? _lng_idDelegacion, List<long> _lst_IdProveedor)
        {
            List<INTERNO_ResumenImpuestos_Soportado_Listado_Modelo> _lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo = null;

            try
            {
                COM_FacturasCabecera_Datos _dta_COM_FacturasCabecera = new COM_FacturasCabecera_Datos();
                _lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo = _dta_COM_FacturasCabecera.Obtener_ParaResumenImpuestos(_dtt_FechaDesde, _dtt_FechaHasta, _lng_idDelegacion, _lst_IdProveedor);
            }
            catch (Control_Errores)
            {
                _lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo = null;
            }
            catch (Exception)
            {
                _lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo = null;
            }

            return _lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo;
        }

        /// <summary>
        /// Being public and static, this can be called without a Datos_Compras instance. Failures
        /// return null without logging.
        /// </summary>
        public static List<INTERNO_ResultadoDeclaracion> COM_FacturaCabecera_ObtenerDeclaracionProveedores(DateTime dtm_FechaDesde, DateTime dtm_FechaHasta)
        {
            try
            {
                return new COM_FacturasCabecera_Datos().ObtenerDeclaracionProveedores(dtm_FechaDesde, dtm_FechaHasta);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region PAGOS

        /// <summary>
        /// Returns the data object's dump for the given id, or null when either exception type is
        /// thrown.
        /// </summary>
        private INTERNO_COM_Pagos_Volcado_Modelo COM_Pagos_Obtener_Volcado(long _lng_id)
        {
            try
            {
                return new COM_Pagos_Datos().Obtener_Volcado(_lng_id);
            }
            catch (Control_Errores)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region PEDIDOS_COMPRAS_CABECERA

        /// <summary>
        /// Builds the list by handing _str_Where to Buscar_Datos_Filtros_Relacionados. Only
        /// Control_Errores is caught here; any other exception propagates to the caller.
        /// </summary>
        private List<INTERNO_Listado_Simple_Modelo> COM_PedidosComprasCabecera_Buscar_Datos_Filtros_Relacionados(string _str_Tabla_Nombre, string _str_Campo_Id, string _str_Campo_Codigo, string _str_Campo_Descripcion, string _str_Campo_FechaBorrado, string _str_Where)
        {
            List<INTERNO_Listado_Simple_Modelo> _lst = null;

            try
            {
                COM_PedidosComprasCabecera_Datos _dat_COM_PedidosComprasCabecera = new COM_PedidosComprasCabecera_Datos();
                _lst = _dat_COM_PedidosComprasCabecera.Buscar_Datos_Filtros_Relacionados(_str_Where);
            }
            catch (Control_Errores)
            {
                _lst = null;
            }

            return _lst;
        }


        #endregion

        #region VENCIMIENTOS

        /// <summary>
        /// Returns the ids that Obtener_PorFactura finds for the given id. As in the previous
        /// region, only Control_Errores becomes null, and other exceptions escape.
        /// </summary>
        private List<long> COM_Vencimientos_Obtener_Por_IdFacturaCabeceraCompra(long _lng_idFacturaCabeceraCompra)
        {
            List<long> _lst_vencimientos_Id = null;

            try
            {
                COM_Vencimientos_Datos _dta_COM_Vencimientos = new COM_Vencimientos_Datos();
                _lst_vencimientos_Id = _dta_COM_Vencimientos.Obtener_PorFactura(_lng_idFacturaCabeceraCompra);
            }
            catch (Control_Errores)
            {
                _lst_vencimientos_Id = null;
            }


            return _lst_vencimientos_Id;
        }

        #endregion

        /// <summary>
        /// Builds a P_FacturaCabecera_Auxiliar_2 form and copies the opening mode, record id,
        /// parent tag and parent form onto it. It then embeds the form in the main panel under
        /// Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2.
        /// </summary>
        private void AbrirPantalla_P_FacturaCabecera_Auxiliar_2(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, CTG_Expedientes _mdl_CTG_Expedientes, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, int _int_Tipopantalla, long _lng_id, P_Base _frm_PantallaPadre, string _str_identificador_PantallaPadre)
        {
            try
            {
                P_FacturaCabecera_Auxiliar_2 _frm_PantallaHija = new P_FacturaCabecera_Auxiliar_2(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_INTERNO_OpcionesDetalle_Modelo, _mdl_CTG_Expedientes);
                // These P_Base properties are set before Cargar_PantallaEmpotrada runs, so the
                // form already holds them when it is embedded.
                _frm_PantallaHija.P_Base_TipoAperturaPantalla = _int_Tipopantalla;
                _frm_PantallaHija.P_Base_id = _lng_id;
                _frm_PantallaHija.P_Base_PantallaPadre_IdentificadorTAG = _str_identificador_PantallaPadre;
                _frm_PantallaHija.P_Base_PantallaOrigen = _frm_PantallaPadre;
                // ToUpper is called on descripcion_TituloMantenimiento. If that value or the
                // options model is null, the resulting NullReferenceException lands in the catch
                // below and the form is never embedded.
                _frm_PantallaHija.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm_PantallaHija, Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2);
            }
            catch (Exception _exc)
            {
                // The log call uses the fully qualified Control_Errores with this method's tag.
                // The caller gets no return value or exception showing that the form failed to
                // open.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _exc, "Datos_Compras/AbrirPantalla_P_FacturaCabecera_Auxiliar_2");
                return;
            }
        }

    }
}
