/*
 * Loads a supplier's default settings into the auxiliary invoice-header form, and fills the
 * goods-receipt grid in the background. Rellenar_DatosAuxiliares_Proveedor copies the supplier's
 * discounts, payment method, tax header, withholding type and accounting key into the form's
 * controls and shared fields. When the supplier has no accounting key, it fetches a default one
 * through reflection from a library loaded at run time. Rellenar_DataGrid_EntradasMercancias stops
 * or creates one shared BackgroundWorker, resets the grid and counters, and starts it. DoWork can
 * reload the shared record list, filters it through Filtrar_EntradasMercancias and builds each row
 * with Transformar_Modelo_A_Row_EntradasMercancias. The progress handler adds the rows on the UI
 * thread, and the completion handler computes totals and sorts the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using Variables = Selsaro_Aplicacion.General.Variables;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Formularios;
using System.Globalization;
using System.Data;
using CalraVo._1_Datos;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        #region Metodos
        /// <summary>
        /// Expects a non-null supplier; a null one throws inside the try, and the exception is
        /// logged. Most related entities only overwrite their selector when the supplier has one,
        /// so an earlier selection otherwise stays. The withholding type is the exception: its
        /// selector is reset when the supplier has none.
        /// </summary>
        private void Rellenar_DatosAuxiliares_Proveedor(MAE_Proveedores _mdl_MAE_Proveedores)
        {
            try
            {
                // A null surcharge flag counts as false. The shared field is set before any
                // control, so a later failure does not undo it.
                g_bol_AplicarRecargo_SegunProveedor = _mdl_MAE_Proveedores.recargo.HasValue ? _mdl_MAE_Proveedores.recargo.Value : false;

                // The format always gives two decimals, so a discount of 5 shows as "5" plus the
                // current culture's separator and "00". A null discount shows the literal "0,00".
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text = _mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? String.Format("{0:0.00}", _mdl_MAE_Proveedores.descuentoProntoPago.Value) : "0,00";

                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text = _mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? String.Format("{0:0.00}", _mdl_MAE_Proveedores.descuentoFinalFactura.Value) : "0,00";

                // With no payment method on the supplier, the selector keeps whatever it held
                // before.
                if (_mdl_MAE_Proveedores.MAE_FormasPago != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.MAE_FormasPago.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.MAE_FormasPago.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.MAE_FormasPago.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.MAE_FormasPago.fechaBorrado;
                }

                if (_mdl_MAE_Proveedores.GEN_ImpuestosCabecera != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.fechaBorrado;
                }

                if (_mdl_MAE_Proveedores.GEN_RetencionesTipos != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.GEN_RetencionesTipos.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.GEN_RetencionesTipos.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.GEN_RetencionesTipos.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.GEN_RetencionesTipos.fechaBorrado;
                    // The retention record depends on the entry date. Trimming spaces and slashes
                    // turns a value made only of those characters into "", which counts as no date
                    // and skips the lookup.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                    {
                        // The date must match day/month/four-digit-year exactly. Any other text
                        // throws FormatException, which goes to the outer catch, so the accounting
                        // key and checkboxes below are then left unset.
                        g_mdl_GEN_Retenciones = Selsaro_General.Datos_Generales.GEN_Retenciones_Obtener(_mdl_MAE_Proveedores.GEN_RetencionesTipos.id, DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        // Clearing here stops a retention record from an earlier supplier or date
                        // from staying in use.
                        g_mdl_GEN_Retenciones = null;
                    }
                }
                else
                {
                    // An Id of -1 with empty code and description marks the selector as having no
                    // selection. The retention record is dropped with it.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = "";
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    g_mdl_GEN_Retenciones = null;
                }

                //Contabilidad
                if (_mdl_MAE_Proveedores.CTA_PredefinidosCabeceras != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.fechaBorrado;
                }
                else
                {
                    // With no accounting key on the supplier, the accounting library is loaded
                    // from a path built from Variables settings. Its data class is then created
                    // through Activator, which needs a public parameterless constructor. The
                    // method is searched for only among non-public instance methods. If it is not
                    // found, the Invoke below throws, and the exception is logged.
                    System.Reflection.Assembly ass_Libreria = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type tp_Clase = ass_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    object o_Clase = Activator.CreateInstance(tp_Clase);
                    var metodo = o_Clase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                    // The only argument is the id of the purchase-invoice predefined file. The
                    // method is asked for its default key for that file.
                    object[] p_Parametros = new object[] { Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id };

                    // The result must be a CTA_PredefinidosCabeceras or null; any other type
                    // throws InvalidCastException.
                    var r_Objeto = (CTA_PredefinidosCabeceras)metodo.Invoke(o_Clase, p_Parametros);

                    // The returned key is used only if it belongs to the same predefined file id.
                    // Otherwise the selector keeps its previous content.
                    if (r_Objeto != null && r_Objeto.idPredefinidoFichero.HasValue && r_Objeto.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id))
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = r_Objeto.id;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = r_Objeto.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = r_Objeto.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = r_Objeto.fechaBorrado;
                    }
                }

                // Each nullable flag counts as unchecked when null.
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_NoDeclararInformativa.Checked = _mdl_MAE_Proveedores.noDeclararEnInformativas.HasValue ? _mdl_MAE_Proveedores.noDeclararEnInformativas.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaArrendamiento.Checked = _mdl_MAE_Proveedores.acreedorArrendamiento.HasValue ? _mdl_MAE_Proveedores.acreedorArrendamiento.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaAduana.Checked = _mdl_MAE_Proveedores.operadorAduanas.HasValue ? _mdl_MAE_Proveedores.operadorAduanas.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_Gasto.Checked = _mdl_MAE_Proveedores.proveedorAcreedor.HasValue ? _mdl_MAE_Proveedores.proveedorAcreedor.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_CriterioCaja.Checked = _mdl_MAE_Proveedores.acogidoACriterioCaja.HasValue ? _mdl_MAE_Proveedores.acogidoACriterioCaja.Value : false;
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                // Control_Errores exceptions are swallowed and other exceptions are logged. Either
                // way, every assignment after the failing line is skipped.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Rellenar_DatosAuxiliares_Proveedor");
            }
        }

        #region EntradasMercancias
        /// <summary>
        /// Método que comienza la tarea asíncrona Rellenar_DataGrid_EntradasMercancias
        /// </summary>
        public void Rellenar_DataGrid_EntradasMercancias(bool _bol_Recargar_Desde_BD)
        {
            // The reload flag is not used here; it is passed unchanged to DoWork as the worker
            // argument.
            try
            {
                //Declaramos el objeto de la tarea en segundo plano
                if (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias != null)
                {
                    // RunWorkerAsync throws InvalidOperationException while the worker is still
                    // busy, so an earlier run is cancelled and waited for first. DoEvents keeps
                    // the UI thread pumping, so that run's queued progress and completion handlers
                    // can execute during the wait. This means Completed also runs for the
                    // cancelled run before the grid is cleared.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    // The worker is created and wired once, on the first call, and reused
                    // afterwards. Later calls therefore never attach the handlers twice.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias = new System.ComponentModel.BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.WorkerSupportsCancellation = true;
                }

                // Clearing happens only after any earlier run has stopped, so the new run starts
                // from an empty grid.
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.Rows.Clear();

                // Both counters start at 0 and the progress bar shows 0 of 0. DoWork sets the real
                // total once it knows the filtered count.
                g_int_TotalRegistrosInsertados_EntradasMercancias = 0;
                g_int_TotalRegistros_EntradasMercancias = 0;

                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercancias;
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercancias;

                // The bool is boxed here and unboxed by DoWork, which casts e.Argument straight to
                // bool.
                g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (System.Exception error)
            {
                Control_Errores.Errores_Log("", error, "P_FacturaCabecera_Auxiliar_Controladora/Rellenar_DataGrid_EntradasMercancias");
            }
        }

        /// <summary>
        /// Método de ejecución de la tarea asíncrona Rellenar_DataGrid_EntradasMercancias - 180604. Optimizar proceso
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The cast needs a bool argument; any other argument throws and is logged.
                var r_bol_Argumentos = ((bool)e.Argument);

                //Recargamos los datos del model si es preciso
                if (r_bol_Argumentos)
                {
                    // The data layer is queried only when a reload is asked for and there are ids.
                    // The query is limited to those ids, the form's company and its active fiscal
                    // year, and returns the configured columns. Without a reload, the list already
                    // in memory is reused.
                    if (g_lst_idsEntradasMercancias != null && g_lst_idsEntradasMercancias.Count > 0)
                    {
                        //Asignarlo al Model
                        List<object> lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = (List<object>)g_obj_COM_EntradasMercanciaCabecera_Datos.Obtener_RegistroListado(((P_Base)g_frm_P_FacturaCabecera_Auxiliar).P_Base_ValoresGenerales.lng_idEmpresa, ((P_Base)g_frm_P_FacturaCabecera_Auxiliar).P_Base_ValoresGenerales.EjercicioActivo.id, g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera, null, null, -1, g_lst_idsEntradasMercancias);

                        // A null result keeps the previous shared list rather than emptying it.
                        if (lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null)
                        {
                            // Cast throws InvalidCastException if any element is not the listing
                            // model type.
                            g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Cast<CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>().ToList();
                        }
                    }
                }

                // The filter runs on every call, with or without a reload, so changing the filters
                // is enough to refresh the grid.
                var lst_Registros = Filtrar_EntradasMercancias();

                if (lst_Registros != null && lst_Registros.Count > 0)
                {
                    // The total is set before the loop, so every progress update can show a
                    // complete denominator.
                    g_int_TotalRegistros_EntradasMercancias = lst_Registros.Count;

                    //Primero vemos que columnas tenemos de tipo número en cadena y vemos si todos los registros pueden ser formateados como número, si no cambiamos el tipo de dato de la columna a cadena
                    foreach (var m_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercancias_Columnas.Where(m => m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.CADENANUMERICA)).ToList())
                    {
                        // Counts the records whose value in this column is null or not numeric,
                        // read by reflection through the property named in Descripcion_Interna.
                        // For example, "12", "A7" and "30" give a count of 1. One such record is
                        // enough to switch the column to CADENA. That keeps Transformar from
                        // calling long.Parse on those values.
                        int nTotalRegistrosNumericos = lst_Registros.Select(m => (m.GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).GetValue(m)).ToList().Where(m => m == null || Selsaro_Aplicacion.General.Funciones.IsNumeric(m.ToString()) == false).Count();

                        //Si la columna esta a null no es numerico con lo que dejamos el valor por defecto
                        if (nTotalRegistrosNumericos > 0)
                        {
                            // The type changes in both the local column list and the listing's
                            // column dictionary. The column definitions are shared, so the change
                            // also holds for later runs.
                            m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.CADENA;
                            // The column key must exist in LISTADO_COLUMNAS. Otherwise
                            // FirstOrDefault gives a default pair whose Value is null, and this
                            // line throws.
                            g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.LISTADO_COLUMNAS().Where(m => m.Key.Equals(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).FirstOrDefault().Value.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.CADENA;
                        }
                    }

                    foreach (var m_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo in lst_Registros)
                    {
                        // Cancellation is checked before each row. Setting e.Cancel marks the run
                        // as cancelled for RunWorkerCompleted, and the rows already reported stay
                        // in the grid.
                        if (((System.ComponentModel.BackgroundWorker)sender).CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            // The shared counter is raised on the worker thread and read by
                            // ProgressChanged on the UI thread for the progress bar. Each row is
                            // built here from the grid's template and handed over as UserState;
                            // the percentage value 2 is not read by the handler.
                            g_int_TotalRegistrosInsertados_EntradasMercancias++;

                            ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_EntradasMercancias(m_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null));

                            // Pauses at least about a millisecond per row, so a thousand rows add
                            // at least about a second to the load.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex_Abortar)
            {
                // Aborts are only logged here; the runtime raises ThreadAbortException again at
                // the end of this catch.
                Control_Errores.Errores_Log("", ex_Abortar, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_DoWork");
            }
            catch (Control_Errores) { }
            catch (System.Exception error)
            {
                // Because errors are caught here, RunWorkerCompleted sees no Error. It still
                // computes totals and sorts whatever rows were added.
                Control_Errores.Errores_Log("", error, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_DoWork");
            }
        }

        /// <summary>
        /// Método de progreso de la tarea asíncrona Rellenar_DataGrid_EntradasMercancias - 180604. Optimizar proceso
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Progress messages can still arrive after the form is closed, so rows are added
                // only while the form is not disposed.
                if (!g_frm_P_FacturaCabecera_Auxiliar.IsDisposed)
                {
                    // Rows are appended in the order they were reported, which is the order of the
                    // filtered list. Any exception in this handler is ignored, and that row is
                    // lost.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.Rows.Add(((DataGridViewRow)e.UserState));

                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercancias;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercancias;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Método de completado de la tarea asíncrona Rellenar_DataGrid_EntradasMercancias - 180604. Optimizar proceso
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after a normal end, a cancellation or a logged error alike. Totals are
                // computed on whatever rows are in the grid, and sorting happens once rather than
                // after every row.
                EntradasMercancias_CalcularTotal();

                g_frm_P_FacturaCabecera_Auxiliar.Ordenar_DataGridView_EntradasMercancias();
            }
            catch (System.Exception error)
            {
                Control_Errores.Errores_Log("", error, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradasMercancias_Completed");
            }
        }

        /// <summary>
        /// Método para transformar un model a un Row de datagridview - 180604. Optimizar proceso
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_EntradasMercancias(INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // When a row is passed in, its cells are overwritten in place. Otherwise a new row is
            // cloned from the grid's template and given cells for the grid's columns.
            DataGridViewRow _obj_DataGridViewRow_Transformar = _obj_DataGridViewRow;

            if (_obj_DataGridViewRow_Transformar == null)
            {
                _obj_DataGridViewRow_Transformar = (DataGridViewRow)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.RowTemplate.Clone();
                _obj_DataGridViewRow_Transformar.CreateCells(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias);
            }

            // nIndex links each column definition to the cell at the same position. The definition
            // list must therefore follow the grid's column order and must not be longer than the
            // row's cells.
            int nIndex = 0;
            foreach (var m_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercancias_Columnas)
            {
                // Every value is read by reflection from the property named in
                // Descripcion_Interna, and the cast must match its declared type. A null date,
                // decimal, long or int leaves the cell untouched, so a reused row keeps its old
                // value there.
                if (m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHANULA))
                {
                    System.Nullable<DateTime> _Valor = (System.Nullable<DateTime>)((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null);

                    if (_Valor.HasValue)
                    {
                        _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = _Valor.Value;
                    }
                }
                else if (m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO))
                {
                    System.Nullable<bool> _Valor = (System.Nullable<bool>)((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null);

                    // True shows "X"; false and null both show an empty string.
                    _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = (_Valor.HasValue && _Valor.Value) ? "X" : "";
                }
                else if (m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMALNULO))
                {
                    System.Nullable<decimal> _Valor = (System.Nullable<decimal>)((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null);

                    if (_Valor.HasValue)
                    {
                        // Assigning the nullable boxes its underlying decimal, so the cell holds a
                        // plain decimal.
                        _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = _Valor;
                    }
                }
                else if (m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMEROLARGONULO))
                {
                    System.Nullable<long> _Valor = (System.Nullable<long>)((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null);

                    if (_Valor.HasValue)
                    {
                        _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = _Valor;
                    }
                }
                else if (m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERONULO))
                {
                    System.Nullable<int> _Valor = (System.Nullable<int>)((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null);

                    if (_Valor.HasValue)
                    {
                        _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = _Valor;
                    }
                }
                else if (m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.CADENANUMERICA))
                {
                    var v_Valor = ((string)((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null));
                    // Numeric strings become longs so they sort as numbers: "0042" becomes 42.
                    // DoWork has already turned the column into CADENA if any filtered record held
                    // a null or non-numeric value there.
                    System.Nullable<long> _Valor = new System.Nullable<long>(long.Parse(v_Valor));

                    if (_Valor.HasValue)
                    {
                        _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = _Valor;
                    }
                }
                else
                {
                    // Strings and all other types are copied as they are, nulls included.
                    _obj_DataGridViewRow_Transformar.Cells[nIndex].Value = ((object)_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo).GetType().GetProperty(m_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo, null);
                }

                nIndex++;
            }

            // Returns the same row object that was passed in when one was given.
            return _obj_DataGridViewRow_Transformar;
        }

        /// <summary>
        /// Método para filtrar la información de las columnas INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo - 180604. Optimizar proceso
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo> Filtrar_EntradasMercancias()
        {
            // A null list gives null, which DoWork treats as having no rows.
            if (g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null)
            {
                if (g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera != null && g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera.Count > 0)
                {
                    // Funciones_Lambda turns the filter dictionary and the listing definition into
                    // a predicate. AsQueryable runs that predicate over the in-memory list, and
                    // ToList returns a new list, so the shared list is not changed.
                    return g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.AsQueryable<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>(g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera, g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar)).ToList();
                }
                else
                {
                    // Without filters the result is still a new list holding every record, so
                    // callers can use it without touching the shared list.
                    return g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.AsQueryable<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>().ToList();
                }
            }
            else
            {
                return null;
            }
        }
        #endregion
        #endregion
    }
}
