/*
 * Fills the payment screen from one due-date record. It first clears the screen and marks the
 * accounting state as open. It then loads the record's invoice header and the record itself into
 * controller fields, and copies them into the form's selectors. It sets the payment date to the
 * working date and takes the treasury from the record, or clears it. A default predefined key
 * comes from an accounting library loaded by reflection. The amount is set and the purchases
 * portfolio grid is filled for the invoice; any exception is logged, a message is shown and the
 * screen is closed.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Data.Entity;
using System.Reflection;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_Pago_Controladora
    {
        /// <summary>
        /// Vaciar_Datos takes one of these as the level to clear; this method passes Inicio.
        /// </summary>
        public enum G_ENUM_NIVELES { Inicio, Factura, Vencimento, RestoDatos }
        public enum G_ENUM_ACCIONES_BLOQUEO { Bloquear_NoActual, Bloquear_SiActual, Desbloquear_SiActual }
        /// <summary>
        /// This method passes Vaciar_SiActual to Vaciar_Datos.
        /// </summary>
        public enum G_ENUM_ACCIONES_VACIADO { Vaciar_NoActual, Vaciar_SiActual }

        /// <summary>
        /// _mdl_COM_Vencimientos must not be null, because its idFacturaCabecera, id,
        /// MAE_Tesorerias and importe are all read.
        /// </summary>
        public void CargarDatos_Desde_Vencimiento(COM_Vencimientos _mdl_COM_Vencimientos)
        {
            try
            {
                // Clearing comes first, so values from an earlier selection do not stay in the
                // controls this method only sets conditionally.
                Vaciar_Datos(G_ENUM_NIVELES.Inicio, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true, true);
                g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                // The null check below reads g_mdl_INTERNO_COM_FacturasCabecera_Modelo after this
                // call, so the invoice selector is filled only when a header was loaded.
                RellenarDatos_FacturaCabecera_Final(_mdl_COM_Vencimientos.idFacturaCabecera);
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;
                }
                // As with the invoice, the due-date selector is filled only when
                // g_mdl_INTERNO_COM_Vencimientos_Modelo is non-null after this call.
                RellenarDatos_Vencimiento_Final(_mdl_COM_Vencimientos.id);
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                }
                // The working date is written as text with two-digit day and month and a
                // four-digit year.
                g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = g_frm_P_Pago.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                // MAE_Tesorerias is the record's related treasury; when it is absent the selector
                // gets Id -1 and empty texts, so no treasury is selected.
                if (_mdl_COM_Vencimientos.MAE_Tesorerias != null)
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = _mdl_COM_Vencimientos.MAE_Tesorerias.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = _mdl_COM_Vencimientos.MAE_Tesorerias.codigo;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_COM_Vencimientos.MAE_Tesorerias.descripcion;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_COM_Vencimientos.MAE_Tesorerias.fechaBorrado;
                }
                else
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = String.Empty;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = String.Empty;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                }
                //Mostrar clavepredefinida
                Assembly asm_Contabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // Type.GetType returns null if the class is missing, so CreateInstance then throws
                // and control goes to the catch block.
                Type Tipo = asm_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object instance = Activator.CreateInstance(Tipo);
                // The method is looked up as a non-public instance method; if it is not found,
                // MetodoClas is null and Invoke throws, also ending in the catch block.
                MethodInfo MetodoClas = instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.Instance | BindingFlags.NonPublic);
                Object[] Parametros = new Object[1] { Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id };
                CTA_PredefinidosCabeceras CTAPredefinidosMo = (CTA_PredefinidosCabeceras)MetodoClas.Invoke(instance, Parametros);
                // The key is used only when its predefined-file id equals the payments id passed
                // in; otherwise this method leaves the key selector as it was.
                if (CTAPredefinidosMo != null && CTAPredefinidosMo.idPredefinidoFichero != null && CTAPredefinidosMo.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = CTAPredefinidosMo.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = CTAPredefinidosMo.codigo;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = CTAPredefinidosMo.descripcion;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = CTAPredefinidosMo.fechaBorrado;
                }
                // ToString uses the current culture, so the decimal separator follows the machine
                // settings.
                g_frm_P_Pago.Selsaro_TextBox_Importe.Text = _mdl_COM_Vencimientos.importe.ToString();
                g_frm_P_Pago.CTU_Cartera_Compras_Pagos.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Facturas, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
            }
            catch (Exception ex)
            {
                // The location string in the log names this controller and method.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(String.Empty, ex, "P_Pago_Controladora/CargarDatos_Desde_Vencimiento");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_Pago.Salir_P_Base();
            }
        }
    }
}
