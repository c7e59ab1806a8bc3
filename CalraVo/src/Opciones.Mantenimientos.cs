/*
 * Maps an option string to the data class of one purchasing record type, then fetches, saves or
 * deletes through it, or sets up and embeds a simple maintenance screen in the main panel. The
 * record methods share one dispatch pattern: compare the option against shared constants in
 * `Variables`, create a fresh data object for the match, and pass back its result untyped. A null
 * or unmatched option leaves the result null. The three record methods accept different option
 * sets, so a type handled by one may not be handled by another.
 */
using System;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;

namespace CalraVo
{
    //##########################################################
    // En esta clase vamos a definir y/o sobreescribir
    // las funciones de mantenimientos estándard.
    //##########################################################
    public partial class Opciones
    {
        /// <summary>
        /// Prepares a simple maintenance form before embedding it under the option key: it records
        /// where the form was opened from, then picks edit or new-record mode. The origin form's
        /// `Tag` and the model's `descripcion_TituloMantenimiento` must be non-null, because
        /// `ToString` and `ToUpper` are called on them without a check.
        /// </summary>
        private void Cargar_MantenimientoSimple(Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Controles.Selsaro_F3 _usc_Selsaro_F3_Origen, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, long _lng_RegistroSeleccionado, Selsaro_Formularios.P_MantenimientoSimple _frm_P_MantenimientoSimple, string _str_Opcion)
        {
            //Situamos la Pantalla_Origen, si procede
            if (_frm_P_Base_Origen != null)
            {
                // The parent identifier comes from the origin form's `Tag`, so a caller passing a
                // form whose `Tag` was never set gets a `NullReferenceException` here.
                _frm_P_MantenimientoSimple.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                _frm_P_MantenimientoSimple.P_Base_PantallaOrigen = _frm_P_Base_Origen;
            }
            else
            {
                _frm_P_MantenimientoSimple.P_Base_PantallaPadre_IdentificadorTAG = "";
                // With no origin form, the F3 control is stored as the origin instead, and the
                // parent identifier is cleared. On this path `P_Base_PantallaOrigen` is not
                // assigned.
                _frm_P_MantenimientoSimple.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
            }

            //Fila Seleccionada
            if (_lng_RegistroSeleccionado > 0)
            {
                // Any id above zero opens the form in mode 1 on that record, with the upper-cased
                // maintenance title as the breadcrumb. For example, an id of 57 sets `P_Base_id`
                // to 57 and shows the plain title.
                _frm_P_MantenimientoSimple.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                _frm_P_MantenimientoSimple.P_Base_id = _lng_RegistroSeleccionado;
                _frm_P_MantenimientoSimple.P_Base_TipoAperturaPantalla = 1;
            }
            else
            {
                // An id of zero or less is treated as a new record. It uses mode 0, leaves
                // `P_Base_id` untouched, and appends " -> Alta" to the title.
                _frm_P_MantenimientoSimple.P_Base_TipoAperturaPantalla = 0;
                _frm_P_MantenimientoSimple.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
            }

            // Cargamos la Pantalla
            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm_P_MantenimientoSimple, _str_Opcion);
        }

        /// <summary>
        /// Loads one record by id for the given option and returns whatever that data class's
        /// `Obtener` returns. The company and exercise arguments are not read by any branch here.
        /// An option with no branch returns null.
        /// </summary>
        private dynamic OBTENER_REGISTRO(string _str_Opcion, long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            // The result starts as null and is assigned only after a data call returns. Any
            // exception therefore leaves null as the value handed back.
            dynamic _dnm_Retorno = null;

            // If `_str_Opcion` is null, the first `Equals` call throws inside this block. Both
            // catches handle it, and null is returned.
            try
            {
                // Branches are checked in order, and the first matching constant wins. Each call
                // builds a new data object, so no data-layer state is kept between calls.
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    _1_Datos.COM_DevolucionesPagos_Datos _1_Datos_COM_DevolucionesPagos_Datos = new _1_Datos.COM_DevolucionesPagos_Datos();
                    _dnm_Retorno = _1_Datos_COM_DevolucionesPagos_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    _1_Datos.COM_EntradasMercanciaCabecera_Datos _1_Datos_COM_EntradasMercanciaCabecera_Datos = new _1_Datos.COM_EntradasMercanciaCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_EntradasMercanciaCabecera_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    // `G_STR_OPCION_COM_FACTURACABECERA_AUX` and
                    // `G_STR_OPCION_COM_FACTURACABECERA_AUX_2` both load through the same invoice
                    // header data class, so either option reads the same record for a given id.
                    _1_Datos.COM_FacturasCabecera_Datos _1_Datos_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_FacturasCabecera_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    _1_Datos.COM_FacturasCabecera_Datos _1_Datos_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_FacturasCabecera_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    _1_Datos.COM_PedidosComprasCabecera_Datos _1_Datos_COM_PedidosComprasCabecera_Datos = new _1_Datos.COM_PedidosComprasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_PedidosComprasCabecera_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                {
                    _1_Datos.COM_RemesasCabecera_Datos _1_Datos_COM_RemesasCabecera_Datos = new _1_Datos.COM_RemesasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_RemesasCabecera_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    _1_Datos.COM_SolicitudesOfertaCabecera_Datos _1_Datos_COM_SolicitudesOfertaCabecera_Datos = new _1_Datos.COM_SolicitudesOfertaCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_SolicitudesOfertaCabecera_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    _1_Datos.COM_Pagos_Datos _1_Datos_COM_Pagos_Datos = new _1_Datos.COM_Pagos_Datos();
                    _dnm_Retorno = _1_Datos_COM_Pagos_Datos.Obtener(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    _1_Datos.COM_Vencimientos_Datos _1_Datos_COM_Vencimientos_Datos = new _1_Datos.COM_Vencimientos_Datos();
                    _dnm_Retorno = _1_Datos_COM_Vencimientos_Datos.Obtener(_lng_id);
                }
            }
            catch (Control_Errores _cls_Control_Errores) { }
            catch (Exception _Exception) { }

            //Retornamos
            return _dnm_Retorno;
        }
        /// <summary>
        /// Saves the given model through the data class chosen by the option and returns the result
        /// of `Grabar`. The model is passed as `dynamic`, so its type is only resolved when
        /// `Grabar` is called. A model the chosen class can't accept fails at run time, is caught,
        /// and the method returns null.
        /// </summary>
        private dynamic GRABAR_REGISTRO(string _str_Opcion, dynamic _dnm_Modelo)
        {
            dynamic _dnm_Retorno = null;

            try
            {
                // This set differs from the fetch and delete methods. It adds remittance lines,
                // but goods receipts, purchase orders and offer requests have no branch, so saving
                // those options returns null without calling the data layer.
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    _1_Datos.COM_DevolucionesPagos_Datos _1_Datos_COM_DevolucionesPagos_Datos = new _1_Datos.COM_DevolucionesPagos_Datos();
                    _dnm_Retorno = _1_Datos_COM_DevolucionesPagos_Datos.Grabar(_dnm_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    _1_Datos.COM_FacturasCabecera_Datos _1_Datos_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_FacturasCabecera_Datos.Grabar(_dnm_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    _1_Datos.COM_FacturasCabecera_Datos _1_Datos_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_FacturasCabecera_Datos.Grabar(_dnm_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    _1_Datos.COM_Pagos_Datos _1_Datos_COM_Pagos_Datos = new _1_Datos.COM_Pagos_Datos();
                    _dnm_Retorno = _1_Datos_COM_Pagos_Datos.Grabar(_dnm_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                {
                    _1_Datos.COM_RemesasCabecera_Datos _1_Datos_COM_RemesasCabecera_Datos = new _1_Datos.COM_RemesasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_RemesasCabecera_Datos.Grabar(_dnm_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASLINEA))
                {
                    // Remittance lines are reachable only through save. An id for this option
                    // cannot be fetched or deleted with the sibling methods.
                    _1_Datos.COM_RemesasLinea_Datos _1_Datos_COM_RemesasLinea_Datos = new _1_Datos.COM_RemesasLinea_Datos();
                    _dnm_Retorno = _1_Datos_COM_RemesasLinea_Datos.Grabar(_dnm_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    _1_Datos.COM_Vencimientos_Datos _1_Datos_COM_Vencimientos_Datos = new _1_Datos.COM_Vencimientos_Datos();
                    _dnm_Retorno = _1_Datos_COM_Vencimientos_Datos.Grabar(_dnm_Modelo);
                }
            }
            catch (Control_Errores _cls_Control_Errores) { }
            catch (Exception _Exception) { }

            //Retornamos
            return _dnm_Retorno;
        }
        /// <summary>
        /// Deletes the record with the given id through the option's data class and returns the
        /// result of `Borrar`. It accepts the same nine options as `OBTENER_REGISTRO`, and any
        /// exception, including one raised from a null option, yields null.
        /// </summary>
        private dynamic BORRAR_REGISTRO(string _str_Opcion, long _lng_id)
        {
            // Null is returned both when no option matches and when the delete throws. A caller
            // can't tell these cases apart from the return value alone.
            dynamic _dnm_Retorno = null;

            try
            {
                // As in the fetch method, both invoice header options delete from the same data
                // class. The option string only chooses which class handles the id.
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    _1_Datos.COM_DevolucionesPagos_Datos _1_Datos_COM_DevolucionesPagos_Datos = new _1_Datos.COM_DevolucionesPagos_Datos();
                    _dnm_Retorno = _1_Datos_COM_DevolucionesPagos_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    _1_Datos.COM_EntradasMercanciaCabecera_Datos _1_Datos_COM_EntradasMercanciaCabecera_Datos = new _1_Datos.COM_EntradasMercanciaCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_EntradasMercanciaCabecera_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    _1_Datos.COM_FacturasCabecera_Datos _1_Datos_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_FacturasCabecera_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    _1_Datos.COM_FacturasCabecera_Datos _1_Datos_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_FacturasCabecera_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    _1_Datos.COM_Pagos_Datos _1_Datos_COM_Pagos_Datos = new _1_Datos.COM_Pagos_Datos();
                    _dnm_Retorno = _1_Datos_COM_Pagos_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    _1_Datos.COM_PedidosComprasCabecera_Datos _1_Datos_COM_PedidosComprasCabecera_Datos = new _1_Datos.COM_PedidosComprasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_PedidosComprasCabecera_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                {
                    _1_Datos.COM_RemesasCabecera_Datos _1_Datos_COM_RemesasCabecera_Datos = new _1_Datos.COM_RemesasCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_RemesasCabecera_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    _1_Datos.COM_SolicitudesOfertaCabecera_Datos _1_Datos_COM_SolicitudesOfertaCabecera_Datos = new _1_Datos.COM_SolicitudesOfertaCabecera_Datos();
                    _dnm_Retorno = _1_Datos_COM_SolicitudesOfertaCabecera_Datos.Borrar(_lng_id);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    _1_Datos.COM_Vencimientos_Datos _1_Datos_COM_Vencimientos_Datos = new _1_Datos.COM_Vencimientos_Datos();
                    _dnm_Retorno = _1_Datos_COM_Vencimientos_Datos.Borrar(_lng_id);
                }
            }
            catch (Control_Errores _cls_Control_Errores) { }
            catch (Exception _Exception) { }

            //Retornamos
            return _dnm_Retorno;
        }

        private dynamic OBTENER_REGISTRO_TEXTBOXBUSQUEDA(string _str_Opcion, string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            dynamic _dnm_Retorno = null;

            try
            {
            }
            catch (Control_Errores _cls_Control_Errores) { }
            catch (Exception _Exception) { }

            //Retornamos
            return _dnm_Retorno;
        }
        private ABS_TextBox_Busqueda OBTENCION_ABS_TEXTBOXBUSQUEDA(string _str_Opcion)
        {
            ABS_TextBox_Busqueda _cls_ABS_TextBox_Busqueda = null;

            //Retornamos
            return _cls_ABS_TextBox_Busqueda;
        }
    }
}
