/*
 * Maps an option string to the data-access class for that entity and passes the caller's arguments
 * to it unchanged. The class serves four lookups: secondary listings, one listing row, F3 lookups
 * by text, and F3 lookups by id. It can also build the ABS_F3 object that matches an option. Each
 * method tests the option against Variables constants in a fixed if/else order, creates a new data
 * object for the matching branch, and returns what that object yields. The four data methods start
 * from null and catch every exception, so a caller gets null both when no branch matches and when
 * the lookup fails. The F3 lookups and OBTENCION_ABS_F3 accept the same six options, so the data
 * they return can be paired with the ABS_F3 built for that option.
 */
using CalraVo._1_Datos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using System.Transactions;
using CalraVo._3_Vistas.F3;

namespace CalraVo
{
    public partial class Opciones
    {
        /// <summary>
        /// Returns the secondary listing for one of eleven options, taken from the matching data
        /// class's Obtener_Listado_Secundario. The caller's identifiers, relation fields and both
        /// filter lists are passed on as received. Options are tested top to bottom. For example,
        /// G_STR_OPCION_COM_PEDIDOCOMPRALINEA fails seven comparisons and is served by the eighth
        /// branch. If two constants held the same text, the earlier branch would win.
        /// G_STR_OPCION_COM_FACTURACABECERA_AUX_2 is not among the options here, so it returns
        /// null.
        /// </summary>
        private List<Object> OBTENER_LISTADO_SECUNDARIO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Stays null unless a branch both matches and completes its call. Callers must
            // therefore treat null as "no listing" without knowing why.
            List<Object> lst_Listado = null;

            // The try covers the option comparisons as well as the data calls. A null _str_Opcion
            // makes the first Equals throw, that exception is caught, and the method returns null.
            try
            {
                // string.Equals(string) compares ordinally and is case-sensitive. The option text
                // must match the constant exactly, including letter case.
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    // A new data object is created on every call, and no instance is kept in this
                    // class between lookups.
                    COM_DevolucionesPagos_Datos obj = new COM_DevolucionesPagos_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    COM_EntradasMercanciaCabecera_Datos obj = new COM_EntradasMercanciaCabecera_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                {
                    COM_EntradasMercanciaLineas_Datos obj = new COM_EntradasMercanciaLineas_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD))
                {
                    COM_EntradasMercanciaLineas_Datos obj = new COM_EntradasMercanciaLineas_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    COM_FacturasCabecera_Datos obj = new COM_FacturasCabecera_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    COM_Pagos_Datos obj = new COM_Pagos_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    COM_PedidosComprasCabecera_Datos obj = new COM_PedidosComprasCabecera_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                    
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA))
                {
                    COM_PedidosComprasLineas_Datos obj = new COM_PedidosComprasLineas_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    COM_SolicitudesOfertaCabecera_Datos obj = new COM_SolicitudesOfertaCabecera_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA))
                {
                    COM_SolicitudesOfertaLineas_Datos obj = new COM_SolicitudesOfertaLineas_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    COM_Vencimientos_Datos obj = new COM_Vencimientos_Datos();
                    lst_Listado = obj.Obtener_Listado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex) { }

            // When a data call throws, the assignment never happens and lst_Listado keeps its
            // initial null. The exception is swallowed, so the caller receives null rather than an
            // error.
            return lst_Listado;
        }


        /// <summary>
        /// Returns one row of a secondary listing through the data class's
        /// Obtener_RegistroListado_Secundario. It accepts the same eleven options, in the same
        /// order, as OBTENER_LISTADO_SECUNDARIO. It also passes the single _lng_id and the _lst_ids
        /// list to the data class, unchanged.
        /// </summary>
        private Object OBTENER_REGISTROSLISTADO_SECUNDARIO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // The result is typed as Object, so callers must cast it to the concrete type of the
            // matching data class. The value is null when no option matches or the call fails.
            Object obj_Retorno = null;

            try
            {
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    COM_DevolucionesPagos_Datos obj = new COM_DevolucionesPagos_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    COM_EntradasMercanciaCabecera_Datos obj = new COM_EntradasMercanciaCabecera_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                {
                    COM_EntradasMercanciaLineas_Datos obj = new COM_EntradasMercanciaLineas_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD))
                {
                    COM_EntradasMercanciaLineas_Datos obj = new COM_EntradasMercanciaLineas_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    COM_FacturasCabecera_Datos obj = new COM_FacturasCabecera_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    COM_Pagos_Datos obj = new COM_Pagos_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    COM_PedidosComprasCabecera_Datos obj = new COM_PedidosComprasCabecera_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA))
                {
                    COM_PedidosComprasLineas_Datos obj = new COM_PedidosComprasLineas_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    COM_SolicitudesOfertaCabecera_Datos obj = new COM_SolicitudesOfertaCabecera_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA))
                {
                    COM_SolicitudesOfertaLineas_Datos obj = new COM_SolicitudesOfertaLineas_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    COM_Vencimientos_Datos obj = new COM_Vencimientos_Datos();
                    obj_Retorno = obj.Obtener_RegistroListado_Secundario(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex) { }

            // Reached after both success and failure, because the catch blocks are empty. A thrown
            // exception leaves obj_Retorno null.
            return obj_Retorno;
        }

        /// <summary>
        /// Performs an F3 lookup driven by the text in _str_filtro and the field named in
        /// _str_CampoBusqueda. The request goes to Obtener_F3 on the data class for one of six
        /// options. Both invoice-header options, _AUX and _AUX_2, share COM_FacturasCabecera_Datos.
        /// These six options are the same ones OBTENCION_ABS_F3 maps to an ABS_F3, in the same
        /// order.
        /// </summary>
        private object OBTENER_REGISTRO_F3(string _str_Opcion, string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, Object _obj_Filtros_Auxiliar)
        {
            // Declared dynamic but returned as object. Obtener_F3 is bound at compile time because
            // obj has a static type, so dynamic does not change which method runs. The value stays
            // null when no option matches or the call throws.
            dynamic retorno = null;

            // A null _str_Opcion throws at the first Equals. That exception is caught, so the
            // method returns null instead of failing.
            try
            {
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    COM_EntradasMercanciaCabecera_Datos obj = new COM_EntradasMercanciaCabecera_Datos();
                    retorno = obj.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                {
                    COM_EntradasMercanciaLineas_Datos obj = new COM_EntradasMercanciaLineas_Datos();
                    retorno = obj.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    COM_FacturasCabecera_Datos obj = new COM_FacturasCabecera_Datos();
                    retorno = obj.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    COM_FacturasCabecera_Datos obj = new COM_FacturasCabecera_Datos();
                    retorno = obj.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    COM_Pagos_Datos obj = new COM_Pagos_Datos();
                    retorno = obj.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    COM_Vencimientos_Datos obj = new COM_Vencimientos_Datos();
                    retorno = obj.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex) { }

            // Returns null for an option outside the six branches, such as
            // G_STR_OPCION_COM_PEDIDOCOMPRALINEA. It also returns null after any exception from
            // the data class.
            return retorno;
        }

        /// <summary>
        /// Fetches a single F3 record by _lng_id through the data class's Obtener_F3_PorId. It uses
        /// the same six options and branch order as OBTENER_REGISTRO_F3. The search text and field
        /// are replaced here by the id.
        /// </summary>
        private object OBTENER_REGISTRO_F3_PORID(string _str_Opcion, long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Stays null when nothing matches or the lookup throws. Because the exception is
            // swallowed, a missing id and a failed query look the same to the caller.
            dynamic retorno = null;

            try
            {
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    COM_EntradasMercanciaCabecera_Datos obj = new COM_EntradasMercanciaCabecera_Datos();
                    retorno = obj.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                {
                    COM_EntradasMercanciaLineas_Datos obj = new COM_EntradasMercanciaLineas_Datos();
                    retorno = obj.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    COM_FacturasCabecera_Datos obj = new COM_FacturasCabecera_Datos();
                    retorno = obj.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
                {
                    COM_FacturasCabecera_Datos obj = new COM_FacturasCabecera_Datos();
                    retorno = obj.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    COM_Pagos_Datos obj = new COM_Pagos_Datos();
                    retorno = obj.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    COM_Vencimientos_Datos obj = new COM_Vencimientos_Datos();
                    retorno = obj.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex) { }

            // The caller cannot distinguish a failed lookup from an unmatched option, since both
            // return null.
            return retorno;
        }

        /// <summary>
        /// Builds the ABS_F3 subclass for an option, for use alongside OBTENER_REGISTRO_F3 and
        /// OBTENER_REGISTRO_F3_PORID with the same option. Unlike the data methods it has no try
        /// block. A null _str_Opcion therefore throws a NullReferenceException at the first Equals
        /// and passes it to the caller.
        /// </summary>
        private ABS_F3 OBTENCION_ABS_F3(string _str_Opcion)
        {
            // Stays null for any option outside the six branches. For example,
            // G_STR_OPCION_COM_PAGO yields ABS_F3_COM_Pagos, but
            // G_STR_OPCION_COM_PEDIDOCOMPRACABECERA yields null.
            ABS_F3 retorno = null;

            // Keep these branches in step with the F3 data methods above. An option added there
            // but not here would return F3 data with no matching ABS_F3.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
            {
                retorno = new ABS_F3_COM_EntradasMercanciaCabecera();
            }
            else
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
            {
                retorno = new ABS_F3_COM_EntradasMercanciaLineas();
            }
            else
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
            {
                retorno = new ABS_F3_COM_FacturasCabecera();
            }
            else
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
            {
                retorno = new ABS_F3_COM_FacturasCabecera();
            }
            else
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
            {
                retorno = new ABS_F3_COM_Pagos();
            }
            else
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
            {
                retorno = new ABS_F3_COM_Vencimientos();
            }

            // A new instance is returned on every call, so each caller gets its own object and no
            // ABS_F3 is shared between calls.
            return retorno;
        }
    }
}
