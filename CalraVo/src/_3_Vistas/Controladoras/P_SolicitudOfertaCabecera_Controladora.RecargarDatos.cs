/*
 * Reloads a purchase offer request header screen and checks whether its document number is already
 * used. RecargarDatos disables the form, clears the data and starts a reused BackgroundWorker,
 * then blocks on a modal wait form. TareaAsincrona_CargarDatos_DoWork calls CargarDatos on the
 * worker thread, copies any loaded lines into the shared list, and always leaves an
 * INTERNO_ValorDevuelto_Modelo in e.Result. TareaAsincrona_CargarDatos_Completed closes the wait
 * form, re-enables the screen and either exits on failure or rebuilds the tax calculator, grid,
 * amounts and fiscal-year lock. Buscar_CodigoRepetido checks the number within the company, the
 * delegation and the date range of the fiscal year that holds the document date, returning a flag
 * and a message instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region FUNCIONES
        //------------------------------------------
        //------------------------------------------
        //- FUNCIONES
        //------------------------------------------
        //------------------------------------------

        #region PROGRAMA

        #region PRIVATE
        #region INTERNOS
        /// <summary>
        /// Función que comprueba si el nuevo código del registro insertado o editado se repite.
        /// Si es correcto, devuelve un INTERNO_ValorDevuelto_Modelo con "TodoCorrecto" = true. 
        /// Si es incorrecto, devuelve un INTERNO_ValorDevuelto_Modelo con "TodoCorrecto" = false y "Mensaje" = mensaje a mostrar.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Buscar_CodigoRepetido()
        {
            INTERNO_ValorDevuelto_Modelo n_obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true };

            // The screen date is parsed with the exact pattern dd/MM/yyyy and the invariant
            // culture, so text in any other layout throws FormatException. The general catch below
            // logs it and returns the generic error message.
            try
            {

                //Buscamos la fecha en los ejercicios de la empresa
                GEN_EjerciciosActivos_Empresa n_mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(
                   DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture)
                   , g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa
                   );

                // Null means no fiscal year of the company covers the chosen date, so the search
                // is skipped and the missing-years message is returned instead.
                if (n_mdl_GEN_EjerciciosActivos_Empresa != null)
                {

                    // Trimmed so leading or trailing spaces cannot make an existing number look
                    // different.
                    string n_str_Codigo = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim();

                    // The current record's id is passed as the column to exclude, so an edited
                    // record does not match itself; -1 is used when no record model is loaded.
                    // Company, delegation and the year's start and end dates on the fecha column
                    // narrow the search.
                    bool n_bol_CodigoYaExiste = Datos_Generales.Buscar_CodigoRepetido(
                    "COM_SolicitudesOfertaCabecera",
                    "numeroDocumento",
                    n_str_Codigo,
                    "id",
                    g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id : -1,
                    "idEmpresa",
                    g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa,
                    "idDelegacion",
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id,
                    true,
                    "fecha",
                    n_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio,
                    n_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin
                    );

                    if (n_bol_CodigoYaExiste)
                    {
                        n_obj_ValorDevuelto.TodoCorrecto = false;
                        // The message is built from the label text, so it names the field as the
                        // user sees it on screen.
                        n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_SolicitudOfertaCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }

                }
                else
                {
                    n_obj_ValorDevuelto.TodoCorrecto = false;
                    n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }

            }
            catch (Control_Errores)
            {
                //Devolvemos este mensaje para indicar al usuario que ocurrió un error en el procesamiento.
                n_obj_ValorDevuelto.TodoCorrecto = false;
                // Control_Errores is not logged again here, unlike the general exception below.
                n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            catch (Exception ex)
            {
                // Logged with the class and method name as the location before the generic message
                // is returned.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/" + System.Reflection.MethodBase.GetCurrentMethod().Name);

                //Devolvemos este mensaje para indicar al usuario que ocurrió un error en el procesamiento.
                n_obj_ValorDevuelto.TodoCorrecto = false;
                n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }

            return n_obj_ValorDevuelto;
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region ACCIONES Y TAREAS ASINCRONAS      
        #region RECARGAR DATOS

        /// <summary>
        /// Must be called on the UI thread. It does not return until the wait dialog is closed by
        /// the Completed handler or by the catch below.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // The form stays disabled while its data is emptied and reloaded; it is re-enabled
                // in the Completed handler or in the catch.
                g_frm_P_SolicitudOfertaCabecera.Enabled = false;

                // Stays false until the finally of the Completed handler sets it to true.
                g_bol_CargarDatos_Termino = false;

                //Arrancamos el formulario de espera
                g_frm_PE_Esperando = new PE_Esperando();

                //Creamos la TareaAsincrona_CargarDatos
                if (g_obj_TareaAsincrona_CargarDatos == null)
                {
                    // The worker is created once and then reused, and handlers are attached only
                    // here, so repeated reloads do not subscribe them twice.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                else
                {
                    // RunWorkerAsync throws if the worker is still busy, so this pumps UI messages
                    // until a previous load ends and its Completed handler has run.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }

                //Vaciamos datos
                VaciarDatos();

                //Cargamos datos
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                //Mostramos formulario de espera mientras estén realizandose los cáculos
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Restores the form and marks the initial load as finished so a failed start does
                // not leave the screen disabled.
                g_frm_P_SolicitudOfertaCabecera.Enabled = true;
                g_bol_Termino_CargaDatos_Inicial = true;

                //Cerramos la pantalla de espera si se ha llegado a abrir
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Rethrown wrapped in Control_Errores with the generic load message, so the caller
                // handles the error.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_SolicitudOfertaCabecera_Controladora/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);
            }
        }
        #endregion

        #region TAREAA_CARGARDATOS
        /// <summary>
        /// Runs on the worker thread. The finally guarantees e.Result holds a result object even
        /// after an early return or a caught exception.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            //Se devolverá estos valores
            INTERNO_ValorDevuelto_Modelo n_obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo()
            {
                TodoCorrecto = true,
            };

            try
            {
                try
                {
                    //Cargar datos
                    if (!CargarDatos(g_frm_P_SolicitudOfertaCabecera.P_Base_id))
                    {
                        // CargarDatos returned false, so the load is reported as failed without an
                        // exception.
                        n_obj_ValorDevuelto.TodoCorrecto = false;
                        n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                        // This return still passes through the finally, which stores the failure
                        // result.
                        return;
                    }
                    else
                    {
                        // The shared line list is replaced only when both the model and its line
                        // collection are non-null; otherwise it keeps its current value.
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                        {
                            if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.SolicitudOfertaLineas != null)
                            {
                                g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.SolicitudOfertaLineas;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // Logged and turned into a failed result like any other error.
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                    n_obj_ValorDevuelto.TodoCorrecto = false;
                    n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    // Control_Errores is turned into the generic load message without logging
                    // here.
                    n_obj_ValorDevuelto.TodoCorrecto = false;
                    n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                    n_obj_ValorDevuelto.TodoCorrecto = false;
                    n_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            finally
            {
                // Assigned in finally so the Completed handler can always cast e.Result.
                e.Result = n_obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs after DoWork, on the thread that started the worker.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Comprobamos validaciones de ejercicio
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.EJERCICIOCERRADO;

            //Cerramos la pantalla de espera si se ha llegado a abrir
            if (g_frm_PE_Esperando != null)
            {
                // Closing the dialog ends ShowDialog in RecargarDatos, letting that call return.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // Enabled before the result check, so the form is usable again even when the screen is
            // about to exit.
            g_frm_P_SolicitudOfertaCabecera.Enabled = true;

            // The closure state was preset to EJERCICIOCERRADO above, so any failure in this block
            // leaves it closed and the finally calls Mostrar_CerradoAbierto.
            try
            {
                //Obtenemos los datos de la función Buscar.
                INTERNO_ValorDevuelto_Modelo n_obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // A failed load shows the stored message and exits the screen; the finally below
                // still runs.
                if (!n_obj_ValorDevuelto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(n_obj_ValorDevuelto.Mensaje);
                    g_frm_P_SolicitudOfertaCabecera.Salir_P_Base();
                    return;
                }

                //Si tenemos lineas deshabilitamos cosas
                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null)
                {
                    // A non-empty line list locks the delegation. An empty or null list leaves the
                    // control as it was, since nothing here enables it.
                    if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                    {
                        // The steps that follow build the tax calculator from the loaded header's
                        // supplier, date and company. They then sort the grid, reset the
                        // header-change flag, evaluate the fiscal-year closure, fill the lines
                        // grid and update amounts, in that order.
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Enabled = false;
                    }
                }


                //Inicializamos el objeto globlal de cáculos de impuestos
                //Proveedor, Fecha de Documento e idEmpresa
                g_obj_VentasCompras_Impuestos_Calculos = new VentasCompras_Impuestos_Calculos(
                                                                Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                                                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor,
                                                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha,
                                                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa
                                                           );

                //Ordenamos data
                g_frm_P_SolicitudOfertaCabecera.Ordenar_DataGridView_SolicitudOfertaLinea();

                //Reiniciamos el valor que comprueba si el usuario a cambiado alguna dato en la cabecera que afecta a los datos de las lineas
                g_bol_ModificacionDatosAfectaLineas = false;

                //Comprobamos las fechas del ejercicio actual
                g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(
                            g_frm_P_SolicitudOfertaCabecera,
                            g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.EjercicioActivo,
                            g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                            g_frm_P_SolicitudOfertaCabecera.Selsaro_Label_SinColor_Advertencia_Ejercicio,
                            g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha
                            );

                //Rellenamos el datagrid de numero de lineas de la solicitud ojerta
                Rellenar_DataGrid_SolicitudOfertaLinea();

                //Calculamos el Importe y los Impuestos
                Actualizar_ImportesImpuestos(
                     true,
                     false
                    );

                //Recargamos la información en los árboles secundarios
                g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.RecargarSeleccionNodo();
            }
            catch (Exception ex)
            {
                // Any error while rebuilding the screen is logged, reported with the generic load
                // message, and the screen is exited.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_SolicitudOfertaCabecera.Salir_P_Base();
            }
            finally
            {
                //Ponemos el foco en el Proveedor
                Funciones.Poner_Foco_Objeto(
                    g_frm_P_SolicitudOfertaCabecera,
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo
                    );

                // Set whether or not the load succeeded, marking that this reload has finished.
                g_bol_CargarDatos_Termino = true;

                // A closed year goes to Mostrar_CerradoAbierto. Otherwise the equivalence
                // surcharge checkbox follows the fiscal year found by date.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.EJERCICIOCERRADO))
                {
                    Mostrar_CerradoAbierto();
                }
                else
                {
                    if (g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo == true)
                    {
                        // Enabled only when the year found by date exists and has recargo set to
                        // true.
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                    }
                    else
                    {
                        // A null year or a recargo that is not true disables the checkbox.
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
