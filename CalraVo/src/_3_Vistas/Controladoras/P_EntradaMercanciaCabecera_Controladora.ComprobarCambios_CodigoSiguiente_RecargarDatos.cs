using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region FUNCIONES
        //      Función - Comprobar si hay datos cambiados en la pantalla y en ese caso pregunta si se quiere rebotar
        /// <summary>
        /// Comprueba que no se haya cambiado el registro. Si se ha cambiado pregunta para guardarlo
        /// </summary>
        public Boolean ComprobarCambios()
        {
            // Nothing changed on screen means there is nothing to lose, so the caller may continue
            // without asking.
            if (g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos();
                    // Blocks until the background save finishes, pumping the message loop so the
                    // UI keeps handling events; the result flag is only meaningful once the worker
                    // has stopped.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    // Returns the save outcome, so a failed save makes the caller stay on the
                    // record; if the user declines to save, the method falls through and returns
                    // true, discarding the changes.
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }
        //      Función - Comprobar si hay datos cambiados en la parte cabecera de la pantalla
        /// <summary>
        /// Comprueba que no se haya cambiado el registro. Si se ha cambiado pregunta para guardarlo. NO PREGUNTA NADA. GUARDA
        /// </summary>
        public Boolean ComprobarCambios_AfectaLineas()
        {
            // Unlike ComprobarCambios, this saves without asking, because header changes that
            // affect the lines must be stored before the lines are worked on.
            if (g_bol_ModificacionDatosAfectaLineas)
            {
                GrabarDatos();
                // Waits for the background save in the same way, pumping events until the worker
                // is no longer busy.
                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();

                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            return true;
        }

        //      Función - Buscar codigo siguiente
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // Buscar el ejercicio del almacen seleccionado
                GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa
                    (
                        DateTime.ParseExact(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                        g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa
                    );
                // The document number is numbered within a fiscal year, so without an active
                // fiscal year covering the warehouse date there is no range to search and no
                // number can be proposed.
                if (mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    // Buscar el siguiente codigo
                    string str_Codigo = Datos_Generales.Buscar_CodigoSiguiente_Numerico
                        (
                            "COM_EntradasMercanciaCabecera",                                    //NombreTabla
                            "numeroDocumento",                                                  //NombreCodigo
                            "idEmpresa", g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa,           //NombreFiltro, ValorFiltro
                            "idDelegacion", g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id, true,                   //NombreFiltro, ValorFiltro, ComprobarQueTieneOtroFiltro
                            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_MaxLength,         //LongitudNuevoCodigo
                            "fecha", mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin
                        );
                    // "-1" is the value returned when no further number fits the field's maximum
                    // length, so it is reported as a limit reached instead of being written into
                    // the TextBox.
                    if (!str_Codigo.Equals("-1"))
                    {
                        // Rellenar TextBox con el codigo siguiente
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text = str_Codigo;
                    }
                    else
                    {
                        // Mensaje de limite de codigos alcanzado
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        // The message names the field using the label's current text, so it
                        // follows whatever caption the form shows.
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    // The date has no fiscal year for this company, which is reported instead of
                    // proposing a number.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores has already been raised by lower layers, so it is not logged
                // again here; only the user message is set.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                // Any other exception is logged here with this method's location before the
                // generic message is returned.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Buscar_CodigoSiguiente");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        //      Función - Comprobar codigo repetido
        private INTERNO_ValorDevuelto_Modelo Buscar_CodigoRepetido()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // Buscar el ejercicio del almacen seleccionado
                GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa
                    (
                        DateTime.ParseExact(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                        g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa
                    );
                if (mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    // Comprobar si hay otro codigo igual
                    string str_Codigo = g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // The current record's id is excluded so that a record does not clash with its
                    // own number; a new record passes -1, which is taken to match no stored id.
                    // The search is limited to the same company, branch and fiscal year date
                    // range, so the same number may appear in another year or branch.
                    Boolean bol_Encontrado = Datos_Generales.Buscar_CodigoRepetido
                        (
                            "COM_EntradasMercanciaCabecera", "numeroDocumento", str_Codigo, "id", g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id : -1,
                            "idEmpresa", g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa,
                            "idDelegacion", g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id, true,
                            "fecha", mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin
                        );
                    // A match means another receipt in the same scope already uses this number.
                    if (bol_Encontrado)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Buscar_CodigoRepetido");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }


        //      Función - Crear el thread para cargar los datos y cargarlos
        /// <summary>
        /// Crea un Thread para cargar los datos asincronamente. Esto hara que despues de guardar los datos se puedan cargar los del ultimo registro sin casIndexOuteOfrangeException
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // The form is disabled while loading so the user cannot edit data that VaciarDatos
                // is about to clear and the worker is about to refill.
                g_frm_P_EntradaMercanciaCabecera.Enabled = false;
                g_bol_CargarDatos_Termino = false;
                g_frm_PE_Esperando = new PE_Esperando();

                // Si el BW no se ha inicializado, asignarle los eventos
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // A load that is still running is allowed to finish before a new one starts,
                    // because RunWorkerAsync on a busy BackgroundWorker throws
                    // InvalidOperationException.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // The worker is created and its handlers attached only once; attaching them on
                    // every reload would make each event run several times.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                // The screen is cleared before the worker starts, so fields from the previous
                // record never remain next to the new one.
                VaciarDatos();

                // Mandar ejecutar el thread
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // ShowDialog blocks here while still pumping messages; the Completed handler
                // closes this wait form, and that returns control.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                g_frm_P_EntradaMercanciaCabecera.Enabled = true;
                // On failure the initial-load flag is set anyway so code waiting on it is not left
                // stuck.
                g_bol_Termino_CargaDatos_Inicial = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // Rethrown as Control_Errores so callers that catch Control_Errores show the load
                // error without logging it twice.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_EntradaMercanciaCabecera_Controladora/RecargarDatos", true);
            }
        }
        //      Función - thread para cargar los datos asincronamente
        /// <summary>
        /// Thread para la tarea de cargar los datos en un hilo
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Para comprobar que todo ha ido bien se utilizara la clase creada de INTERNO_ValorDevuelto_Modelo este contendra un bol y si viene true es que todo ha ido bien y si no el string de error
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            // Si se produce una exception el value es true asi no petaria y se mostraria un mensaje cuando el todo ha ido bien
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                try
                {
                    // False from CargarDatos means the record for P_Base_id could not be loaded,
                    // and the screen is then closed in the Completed handler.
                    if (!CargarDatos(g_frm_P_EntradaMercanciaCabecera.P_Base_id))
                    {
                        // Poner la variable de error a valor false, y en el mensaje poner el error de no encontrar los datos de la pantalla . . .
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                    }
                    else
                    {
                        if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                        {
                            // Traspasar los datos
                            if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.EntradaMercanciaLineas != null)
                            {
                                // The lines list is replaced only when the loaded header brings
                                // lines; otherwise the list left by VaciarDatos stays.
                                g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.EntradaMercanciaLineas;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // A thread abort is logged and reported as a failed load, so the Completed
                    // handler still receives a result.
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            finally
            {
                // Setting Result in finally guarantees the Completed handler always gets a model
                // to cast, whatever happened above.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        //      Función - Thread cargar datos completado
        /// <summary>
        /// Thread para la tarea de cuando se han cargado los datos en un hilo
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Reset before anything else so that when loading fails, the finally block takes the
            // no-lock branch and shows the open or closed state.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SINMENSAJE_SINBLOQUEO;
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_EntradaMercanciaCabecera.Enabled = true;
            try
            {
                try
                {
                    // Comprobar si todo es correcto en el hilo
                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                    // A failed load shows its message and leaves the screen instead of showing a
                    // partly filled record.
                    if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                        g_frm_P_EntradaMercanciaCabecera.Salir_P_Base();
                    }
                    else
                    {
                        //Bloquear el F3 Delegacion si ya tiene lineas
                        if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                        {
                            // Once lines exist the branch is locked, since the lines and the
                            // document numbering depend on it.
                            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Enabled = false;
                        }

                        // Cargar la clase de impuestos
                        g_obj_VentasCompras_Impuestos_Calculos = new VentasCompras_Impuestos_Calculos
                            (
                                Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa
                            );

                        // Poner orden al datagridview
                        g_frm_P_EntradaMercanciaCabecera.Ordenar_DataGridView_EntradaMercanciaLinea();
                        // Cleared after loading so that the freshly loaded state does not count as
                        // a change that forces a save.
                        g_bol_ModificacionDatosAfectaLineas = false;

                        // Comprobar si las fechas estan cerradas
                        g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre
                            (
                                g_frm_P_EntradaMercanciaCabecera, g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha, 0
                            );

                        // Rellenar datagridview
                        Rellenar_DataGrid_EntradaMercanciaLinea();

                        //Actualizar importes de impuestos
                        Actualizar_ImportesImpuestos(true, false);

                        //Recargar arbol secundario
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.RecargarSeleccionNodo();
                    }
                }
                catch (Exception ex)
                {
                    // Si se produce algun error al recibir los datos de la pantalla salir de la pantalla
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_CargarDatos_Completed");
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    g_frm_P_EntradaMercanciaCabecera.Salir_P_Base();
                }
            }
            finally
            {
                //Estableciendo foco
                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaCabecera, g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                g_bol_CargarDatos_Termino = true;
                // When no lock was applied, whether because the year is open or because loading
                // failed before the check, only the open or closed state is shown; otherwise the
                // equivalence surcharge box is switched on only when the fiscal year for the date
                // allows it.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SINMENSAJE_SINBLOQUEO))
                {
                    Mostrar_CerradoAbierto();
                }
                else
                {
                    // Habilitar o no checkbox de recargo de equivalencia
                    if (g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo == true)
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                    }

                }
            }
        }
        #endregion
    }
}
