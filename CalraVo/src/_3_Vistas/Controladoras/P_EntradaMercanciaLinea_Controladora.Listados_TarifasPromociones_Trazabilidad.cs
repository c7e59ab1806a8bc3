using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region "Tarifas Promociones"
        /// <summary>
        /// Método que recorre las tarifas y promociones y con ellas actualizamos la barra de progreso que lleve
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The total comes from the whole list, while the loop below counts up to it, so a
                // full run ends with the bar at total out of total. The inserted-rows counter is
                // not reset anywhere in this method, so repeated fills depend on the caller
                // resetting it.
                g_int_TotalRegistros_TarifasPromociones = g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Count;

                // Rows are sent in Orden order, so the grid receives them in that sequence one
                // ReportProgress call at a time.
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo r in g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.OrderBy(m => m.Orden))
                {
                    if (((System.ComponentModel.BackgroundWorker)(sender)).CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    g_int_TotalRegistrosInsertados_TarifasPromociones += 1;
                    ((System.ComponentModel.BackgroundWorker)(sender)).ReportProgress(2, Transformar_Modelo_A_Row_TarifaPromocion(r, null));
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork");
            }
            catch (Control_Errores)
            {
                // No hacemos nada ya que el error ha sido controlado y gestionado
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork");
            }
        }

        /// <summary>
        /// Método que recibe el evento que acompaña al trabajo asincrono y visualiza la barra de progreso
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // The UserState is the row built in DoWork, and adding it here runs on the UI
                // thread. The total is set again on every report because DoWork sets the count
                // before the first report.
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Add((System.Windows.Forms.DataGridViewRow)(e.UserState));

                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
            }
            catch (Exception)
            {
                // En el caso de error podría ser porque el formulario se ha cerrado sin parar el proceso asincrono
            }
        }

        /// <summary>
        /// Método que se lanza al terminar la tarea asincrona
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Transforma un modelo registro por listado a un registro de un datagrid
        /// </summary>
        /// <param name="_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo"> Modelo del registro a listar </param>
        /// <param name="_obj_DataGridViewRow"> Registro del DataGrid que vamos a llenar </param>
        /// <returns> Registro de datagrid que vamos a listar </returns>
        public System.Windows.Forms.DataGridViewRow Transformar_Modelo_A_Row_TarifaPromocion(INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, System.Windows.Forms.DataGridViewRow _obj_DataGridViewRow)
        {
            System.Windows.Forms.DataGridViewRow _Resultado = _obj_DataGridViewRow;

            if (_Resultado == null)
            {
                // A null row argument means a new row is built from a clone of the template, with
                // cells created for this grid's columns. If a row is passed in, its existing cells
                // are overwritten instead.
                _Resultado = (DataGridViewRow)g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.RowTemplate.Clone();
                _Resultado.CreateCells(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones);
            }

            // Cells are filled by position, so the column list must list its entries in the same
            // order as the grid's columns, and must have no more entries than there are columns.
            int _int_IndiceColumnaDGV = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo r in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas)
            {
                if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    // Each value is read by reflection using the property named in
                    // Descripcion_Interna. The property must exist on the model type and its type
                    // must match the cast chosen by TipoDato.
                    DateTime? _dte_ValorFecha = (DateTime?)(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo));

                    if (_dte_ValorFecha.HasValue)
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _dte_ValorFecha.Value;
                    }
                    else
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = null;
                    }
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Logico))
                {
                    bool? _bln_ValorBool = (bool?)(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo));

                    // A logical value becomes "X" only when it is true. False and null both show
                    // as an empty string.
                    _Resultado.Cells[_int_IndiceColumnaDGV].Value = (_bln_ValorBool.HasValue && _bln_ValorBool.Value ? "X" : "");
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                {
                    decimal? _dec_ValorDecimal = (decimal?)(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo));
                    if (_dec_ValorDecimal.HasValue)
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _dec_ValorDecimal;
                    }
                    else
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = null;
                    }
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NumericoLargo))
                {
                    long? _int_ValorLong = (long?)(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo));
                    if (_int_ValorLong.HasValue)
                    {
                        // A null long is not written, so a row passed in for reuse keeps its
                        // earlier value in this cell. The Fecha and Decimal branches write null
                        // instead.
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _int_ValorLong;
                    }
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NumericoEntero))
                {
                    int? _int_ValorInt = (int?)(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo));
                    if (_int_ValorInt.HasValue)
                    {
                        // A null int is likewise not written, with the same effect on a reused
                        // row.
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _int_ValorInt;
                    }
                }
                else
                {
                    _Resultado.Cells[_int_IndiceColumnaDGV].Value = _mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo);
                }

                _int_IndiceColumnaDGV += 1;
            }
            return _Resultado;
        }

        #endregion

        #region "Tarifas Promociones- Borrado"
        /// <summary>
        /// Metodo con el que levanto una tarea asincrona de borrado de la TarifaPromocion actual
        /// </summary>
        public void TarifasPromociones_BorrarDatos(List<long> _lst_IdsABorrar)
        {
            try
            {
                // The form is disabled before the modal wait window opens. Both the Completed
                // handler and the catch below turn it back on.
                g_frm_P_EntradaMercanciaLinea.Enabled = false;

                // Mostramos la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork);
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_TarifasPromociones_BorrarDatos_Completed);
                // The worker starts before ShowDialog. ShowDialog blocks here but keeps pumping
                // messages, so the Completed handler can run and dispose the wait window, which
                // ends the dialog.
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.RunWorkerAsync(_lst_IdsABorrar);

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Cerramos el mensaje de espera en el caso que siga abierto
                if (!g_frm_PE_Esperando.IsDisposed)
                {
                    g_frm_PE_Esperando.Dispose();
                }

                g_frm_P_EntradaMercanciaLinea.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TarifasPromociones_BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Método que recibe el evento que acompaña a la tarea de asincrona de Borrado de los datos y realiza el trabajo
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // The argument is the id list passed to RunWorkerAsync by
                // TarifasPromociones_BorrarDatos.
                List<long> _lst_idsABorrar = (List<long>)e.Argument;

                _mdl_INTERNO_ValorDevuelto_Modelo = TarifasPromociones_BorrarDatos_Final(_lst_idsABorrar);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // A result is always assigned, even on an exception, so Completed can always cast
                // e.Result to INTERNO_ValorDevuelto_Modelo.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Método que culmina una vez terminada de procesar la asincronía y ve si ha saltando un error
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_TarifasPromociones_BorrarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Cerramos el mensaje de espera
            if (!g_frm_PE_Esperando.IsDisposed)
            {
                g_frm_PE_Esperando.Dispose();
            }

            g_frm_P_EntradaMercanciaLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!_Resultado.TodoCorrecto)
                {
                    // Mostramos el mensaje de error
                    if (_Resultado.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_Resultado.Mensaje);

                        if (_Resultado.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, _Resultado.Objeto);
                        }
                    }
                }
                else
                {
                    // Only a successful deletion reaches Cambio_TarifaPromocion.
                    Cambio_TarifaPromocion();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Metodo que realiza el trabajo de borrado de las tarifas y promociones
        /// </summary>
        /// <param name="_lst_idsABorrar"> Identificadores a borrar </param>
        /// <returns>Resultado de la operación de borrado</returns>
        private INTERNO_ValorDevuelto_Modelo TarifasPromociones_BorrarDatos_Final(List<long> _lst_idsABorrar)
        {
            var _Resultado = new INTERNO_ValorDevuelto_Modelo();
            _Resultado.TodoCorrecto = true;

            try
            {
                g_obj_VentasCompras_Calculos.Cambio_TarifaPromocion_Borrar(_lst_idsABorrar);
            }
            catch (Control_Errores)
            {
                _Resultado.TodoCorrecto = false;
                _Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TarifasPromociones_BorrarDatos_Final");
                _Resultado.TodoCorrecto = false;
                _Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _Resultado;
        }
        #endregion

        #region "Entradas Mercancias Lineas Trazabilidad"
        /// <summary>
        /// Levando una tarea asincrona que muestra con DataGridView
        /// </summary>
        public void Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad()
        {
            try
            {
                // When the worker already exists, its event handlers are already attached and are
                // not attached again. Only the first call creates the worker and wires DoWork,
                // ProgressChanged and RunWorkerCompleted, so each event fires once per run.
                if (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad != null)
                {
                    // Paramos el proceso asincrono que esté corriendo
                    // Importante, tiene que esperar a que se pare para continuar
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.CancelAsync();

                    // The loop pumps the message queue with DoEvents until the previous run really
                    // ends. Without it, calling RunWorkerAsync on a BackgroundWorker that is still
                    // busy throws InvalidOperationException. The pumping also lets that run's
                    // pending ProgressChanged and RunWorkerCompleted events reach the UI thread
                    // first.
                    while (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // Instanciamos la tarea asincrona
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.WorkerSupportsCancellation = true;
                }

                // Seteamos las variables de seguimiento imprescindibles para controlar el proceso del Porcentaje
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Clear();

                // Both counters start again at zero because DoWork only ever adds to them.
                // Resetting the progress bar to 0 of 0 means a filter that matches nothing leaves
                // the bar empty instead of showing the last total.
                g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad = 0;
                g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad = 0;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad;

                // Levanto la tarea asincrona con los datos necesarios
                g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad");
            }
        }

        /// <summary>
        /// Método que Se lanza automaticamente cuando se llama al método Rellenar_DataGrid de manera asincrono
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Establezco los registros recibidos en la lista que será tratada para poder filtrar, paginar, etc..
                List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _lst_EntradasMercanciasLineas_Trazabilidad_Listado = Filtrar_EntradasMercanciasLineas_Trazabilidad();

                // Verificamos que exista algún registro a mostrar
                if (_lst_EntradasMercanciasLineas_Trazabilidad_Listado != null && _lst_EntradasMercanciasLineas_Trazabilidad_Listado.Count > 0)
                {
                    // Establezco la cuenta de los registros a recorrer
                    g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad = _lst_EntradasMercanciasLineas_Trazabilidad_Listado.Count;

                    // Tratamiento específico para los campos de tipo caracter, ya que pueden ser distintos tipos de datos durante el listado:
                    // si alguno de los valores no es numérico, la columna pasa a ser alfanumérica
                    var _lst_ListadoColumnasDatosAttributos_TipoString_ArticulosYTallas = from m in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas
                                                                                          .Where(m => m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Caracter))
                                                                                          select m;

                    foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in _lst_ListadoColumnasDatosAttributos_TipoString_ArticulosYTallas.ToList())
                    {
                        // Counts, for one text-type column, the rows whose value does not read as
                        // numeric. A single such row is enough to reclassify the whole column, so
                        // a column stays numeric only when every listed value passes
                        // Funciones.IsNumeric. The count runs over the filtered list, so the
                        // decision can change when the filters change.
                        var _Tipo_No_Numericos = _lst_EntradasMercanciasLineas_Trazabilidad_Listado.Select(m => m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m)).ToList().Where(m => !Funciones.IsNumeric(m.ToString())).Count();

                        if (_Tipo_No_Numericos > 0)
                        {
                            // Ponemos la columna de tipo Alfanumerico
                            mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.Alfanumerico;

                            // reflejamos ese cambio en el lista que controla las columnas en este listado particular
                            g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_COLUMNAS().Where(m => m.Key.Equals(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).FirstOrDefault().Value.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.Alfanumerico;
                        }
                    }

                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo r in _lst_EntradasMercanciasLineas_Trazabilidad_Listado)
                    {
                        // Cancellation is checked once per row. A cancel therefore takes effect
                        // between rows, and the rows already reported stay queued for the grid.
                        if (((System.ComponentModel.BackgroundWorker)(sender)).CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The counter goes up before ReportProgress. ProgressChanged reads it on
                        // the UI thread, so the bar shows the number of rows handed over, which
                        // can run ahead of the rows already added to the grid.
                        g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad += 1;
                        ((System.ComponentModel.BackgroundWorker)(sender)).ReportProgress(2, Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(r, null));
                        // The one-millisecond pause spaces out the ReportProgress calls. This
                        // gives the UI thread time to add each row and repaint between them.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Setting Cancel here makes Completed skip the sorting and the tree refresh.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                // No hacemos nada ya que el error ha sido controlado y gestionado
                e.Cancel = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Método que recibe el evento que acompaña al trabajo asincrono y visualiza la barra de progreso
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Add((System.Windows.Forms.DataGridViewRow)(e.UserState));

                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad;
            }
            catch (Exception)
            {
                // En el caso de error podría ser porque el formulario se ha cerrado sin parar el proceso asincrono
            }
        }

        /// <summary>
        /// Método que controla si ha saltado alguna excepción y culmina el proceso
        /// </summary>
        /// <param name="sender"> Objeto origen del evento </param>
        /// <param name="e">Datos del argumento del evento</param>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Sorting and the supplier-tree refresh happen only after a run that was not
            // cancelled. A run stopped because a new fill started leaves that work to the new run.
            if (!e.Cancelled)
            {
                // Ordenamos el datagridview
                g_frm_P_EntradaMercanciaLinea.EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView();
                ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
            }
        }

        /// <summary>
        /// Transforma un modelo registro por listado a un registro de un datagrid
        /// </summary>
        /// <param name="_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo"> Modelo del registro a listar </param>
        /// <param name="_obj_DataGridViewRow"> Registro del DataGrid que vamos a llenar </param>
        /// <returns> Registro de datagrid que vamos a listar </returns>
        public System.Windows.Forms.DataGridViewRow Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, System.Windows.Forms.DataGridViewRow _obj_DataGridViewRow)
        {
            System.Windows.Forms.DataGridViewRow _Resultado = _obj_DataGridViewRow;

            if (_Resultado == null)
            {
                _Resultado = (DataGridViewRow)g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.RowTemplate.Clone();
                _Resultado.CreateCells(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad);
            }

            int _int_IndiceColumnaDGV = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo r in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas)
            {
                if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    DateTime? _dte_ValorFecha = (DateTime?)(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo));

                    if (_dte_ValorFecha.HasValue)
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _dte_ValorFecha.Value;
                    }
                    else
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = null;
                    }
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Logico))
                {
                    bool? _bln_ValorBool = (bool?)(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo));

                    _Resultado.Cells[_int_IndiceColumnaDGV].Value = (_bln_ValorBool.HasValue && _bln_ValorBool.Value ? "X" : "");
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                {
                    decimal? _dec_ValorDecimal = (decimal?)(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo));
                    if (_dec_ValorDecimal.HasValue)
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _dec_ValorDecimal;
                    }
                    else
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = null;
                    }
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NumericoLargo))
                {
                    long? _int_ValorLong = (long?)(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo));
                    if (_int_ValorLong.HasValue)
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _int_ValorLong;
                    }
                }
                else if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NumericoEntero))
                {
                    int? _int_ValorInt = (int?)(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo));
                    if (_int_ValorInt.HasValue)
                    {
                        _Resultado.Cells[_int_IndiceColumnaDGV].Value = _int_ValorInt;
                    }
                }
                else
                {
                    _Resultado.Cells[_int_IndiceColumnaDGV].Value = _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(r.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo);
                }

                _int_IndiceColumnaDGV += 1;
            }
            return _Resultado;
        }

        /// <summary>
        /// Método que realiza el filtrado de los registros de trazabilidad con los filtros establecidos
        /// </summary>
        /// <returns> Devuelve lista de objetos INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo</returns>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Filtrar_EntradasMercanciasLineas_Trazabilidad()
        {
            // With no filters the stored list itself is returned rather than a copy. With filters,
            // a new list is built from a lambda expression formed from the filter dictionary and
            // the listing's column definitions.
            List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _Resultado = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo;

            // Filtrado
            if (g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad != null && g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad.Count > 0)
            {
                _Resultado = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad, g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad)).ToList();
            }

            return _Resultado;
        }
        #endregion
    }
}
