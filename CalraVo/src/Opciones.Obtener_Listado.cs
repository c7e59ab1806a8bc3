/*
 * Forwards listing requests for a set of purchasing options to the matching data class under the
 * alm alias. OBTENER_LISTADO fetches a whole list for an option, and OBTENER_REGISTROSLISTADO
 * fetches one listing entry for a given id and id list. Both compare the option string against
 * constants on Variables in the same else-if order and create a fresh data object on each call.
 * Both hand back null when no option matches or when anything throws. Apart from the parent-filter
 * handling in the list method, arguments reach the data layer exactly as received, and no state is
 * kept between calls.
 */
using System;
using Selsaro_Aplicacion.General;
using System.Collections.Generic;

using System.Linq;

using alm = CalraVo._1_Datos;

namespace CalraVo
{
    public partial class Opciones
    {
        #region MÉTODOS PRIVADOS

        /// <summary>
        /// Picks the data class for _str_Opcion and returns its Obtener_Listado result; only the
        /// DEVOLUCIONPAGO and the two FACTURACABECERA_AUX branches touch the parent-filter list
        /// before passing it on.
        /// </summary>
        private List<dynamic> OBTENER_LISTADO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Stays null when no branch matches or when the call fails, so callers must treat null
            // as "no list" rather than expect an empty one.
            List<dynamic> _lst_r = null;
            try
            {
                // A null _str_Opcion throws here on Equals; the catch blocks swallow it and the
                // method returns null.
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    var datos = new alm.COM_DevolucionesPagos_Datos();

                    // Set when the parent-filter list lacks an entry keyed by this option, so that
                    // a default one can be appended before querying.
                    bool _bol_Seguir = false;
                    // A null list is replaced by a new empty one here, so the Add below always has
                    // a list to work on.
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        _bol_Seguir = true;
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }
                    else if (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Count == 0)
                        _bol_Seguir = true;
                    else if (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO)).FirstOrDefault() == null)
                        _bol_Seguir = true;

                    // Example: the caller passes one filter whose NOMBRE_CAMPO is some other
                    // field, so no match is found and (option, -1L) is appended, giving two
                    // entries. If an entry for this option is already present, nothing is added
                    // and the caller's own id is kept. When the caller's list is non-null, the Add
                    // changes that same list object. A null NOMBRE_CAMPO in any entry makes the
                    // Where check above throw, which leads to a null result.
                    if (_bol_Seguir)
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, -1L));

                    // Receives the possibly extended parent-filter list, so the data layer always
                    // gets a non-null list that includes an entry for this option.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    var datos = new alm.COM_EntradasMercanciaCabecera_Datos();
                    // Passes every argument through as received, including a null parent-filter
                    // list.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                {
                    var datos = new alm.COM_EntradasMercanciaLineas_Datos();
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    // Both FACTURACABECERA_AUX options query this same data class; they differ
                    // only in which constant selects them.
                    var datos = new alm.COM_FacturasCabecera_Datos();

                    // Only a null list is replaced with an empty one; unlike the DEVOLUCIONPAGO
                    // branch, no default parent entry is added.
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    // Same handling as the branch above: null becomes an empty list, then the call
                    // passes through.
                    var datos = new alm.COM_FacturasCabecera_Datos();

                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    var datos = new alm.COM_Pagos_Datos();
                    // Plain pass-through; the parent-filter list may still be null here.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    var datos = new alm.COM_PedidosComprasCabecera_Datos();
                    // Plain pass-through to the data class for this option.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                {
                    var datos = new alm.COM_RemesasCabecera_Datos();
                    // Plain pass-through to the data class for this option.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    var datos = new alm.COM_SolicitudesOfertaCabecera_Datos();
                    // Plain pass-through to the data class for this option.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    var datos = new alm.COM_Vencimientos_Datos();
                    // Last option tested; any other string falls through every branch and leaves
                    // the result null.
                    _lst_r = datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores) { }
            catch (Exception) { }

            // Both catch blocks above discard the exception, so a data-layer failure and an
            // unknown option both reach this line with null.
            return _lst_r;
        }

        /// <summary>
        /// Single-entry counterpart of OBTENER_LISTADO: it uses the same option-to-class mapping
        /// but calls Obtener_RegistroListado, adding _lng_id and _lst_ids to the arguments.
        /// </summary>
        private dynamic OBTENER_REGISTROSLISTADO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // Null unless a branch matches and its data call completes without throwing.
            dynamic _d_r = null;
            try
            {
                // Unlike the list method, no branch here creates or extends the parent-filter
                // list; it reaches the data layer exactly as passed, null included.
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    var datos = new alm.COM_DevolucionesPagos_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    var datos = new alm.COM_EntradasMercanciaCabecera_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                {
                    var datos = new alm.COM_EntradasMercanciaLineas_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    var datos = new alm.COM_FacturasCabecera_Datos();
                    // Both FACTURACABECERA_AUX options again map to COM_FacturasCabecera_Datos.
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    var datos = new alm.COM_FacturasCabecera_Datos();
                    // The AUX_2 option makes the same call as AUX here, with no parent-filter
                    // handling.
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    var datos = new alm.COM_Pagos_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    var datos = new alm.COM_PedidosComprasCabecera_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                {
                    var datos = new alm.COM_RemesasCabecera_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    var datos = new alm.COM_SolicitudesOfertaCabecera_Datos();
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    var datos = new alm.COM_Vencimientos_Datos();
                    // Any option not matched above leaves _d_r null.
                    _d_r = datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
            }
            catch (Control_Errores) { }
            catch (Exception) { }

            // Exceptions from the data layer are swallowed just as in OBTENER_LISTADO, so a null
            // result can come from a failed call as well as from an unknown option.
            return _d_r;
        }

        #endregion
    }
}
