/*
 * Loads a payment screen's data into the form's controls. This covers the invoice header with its
 * exercise, supplier, delegation and payment key, the due date with its outstanding amount and
 * treasury, and the whole payment on reload. The due-date load and the reload share one pattern:
 * disable the form, create a wait form, reuse or create a BackgroundWorker, start it, then let the
 * Completed handler close the wait form, re-enable the form and move focus. Their DoWork handlers
 * send the work back to the form's thread, so the loading methods run there and report success
 * through e.Result. The save checks call GrabarDatos, pump messages until its worker is idle, then
 * read a shared success flag; all state lives in g_ fields of the partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using _Entity = BrireRio;
using CalraVo._0_Modelos;
using _Datos = CalraVo._1_Datos;
using _Vista = CalraVo._3_Vistas;
using Selsaro_Formularios;
using System.Reflection;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_Pago_Controladora
    {
        #region ENLACE
        /// <summary>
        /// Loads the invoice header with id _lng_id and copies its related records into the form's
        /// selectors. It returns true only when the header was found and every step ran without an
        /// exception; g_bol_CargandoDatosFactura stays true for the whole load and is cleared in
        /// finally on every path.
        /// </summary>
        private bool RellenarDatos_FacturaCabecera_Final(long _lng_id)
        {
            bool _Datos_Correctos = false;
            try
            {
                g_bol_CargandoDatosFactura = true;
                // When no header is found for that id, every assignment below is skipped, the
                // method returns false and the selectors keep what they held.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener_Auxiliar(_lng_id);
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    // Without an exercise, g_lng_idEjercicio and the exercise selector keep
                    // whatever values they held before this call.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio != null)
                    {
                        g_lng_idEjercicio = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.anioControl;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.fechaBorrado;
                    }
                    // The supplier is copied unconditionally, and g_lng_idProveedor and the
                    // supplier selector are set from the same id so they stay in step.
                    g_lng_idProveedor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.fechaBorrado;
                    // The payment key comes from the supplier's own predefined header when it has
                    // one; otherwise a default is looked up in the accounting library below.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.CTA_PredefinidosCabeceras1 != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.CTA_PredefinidosCabeceras1.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.CTA_PredefinidosCabeceras1.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.CTA_PredefinidosCabeceras1.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.CTA_PredefinidosCabeceras1.fechaBorrado;
                    }
                    else
                    {
                        // The accounting library is loaded from a file path and its data class is
                        // created by reflection. The lookup method is non-public, so GetMethod
                        // needs NonPublic | Instance to find it. Any exception while loading,
                        // creating or invoking is caught below, logged, and makes this method
                        // return false.
                        Assembly _MiAssembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        Type mytype = _MiAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        Object obj = Activator.CreateInstance(mytype);
                        MethodInfo _MetodoInvocar = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The single argument passed to the lookup is the id of the payments
                        // predefined file.
                        object[] parametersArray = new object[] { Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id };

                        _Entity.CTA_PredefinidosCabeceras _CTA_PredefinidosCabeceras_ValorPorDefecto = (_Entity.CTA_PredefinidosCabeceras)_MetodoInvocar.Invoke(obj, parametersArray);
                        // The returned header is used only when it exists and its
                        // idPredefinidoFichero equals the payments file id. In every other case
                        // the payment key selector keeps its previous values.
                        if (_CTA_PredefinidosCabeceras_ValorPorDefecto != null && _CTA_PredefinidosCabeceras_ValorPorDefecto.idPredefinidoFichero != null && _CTA_PredefinidosCabeceras_ValorPorDefecto.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id))
                        {
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = _CTA_PredefinidosCabeceras_ValorPorDefecto.id;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = _CTA_PredefinidosCabeceras_ValorPorDefecto.codigo;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = _CTA_PredefinidosCabeceras_ValorPorDefecto.descripcion;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = _CTA_PredefinidosCabeceras_ValorPorDefecto.fechaBorrado;
                        }
                    }
                    // As with the exercise, a header without a delegation leaves
                    // g_lng_idDelegacion and the delegation selector unchanged.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones != null)
                    {
                        g_lng_idDelegacion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;
                    }

                    // The due-date selector is tied to this invoice as its parent and filtered on
                    // estado equal to the open accounting state, so only that invoice's open due
                    // dates are offered.
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _Filtros_Padre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    _Filtros_Padre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS = _Filtros_Padre;
                    // This must run after the exercise, delegation and supplier selectors are set,
                    // because it reads their Id values to build the invoice filter.
                    FacturaCabecera_Actualizar_DatosFiltro();
                    // The secondary tree is switched to the supplier of the loaded invoice.
                    ArbolSecundario_Cambiar_Proveedor(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor);

                    _Datos_Correctos = true;
                }
            }
            catch (Control_Errores)
            { }
            catch (Exception e)
            {
                // A Control_Errores exception is swallowed here without logging, while any other
                // exception is logged under this method's name; both leave the result false.
                Control_Errores.Errores_Log("", e, "P_Pago_Controladora/RellenarDatos_FacturaCabecera_Final");
            }
            finally
            {
                g_bol_CargandoDatosFactura = false;
            }

            return _Datos_Correctos;
        }
        // Actualiza los datos del filtro del F3 de Facturas
        // para que solo se muestren las del ejercicio, delegación y proveedor seleccionados
        public void FacturaCabecera_Actualizar_DatosFiltro()
        {
            // The list is rebuilt on every call, so the invoice filter reflects the current Id of
            // the exercise, delegation and supplier selectors plus the open state.
            List<INTERNO_Filtro_OpcionPadre_Modelo> _Filtros_Padre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            _Filtros_Padre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id));
            _Filtros_Padre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
            _Filtros_Padre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idDelegacion", g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id));
            _Filtros_Padre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idProveedor", g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id));
            // Assigning the list replaces any earlier filter on the invoice selector rather than
            // adding to it.
            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _Filtros_Padre;
        }

        /// <summary>
        /// Starts the due-date load for _lng_id_Vencimiento and returns at once. The wait form is
        /// shown modeless, so the form stays disabled until
        /// TareaAsincrona_RellenarDatos_Vencimiento_Completed re-enables it.
        /// </summary>
        public void Rellenar_Datos_Vencimiento(long _lng_id_Vencimiento)
        {
            try
            {
                g_frm_P_Pago.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                //Cargar los datos en asíncrono y se muestra la espera WinForm sincrona  
                if (g_obj_TareaAsincrona_RellenarDatos_Vencimiento != null)
                {
                    // A worker from an earlier call is reused. If it is still running, messages
                    // are pumped until it finishes, because RunWorkerAsync throws on a busy
                    // worker.
                    while (g_obj_TareaAsincrona_RellenarDatos_Vencimiento.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only when the worker is first created, so reusing it
                    // never wires them twice.
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento = new BackgroundWorker();
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento.DoWork += TareaAsincrona_RellenarDatos_Vencimiento_DoWork;
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento.RunWorkerCompleted += TareaAsincrona_RellenarDatos_Vencimiento_Completed;
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento.WorkerReportsProgress = false;
                }
                // The id is boxed as a long; the DoWork handler unboxes it with (long), which
                // requires exactly that type.
                g_obj_TareaAsincrona_RellenarDatos_Vencimiento.RunWorkerAsync(_lng_id_Vencimiento);

                g_frm_PE_Esperando.Show();

            }
            catch (Exception e)
            {
                // On failure the form is re-enabled and the wait form closed so the screen is not
                // left disabled. The error is only logged here, not rethrown as RecargarDatos
                // does.
                g_frm_P_Pago.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", e, "P_Pago_Controladora/Rellenar_Datos_Vencimiento");
            }
        }
        //Método principal para cargar los datos del Vencimiento en asíncrono
        private void TareaAsincrona_RellenarDatos_Vencimiento_DoWork(object sender, DoWorkEventArgs e)
        {
            // The due date's amount and treasury are written to the form's controls, which only the
            // form's thread may touch, so the work is re-sent there, as in TareaAsincrona_GrabarDatos_DoWork.
            if (g_frm_P_Pago.InvokeRequired)
            {
                // The same DoWorkEventArgs is passed to the call on the form's thread, so the
                // Result set there is the one the Completed handler reads. Invoke blocks the
                // worker thread until that call returns.
                g_frm_P_Pago.Invoke(new MethodInvoker(delegate { TareaAsincrona_RellenarDatos_Vencimiento_DoWork(sender, e); }));
                return;
            }
            try
            {
                long _lng_id = (long)e.Argument;

                // The result is the bool from RellenarDatos_Vencimiento_Final, and each catch
                // below stores false instead, so e.Result always holds a bool for the cast in the
                // Completed handler.
                e.Result = RellenarDatos_Vencimiento_Final(_lng_id);
            }
            catch (System.Threading.ThreadAbortException ef)
            {
                Control_Errores.Errores_Log("", ef, "P_Pago_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_DoWork");
                e.Result = false;
            }
            catch (Control_Errores)
            {
                e.Result = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_DoWork");

                e.Result = false;
            }
        }
        //Actualiza los datos de la pantalla cuando termina de cargar los datos en asíncrono
        private void TareaAsincrona_RellenarDatos_Vencimiento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // This stays false unless e.Result holds true, so an exception in this handler also
            // sends focus back to the due-date selector.
            bool _bol_TodoCorrecto = false;
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // If DoWork ended in an unhandled exception, reading e.Result throws; the catch
                // below then logs it.
                _bol_TodoCorrecto = (bool)e.Result;
                if (!_bol_TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_Completed");
            }
            finally
            {
                // The form is re-enabled whatever happened. On success focus moves to the payment
                // date; otherwise it returns to the due-date selector so another can be chosen.
                g_frm_P_Pago.Enabled = true;
                if (_bol_TodoCorrecto)
                {
                    g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Foco();
                }
                else
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Foco();
                }
            }
        }
        /// <summary>
        /// Loads the due date with id _lng_id, writes its outstanding amount to the amount box and
        /// copies its treasury. It returns true only when the due date was found and nothing threw.
        /// </summary>
        private bool RellenarDatos_Vencimiento_Final(long _lng_id)
        {
            bool _Datos_Correctos = false;
            try
            {
                g_mdl_INTERNO_COM_Vencimientos_Modelo = g_obj_COM_Vencimientos_Datos.Obtener_Auxiliar(_lng_id);
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    // The outstanding amount is importe minus Importe_Pagos plus
                    // Importe_Devoluciones; for example, 1000 minus 600 plus 100 gives 500.
                    // Returns are added only inside the payments branch, so when Importe_Pagos is
                    // null the amount stays the full importe even if Importe_Devoluciones has a
                    // value.
                    decimal _dec_ImporteVencimiento = g_mdl_INTERNO_COM_Vencimientos_Modelo.importe;
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Pagos != null)
                    {
                        _dec_ImporteVencimiento -= g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Pagos.Value;
                        if (g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Devoluciones != null)
                        {
                            _dec_ImporteVencimiento += g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Devoluciones.Value;
                        }
                    }

                    // When a payment is loaded, its own importe is added back; with the 500 above
                    // and a payment of 200, the box shows 700.
                    if (g_mdl_COM_Pagos != null)
                    {
                        //Solo aparecera el pago a modificar en el importe si por algun casual posee un vencimiento aparte
                        //También por si el modelo se ha cambiado y se esta comprobando con el vencimiento del modelo anterior
                        _dec_ImporteVencimiento += g_mdl_COM_Pagos.importe;
                    }

                    // decimal.ToString() uses the current culture, so the decimal separator in the
                    // box follows the machine's regional settings.
                    g_frm_P_Pago.Selsaro_TextBox_Importe.Text = _dec_ImporteVencimiento.ToString();

                    // Without a treasury, the treasury selector keeps its previous values.
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo.MAE_Tesorerias != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.MAE_Tesorerias.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.MAE_Tesorerias.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.MAE_Tesorerias.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.MAE_Tesorerias.fechaBorrado;
                    }

                    _Datos_Correctos = true;
                }
            }
            catch (Control_Errores)
            { }
            catch (Exception e)
            {
                // As in the invoice load, a Control_Errores exception is swallowed without logging
                // and any other exception is logged; both return false.
                Control_Errores.Errores_Log("", e, "P_Pago_Controladora/RellenarDatos_Vencimiento_Final");
            }

            return _Datos_Correctos;
        }
        #endregion

        #region GRABACIÓN
        // Comprueba si se han modificado los datos en pantalla, si es asi 
        // pregunta si quiere grabarlos
        public bool ComprobarCambios()
        {
            //Si fecha volcado != null no se graba datos al cerrar
            if (g_mdl_COM_Pagos != null && g_mdl_COM_Pagos.COM_RemesasLinea != null && g_mdl_COM_Pagos.COM_RemesasLinea.COM_RemesasCabecera != null)
            { }
            else if (g_frm_P_Pago.P_Base_SeModificoDatosPantalla && Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
            {
                // Saving happens only when the payment is not in a remesa with a header, the form
                // reports changes and the user confirms. Declining, or having no changes, returns
                // true without saving.
                GrabarDatos(false);

                // esperar a que termine la grabación asíncrona
                if (g_obj_TareaAsincrona_GrabarDatos != null)
                {
                    // GrabarDatos(false) runs its worker in the background, so messages are pumped
                    // until that worker is idle before the success flag is read.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();
                }

                return g_bol_GrabarDatos_TerminoCorrectamente;
            }

            // This is also reached for a payment tied to a remesa header, which is never saved
            // here.
            return true;
        }
        // Comprueba si se han modificado los datos en pantalla, si es asi 
        // guarda los cambios sin preguntar
        public bool ComprobarCambios_SinPreguntar()
        {
            //Si fecha volcado != null no se graba datos al cerrar
            if (g_mdl_COM_Pagos != null && g_mdl_COM_Pagos.COM_RemesasLinea != null && g_mdl_COM_Pagos.COM_RemesasLinea.COM_RemesasCabecera != null)
            { }
            else
            {
                // Unlike ComprobarCambios, P_Base_SeModificoDatosPantalla is not read here, so
                // every payment outside a remesa is saved whether or not it changed.
                GrabarDatos(false);

                // esperar a que termine la grabación asíncrona
                if (g_obj_TareaAsincrona_GrabarDatos != null)
                {
                    // As in ComprobarCambios, messages are pumped until the save worker is idle
                    // before its success flag is read.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();
                }

                return g_bol_GrabarDatos_TerminoCorrectamente;
            }

            // A payment tied to a remesa header is not saved and reports true.
            return true;
        }
        #endregion

        #region CARGAR DATOS
        // Recarga los datos de la pantalla
        public void RecargarDatos()
        {
            // Reloads the payment behind a modal wait. ShowDialog blocks this call until
            // TareaAsincrona_CargarDatos_Completed closes the wait form, so the method returns
            // only after the load has finished.
            try
            {
                g_frm_P_Pago.Enabled = false;

                g_frm_PE_Esperando = new PE_Esperando();

                //Cargar los datos en asíncrono y se muestra la espera WinForm sincrona  
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // As in Rellenar_Datos_Vencimiento, a busy worker is waited for with a message
                    // pump, and a new worker is created and wired only once.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // Vaciar_Datos runs before the worker starts, so it has finished before the load
                // begins writing to the form.
                Vaciar_Datos(G_ENUM_NIVELES.Inicio, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true, true);
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // The worker is started before ShowDialog. Because DoWork hands its work to the
                // form's thread, that work runs through the wait dialog's message loop.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                g_frm_P_Pago.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // After restoring the form, the failure is wrapped in a Control_Errores and
                // rethrown to the caller, not just logged.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), e, "P_Pago_Controladora/RecargarDatos", true);
            }
        }

        //Método principal para cargar los datos en asíncrono
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The payment is loaded into the form's controls, which only the form's thread may
            // touch, so the work is re-sent there, as in TareaAsincrona_GrabarDatos_DoWork.
            if (g_frm_P_Pago.InvokeRequired)
            {
                g_frm_P_Pago.Invoke(new MethodInvoker(delegate { TareaAsincrona_CargarDatos_DoWork(sender, e); }));
                return;
            }
            INTERNO_ValorDevuelto_Modelo _Datos_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _Datos_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // CargarDatos loads the payment whose id the form holds in P_Base_id.
                if (!CargarDatos(g_frm_P_Pago.P_Base_id))
                {
                    _Datos_ValorDevuelto.TodoCorrecto = false;
                    _Datos_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ef)
            {
                Control_Errores.Errores_Log("", ef, "P_Pago_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _Datos_ValorDevuelto.TodoCorrecto = false;
                _Datos_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _Datos_ValorDevuelto.TodoCorrecto = false;
                _Datos_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception E)
            {
                Control_Errores.Errores_Log("", E, "P_Pago_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _Datos_ValorDevuelto.TodoCorrecto = false;
                _Datos_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _Datos_ValorDevuelto;
            }
        }

        //Actualiza los datos de la pantalla cuando termina de cargar los datos en asíncrono
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The closing state is reset before anything else so a lock found by an earlier load
            // cannot carry over; it changes only if the exercise check below runs.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.EjercicioActivo_NO;

            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The form is re-enabled before the result is inspected, so it stays usable even if
            // the handling below fails.
            g_frm_P_Pago.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo _Datos_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // On failure the message built in DoWork is shown and the form is closed through
                // Salir_P_Base; the finally block still runs afterwards.
                if (!_Datos_ValorDevuelto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(_Datos_ValorDevuelto.Mensaje);
                    g_frm_P_Pago.Salir_P_Base();
                }
                else
                {
                    // Fills the portfolio grid for the loaded invoice's id. If that model is null,
                    // the exception goes to the catch, which logs it, shows the load error and
                    // closes the form.
                    g_frm_P_Pago.CTU_Cartera_Compras_Pagos.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Facturas, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                    #region COMPROBAR EJERCICIO CERRADO
                    // The exercise-closing check runs only when g_mdl_PRE_Previsiones is null. It
                    // uses the payment's date and may change
                    // g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE and the exercise warning label.
                    if (g_mdl_PRE_Previsiones == null)
                    {
                        g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_General.Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_Pago, g_frm_P_Pago.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_Pago.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_Pago.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_COM_Pagos.fecha, 0);
                    }
                    #endregion

                    g_frm_P_Pago.Selsaro_ArbolSecundarioSeleccion_Pagos.RecargarSeleccionNodo();
                }

            }
            catch (Exception E)
            {
                Control_Errores.Errores_Log("", E, "P_Pago_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_Pago.Salir_P_Base();
            }
            finally
            {
                // Focus returns to the exercise selector on every outcome.
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Foco();

                // Read-only handling applies only while the closing state is still
                // EjercicioActivo_NO; any other value from the exercise check skips this block.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.EjercicioActivo_NO))
                {
                    //Si FechaVolcado != null el pago es de solo lectura
                    if (g_mdl_COM_Pagos != null && g_mdl_COM_Pagos.COM_RemesasLinea != null && g_mdl_COM_Pagos.COM_RemesasLinea.COM_RemesasCabecera != null)
                    {
                        // A payment whose remesa line has a header is shown read-only, with the
                        // Grabar, Borrar, CerrarAbrir, Volcado and Cuentas buttons disabled.
                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_Pago, true);
                        g_frm_P_Pago.Selsaro_Button_Grabar.Enabled = false;
                        g_frm_P_Pago.Selsaro_Button_Borrar.Enabled = false;
                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Enabled = false;
                        g_frm_P_Pago.Selsaro_Button_Volcado.Enabled = false;
                        g_frm_P_Pago.Selsaro_Button_Cuentas.Enabled = false;
                    }
                    else
                    {
                        // Any other payment is passed to Mostrar_CerradoVolcado instead.
                        Mostrar_CerradoVolcado();
                    }
                }
            }
        }
        #endregion
    }
}
