/*
 * Drives the goods-receipt line screen. It points the secondary tree at the chosen supplier,
 * article and lot, resets the screen for a blank line, and asks whether to save pending changes.
 * It also reloads the line on a BackgroundWorker behind a modal wait dialog. RecargarDatos
 * disables the form, clears state with VaciarDatos, starts the worker and blocks in ShowDialog.
 * DoWork loads the models and lot lists into shared g_ fields and hands back an
 * INTERNO_ValorDevuelto_Modelo, then Completed closes the dialog and either paints the screen or
 * reports the error and leaves. Both save checks depend on GrabarDatos setting
 * g_bol_GrabarDatos_TerminoCorrectamente before its worker stops being busy.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Calculos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region "ARBOLSECUNDARIO"

        /// <summary>
        /// Sets the tree's supplier, takes the article from the article selector, and takes the lot
        /// from the selected traceability row. It then reloads the node selection. Errors are only
        /// logged, so the caller never sees a failure here.
        /// </summary>
        public void ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(long lng_idProveedor)
        {
            try
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id;
                
                //Comprobación de que es una linea seleccionada
               if (g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows != null && g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows.Count > 0 && g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value != null && !g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value.ToString().Equals("-1"))
                {
                    // The grid's "id" cell holds the traceability row id. For example, "42"
                    // becomes 42, and the tree gets the idArticulo_Trazabilidad of the list entry
                    // whose id is 42.
                    long lng_idEntradaMercanciaLineaTrazabilidad = long.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value.ToString());
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Where(x => x.id.Equals(lng_idEntradaMercanciaLineaTrazabilidad)).FirstOrDefault().idArticulo_Trazabilidad;
                }
                else
                {
                    // Used when no row is selected, the id cell is empty, or the row is the
                    // unsaved "-1" row, so the tree shows no lot.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = -1;
                }
                // Runs only after all three ids are set, so the tree reselects from a consistent
                // supplier, article and lot.
                g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.RecargarSeleccionNodo();
            }
            catch (System.Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_ControladoraArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad");
            }
        }

        #endregion

        #region "FUNCIONES ESTANDAR"

        /// <summary>
        /// Puts the screen into a blank-line state. It drops the loaded line model and resets both
        /// initial line numbers to -1. It loads the default purchase type, clears article data and
        /// both lot lists, rebuilds the price calculator from the header, and strips any suffix
        /// from the title.
        /// </summary>
        public void VaciarDatos()
        {
            g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = null;
            g_int_NumeroLinea_Principal_Inicial = -1;
            g_int_NumeroLinea_Relacionado_Inicial = -1;
            // Una línea en blanco no tiene número: el de la línea grabada que se mostraba no pasa a la siguiente.
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text = "";

            // When no default purchase type is found, the selector keeps whatever it showed
            // before.
            g_mdl_GEN_TiposCompraVenta_SELECCIONADA = Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));
            if (g_mdl_GEN_TiposCompraVenta_SELECCIONADA != null)
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.codigo;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.descripcion;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.fechaBorrado;
            }

            CambioArticulo_VaciarDatos(true, true);
            // Ni los lotes de la línea anterior: se sumaban a los de la nueva (Trazado y su comprobación). Se vacían aquí, pues
            // CambioArticulo_VaciarDatos aún los lee para el árbol secundario con el lote seleccionado en la rejilla.
            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = null;
            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = null;

            // A fresh calculator per blank line, built from the header's supplier, date and
            // company, plus the supplier's general discount or 0 when it has none. The header
            // model and its MAE_Proveedores must already be loaded.
            g_obj_VentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0);

            // Cuts the title at the first " [". For example, "Screen [L3]" becomes "Screen". A
            // title without that marker is left unchanged.
            if (g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla = g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
            }
            // The menu bar shows the form's Tag, so Tag must be set before this runs.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_EntradaMercanciaLinea.Tag.ToString());
        }

        /// <summary>
        /// Returns true when nothing changed or the user declines to save. Otherwise it saves and
        /// returns the save's own success flag.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos(false);

                    if (g_obj_TareaAsincrona_GrabarDatos != null)
                    {
                        // Pumps messages while the save worker runs, so the form keeps painting
                        // and the save's completion handling can run on this thread before the
                        // flag is read.
                        while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                            Application.DoEvents();
                    }
                    else
                    {
                        // No save worker means GrabarDatos started nothing to wait for, so this
                        // counts as a failed save.
                        g_bol_GrabarDatos_TerminoCorrectamente = false;
                    }
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Same wait-and-report as ComprobarCambios, but it saves without asking. It runs only when
        /// an edit touched traceability, a flag that a successful load clears.
        /// </summary>
        public bool ComprobarCambios_AfectaTrazabilidad()
        {
            if (g_bol_ModificacionDatosAfectaTrazabilidad)
            {
                GrabarDatos(false);

                if (g_obj_TareaAsincrona_GrabarDatos != null)
                {
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            else
            {
                return true;
            }
        }

        public void RecargarDatos()
        {
            try
            {
                g_frm_P_EntradaMercanciaLinea.Enabled = false;
                g_bol_CargarDatos_Termino = false;

                g_frm_PE_Esperando = new PE_Esperando();


                // An existing worker is reused with its handlers already attached, after waiting
                // for any running load. Attaching them again would run each handler twice per
                // load.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_CargarDatos_ProgressChanged);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_CargarDatos.WorkerSupportsCancellation = true;
                }

                // Clears state on the UI thread before the worker starts. DoWork fills the lot
                // lists that VaciarDatos nulls, so clearing afterwards could wipe freshly loaded
                // lots.
                VaciarDatos();

                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // Blocks here until the Completed handler closes the dialog. The dialog's message
                // loop is what lets that handler run on this thread.
                g_frm_PE_Esperando.ShowDialog();

            }
            catch (Exception ex)
            {
                // Undoes the disabled form and the open dialog before rethrowing, so a failed
                // start does not leave the screen locked.
                g_frm_P_EntradaMercanciaLinea.Enabled = true;
                g_bol_CargarDatos_Termino = true;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_EntradaMercanciaLinea_Controladora/RecargarDatos", true);
            }
        }

        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo vlr_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            vlr_ValorDevuelto.TodoCorrecto = true;

            try
            {
                if (!CargarDatos_EnModelos(g_frm_P_EntradaMercanciaLinea.P_Base_id))
                {
                    vlr_ValorDevuelto.TodoCorrecto = false;
                    vlr_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                else if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    // The main lot list is taken as loaded, even if empty. The promotion list is
                    // copied only when it has entries; otherwise it stays null from VaciarDatos.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.EntradaMercanciaTrazabilidades != null)
                    {
                        g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.EntradaMercanciaTrazabilidades;
                    }
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                    {
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.EntradaMercanciaTrazabilidades != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.EntradaMercanciaTrazabilidades.Count > 0)
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.EntradaMercanciaTrazabilidades;
                        }
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                vlr_ValorDevuelto.TodoCorrecto = false;
                vlr_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here; it is only turned into the failure result.
                vlr_ValorDevuelto.TodoCorrecto = false;
                vlr_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                vlr_ValorDevuelto.TodoCorrecto = false;
                vlr_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = vlr_ValorDevuelto;
            }
        }

        private void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It closes the wait dialog and re-enables the form
        /// first, so a later exception cannot leave the screen blocked.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_EntradaMercanciaLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo vlr_IntermedioDatos = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!vlr_IntermedioDatos.TodoCorrecto)
                {
                    // A failure with a blank message shows nothing and keeps the screen open. A
                    // failure with text shows it and closes the screen.
                    if (vlr_IntermedioDatos.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(vlr_IntermedioDatos.Mensaje);
                        g_frm_P_EntradaMercanciaLinea.Salir_P_Base();
                    }
                }
                else
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Enabled = true;
                    CargarDatos_EnPantalla();

                    // Cleared after painting, so freshly loaded data does not count as a
                    // traceability edit that ComprobarCambios_AfectaTrazabilidad would save.
                    g_bol_ModificacionDatosAfectaTrazabilidad = false;

                    // Both totals panels follow the packaging panel's visibility, and then each
                    // lot grid is filled from its list.
                    MostrarOcultar_Resumen_Totales_Trazabilidad(g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible);
                    Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad();

                    MostrarOcultar_Resumen_Totales_Trazabilidad_ArticuloEnPromocion(g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible);
                    Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();

                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_EntradaMercanciaLinea.Salir_P_Base();
            }
            finally
            {
                // Runs whether loading succeeded or not. It marks the load finished and focuses
                // the article code. If the period is closed for editing, saving and posting, it
                // shows that state.
                g_bol_CargarDatos_Termino = true;
                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CerradoEditarGrabarVolcarMes))
                {
                    Mostrar_CerradoVolcado();
                }
                // Cleared last, so changes made while filling the screen are not taken as user
                // edits when ComprobarCambios asks to save.
                g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;
            }
        }
        #endregion
    }
}
