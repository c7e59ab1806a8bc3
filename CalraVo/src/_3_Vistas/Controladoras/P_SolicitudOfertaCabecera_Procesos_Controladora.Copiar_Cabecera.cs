// P_SolicitudOfertaCabecera_Procesos_Controladora: the header of a request-for-offer copy for a supplier, as the copy
// function asks for it (Procesos_Copiar_SolicitudeOfertaCabecera_AGrabar), written after the purchase-order copy's
// Procesos_Copiar_PedidoCompraCabecera_AGrabar.
using Selsaro_Aplicacion.General;
using System;
using System.Globalization;
using BrireRio;
using CalraVo._0_Modelos;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        /// <summary>
        /// Cabecera nueva (sin grabar) copiada de la solicitud para el proveedor: número, fecha de la copia, datos del proveedor
        /// (moneda, impuestos, descuentos, recargo según el ejercicio), pendiente y con los totales a cero.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_SolicitudeOfertaCabecera_AGrabar(INTERNO_COM_SolicitudesOfertaCabecera_Modelo _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo, long _lng_idProveedor, string _str_NumeroDocumento
            , dynamic _dnm_Proveedor, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa)
        {
            INTERNO_ValorDevuelto_Modelo mdlDevolver = new INTERNO_ValorDevuelto_Modelo();
            mdlDevolver.TodoCorrecto = true;

            try
            {
                COM_SolicitudesOfertaCabecera mdlSolicitud_NC = new COM_SolicitudesOfertaCabecera();
                mdlSolicitud_NC.id = -1;
                // long.Parse throws on an empty or non-numeric number, and the generic catch logs
                // it. The same string is used as text in the description below.
                mdlSolicitud_NC.numeroDocumento = long.Parse(_str_NumeroDocumento);
                mdlSolicitud_NC.observaciones = _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.observaciones;
                mdlSolicitud_NC.idDelegacion = _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idDelegacion;

                string str_Empresa = "";
                // An Id above -1 means a company was chosen on the copy form, and its code goes
                // into the description. Otherwise the source header's company is kept, and the
                // code comes from the form's general values.
                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    mdlSolicitud_NC.idEmpresa = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Id;
                    str_Empresa = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Codigo;
                }
                else
                {
                    mdlSolicitud_NC.idEmpresa = _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa;
                    str_Empresa = ((P_Base)g_frm_P_SolicitudOfertaCabecera_Procesos).P_Base_ValoresGenerales.str_Empresa_Codigo;
                }

                // The chosen date must be text in exactly the dd/MM/yyyy form; any other shape
                // makes ParseExact throw and the copy fails.
                mdlSolicitud_NC.fecha = DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Built as company/anioControl/delegation code/number, with an empty part where
                // the exercise or the delegation is null. For example, company E1, no exercise,
                // delegation D2 and number 15 give E1//D2/15.
                mdlSolicitud_NC.descripcion = str_Empresa + "/" + ((_mdl_GEN_EjerciciosActivos_Empresa != null) ? _mdl_GEN_EjerciciosActivos_Empresa.anioControl : "")
                    + "/" + (_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones != null ? _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.codigo : "") + "/" + _str_NumeroDocumento;
                mdlSolicitud_NC.estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                mdlSolicitud_NC.idProveedor = _lng_idProveedor;

                // The supplier is read by reflection, so it must expose a property with this name
                // holding a long or null. If the property is missing, the call throws and the copy
                // fails.
                long? lngProveedor_idMoneda = (long?)_dnm_Proveedor.GetType().GetProperty("idMoneda").GetValue(_dnm_Proveedor, null);
                // The supplier's currency wins; the source header's currency is used only when the
                // supplier has none.
                mdlSolicitud_NC.idMoneda = lngProveedor_idMoneda != null ? (long)lngProveedor_idMoneda : _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idMoneda;

                long? lngProveedor_idImpuestoCabecera = (long?)_dnm_Proveedor.GetType().GetProperty("idImpuestoCabecera").GetValue(_dnm_Proveedor, null);
                // The header tax uses the same fallback to the source header.
                mdlSolicitud_NC.idImpuestoCabecera = lngProveedor_idImpuestoCabecera != null ? (long)lngProveedor_idImpuestoCabecera : _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera;

                // The two discounts have no fallback: a supplier without them leaves them null on
                // the copy.
                mdlSolicitud_NC.descuentoProntoPago = (decimal?)_dnm_Proveedor.GetType().GetProperty("descuentoProntoPago").GetValue(_dnm_Proveedor, null);
                mdlSolicitud_NC.descuentoFinalFactura = (decimal?)_dnm_Proveedor.GetType().GetProperty("descuentoFinalFactura").GetValue(_dnm_Proveedor, null);

                // The employee is chosen the same way as the company, by an Id above -1 on the
                // form.
                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    mdlSolicitud_NC.idEmpleado = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    mdlSolicitud_NC.idEmpleado = _mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpleado;
                }

                // Recargo solo si el ejercicio lo aplica y el proveedor lo tiene.
                bool? bol_Recargo = (bool?)_dnm_Proveedor.GetType().GetProperty("recargo").GetValue(_dnm_Proveedor, null);
                // A null exercise, or a null recargo on either the exercise or the supplier,
                // counts as false.
                mdlSolicitud_NC.recargo = _mdl_GEN_EjerciciosActivos_Empresa != null && _mdl_GEN_EjerciciosActivos_Empresa.recargo == true && bol_Recargo == true;

                // The pending situation's Codigo is stored as an int, so it must be numeric text
                // or the parse throws.
                mdlSolicitud_NC.situacion = int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo);

                // The copy starts with all seven totals at zero rather than the source header's
                // amounts.
                mdlSolicitud_NC.total_bruto = 0;
                mdlSolicitud_NC.total_descuentoProntoPago = 0;
                mdlSolicitud_NC.total_descuentoFinalFactura = 0;
                mdlSolicitud_NC.total_baseImponible = 0;
                mdlSolicitud_NC.total_impuesto = 0;
                mdlSolicitud_NC.total_recargo = 0;
                mdlSolicitud_NC.total = 0;

                mdlDevolver.Objeto = mdlSolicitud_NC;
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception only marks the failure; unlike the generic catch
                // below, it writes nothing to the log here.
                mdlDevolver.TodoCorrecto = false;
            }
            catch (Exception exc)
            {
                mdlDevolver.TodoCorrecto = false;
                Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_SolicitudeOfertaCabecera_AGrabar");
            }

            // The result is returned in every case, because both catches absorb what the try
            // throws.
            return mdlDevolver;
        }
        //Fin: Procesos_Copiar_SolicitudeOfertaCabecera_AGrabar
    }
}
