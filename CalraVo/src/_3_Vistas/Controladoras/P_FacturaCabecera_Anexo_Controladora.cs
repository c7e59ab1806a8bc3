/*
 * Backs the invoice annex form: it fills the form's fields from stored data, writes the edited
 * fields back, and deletes the annex record. Supplier defaults are read synchronously through a
 * method found by reflection in a separately loaded library. The stored annex for the invoice is
 * loaded on a BackgroundWorker. Save and delete also run on BackgroundWorkers, while a modal
 * waiting dialog blocks the form until the completion handler closes it. The form's P_Base_id is
 * the state shared by load, save and delete; the caller must set the public invoice and supplier
 * ids before any load.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;

using CalraVo._1_Datos;

using Control_Errores = Selsaro_Aplicacion.General.Control_Errores;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds one form instance and drives every data operation on it; it never creates or shows the
    /// form itself.
    /// </summary>
    public class P_FacturaCabecera_Anexo_Controladora
    {
        #region Variables locales

        /// <summary>
        /// Assigned once in the constructor; every method below reads or writes this form's
        /// controls, so the controller is tied to a single form for its lifetime.
        /// </summary>
        private P_FacturaCabecera_Anexo g_frm_P_FacturaCabecera_Anexo = null;

        /// <summary>
        /// Shared by save and delete: created when an operation starts and set back to null either
        /// by that operation's completion handler or by the catch of the method that started it.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on the first RecargarDatos call and reused afterwards, so its two handlers are
        /// attached only once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// A new worker replaces this one on every save, and each new instance gets its own pair of
        /// handlers.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Like the save worker, replaced by a fresh instance on each confirmed delete.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        /// <summary>
        /// The single data-access object used by load (Obtener_Modelo_Por_IdFacturaCabecera), save
        /// (Grabar) and delete (Borrar).
        /// </summary>
        private COM_FacturasCabecera_Anexos_Datos g_obj_COM_FacturasCabecera_Anexos_Datos = new COM_FacturasCabecera_Anexos_Datos();
        /// <summary>
        /// Holds the annex last fetched by CargarDatos; it is null when the invoice has no annex,
        /// and only CargarDatos reads it.
        /// </summary>
        private COM_FacturasCabecera_Anexos g_mdl_COM_FacturasCabecera_Anexos = null;

        //Variables globales
        public long g_lng_idFacturaCabecera = -1;
        
        /// <summary>
        /// Passed as the first argument to the supplier lookup in Datos_PrimeraCarga; -1 is the
        /// value left when the caller sets no supplier.
        /// </summary>
        public long g_lng_idProveedor = -1;

        /// <summary>
        /// Set to true in the constructor, before any data has been loaded.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        #endregion

        /// <summary>
        /// Performs no loading. The caller sets g_lng_idFacturaCabecera and g_lng_idProveedor, then
        /// calls Datos_PrimeraCarga and/or RecargarDatos.
        /// </summary>
        public P_FacturaCabecera_Anexo_Controladora(P_FacturaCabecera_Anexo _frm_P_FacturaCabecera_Anexo)
        {
            g_frm_P_FacturaCabecera_Anexo = _frm_P_FacturaCabecera_Anexo;
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region Carga de datos Datos/Configuracion

        /// <summary>
        /// Prefills company, billing address, location pickers, CIF, phones and fax from the
        /// supplier's master record. It runs on the calling thread, and any failure is logged and
        /// swallowed, so the form keeps whatever it already showed.
        /// </summary>
        public void Datos_PrimeraCarga()
        {
            try
            {
                // The assembly path is the configured folder plus the library name plus ".dll".
                // The type is then looked up by the namespace-qualified name built from the same
                // configured values.
                Assembly Ensamblado = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type miTipo = Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object miInstancia = Activator.CreateInstance(miTipo);

                // Only a non-public instance method matches these flags. If no method has the
                // configured name, metodoInfo is null and the Invoke below throws; that exception
                // lands in the catch and is logged.
                MethodInfo metodoInfo = miInstancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The argument array must match the target method's parameters: the supplier id
                // followed by seven true flags, eight values in all.
                object[] parametrosMetodo = new object[] { g_lng_idProveedor, true, true, true, true, true, true, true };
                // The direct cast requires the invoked method to return a MAE_Proveedores or null;
                // any other type raises InvalidCastException, which is logged.
                MAE_Proveedores mdl_MAE_Proveedores = (MAE_Proveedores)metodoInfo.Invoke(miInstancia, parametrosMetodo);

                // With no supplier found, no field is touched.
                if (mdl_MAE_Proveedores != null)
                {
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Empresa.Text = mdl_MAE_Proveedores.razonSocial;

                    if (mdl_MAE_Proveedores.GEN_Direcciones != null)
                    {
                        // Only the first address whose tipoDireccion equals the billing type is
                        // used. With no such address, the address text and all four location
                        // pickers stay unchanged.
                        GEN_Direcciones mdl_GEN_Direcciones = mdl_MAE_Proveedores.GEN_Direcciones.Where(x => x.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();

                        if (mdl_GEN_Direcciones != null)
                        {
                            g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Direccion.Text = mdl_GEN_Direcciones.nombreVia;

                            if (mdl_GEN_Direcciones.GEN_Paises != null)
                            {
                                // Each location level fills its picker, then enables the next
                                // picker down and sets that picker's parent option and id. For
                                // example, a country with id 5 makes the province picker filter on
                                // parent 5.
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id = mdl_GEN_Direcciones.GEN_Paises.id;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Codigo = mdl_GEN_Direcciones.GEN_Paises.codigo_ISO2D;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Descripcion = mdl_GEN_Direcciones.GEN_Paises.descripcion;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_FechaBorrado = mdl_GEN_Direcciones.GEN_Paises.fechaBorrado;

                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Enabled = true;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PAIS;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id;
                            }
                            // The four levels are checked independently. A province can therefore
                            // be filled while the country is missing, but the province picker is
                            // then not enabled here, because only the country branch enables it.
                            if (mdl_GEN_Direcciones.GEN_Provincias != null)
                            {
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id = mdl_GEN_Direcciones.GEN_Provincias.id;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Codigo = mdl_GEN_Direcciones.GEN_Provincias.codigo;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Descripcion = mdl_GEN_Direcciones.GEN_Provincias.descripcion;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_FechaBorrado = mdl_GEN_Direcciones.GEN_Provincias.fechaBorrado;

                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Enabled = true;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PROVINCIA;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id;
                            }
                            if (mdl_GEN_Direcciones.GEN_Municipios != null)
                            {
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id = mdl_GEN_Direcciones.GEN_Municipios.id;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Codigo = mdl_GEN_Direcciones.GEN_Municipios.codigoAEAT;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Descripcion = mdl_GEN_Direcciones.GEN_Municipios.descripcion;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_FechaBorrado = mdl_GEN_Direcciones.GEN_Municipios.fechaBorrado;

                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Enabled = true;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_MUNICIPIO;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id;
                            }
                            if (mdl_GEN_Direcciones.GEN_Poblaciones != null)
                            {
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Id = mdl_GEN_Direcciones.GEN_Poblaciones.id;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Codigo = mdl_GEN_Direcciones.GEN_Poblaciones.codigo;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Descripcion = mdl_GEN_Direcciones.GEN_Poblaciones.descripcion;
                                g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_FechaBorrado = mdl_GEN_Direcciones.GEN_Poblaciones.fechaBorrado;
                            }
                        }
                    }

                    // Postal code and observations are not prefilled from the supplier; only
                    // CargarDatos sets them.
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor = mdl_MAE_Proveedores.cif;

                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono1.Text = mdl_MAE_Proveedores.telefono1;
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono2.Text = mdl_MAE_Proveedores.telefono2;

                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Fax.Text = mdl_MAE_Proveedores.fax;
                }
            }
            catch (Exception exc)
            {
                // Errors are only logged here and never shown to the user or rethrown.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/Datos_PrimeraCarga");
            }
        }

        #endregion

        #region Carga de datos

        /// <summary>
        /// Starts the background load of the stored annex. Unlike the other public methods, it
        /// rethrows setup failures to its caller as Control_Errores instead of logging them.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // The worker already exists, so the DoWork and Completed handlers are already
                // attached and are not attached again.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // RunWorkerAsync throws InvalidOperationException on a busy worker. This loop
                    // pumps UI messages until the previous load ends, which also lets its
                    // Completed handler run before the restart.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;

                    // No progress events are raised, so the form gets a single notification, on
                    // completion.
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // Reached both after the wait loop and after the first-time setup, so every call
                // starts exactly one new load.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), exc, "P_FacturaCabecera_Anexo_Controladora/RecargarDatos", true);
            }
        }

        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success, so the model stays successful only if CargarDatos returns true
            // without throwing.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                if (!CargarDatos(g_lng_idFacturaCabecera))
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                // Caught before the general handler so an aborted thread is logged from this
                // location.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_CargarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores exc)
            {
                // Control_Errores is not logged here, unlike the general Exception case below; the
                // result is still marked as failed.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_CargarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Assigned in finally so the Completed handler always receives a model, whichever
                // branch ran.
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs when the load worker finishes. On failure it shows the message and leaves the form.
        /// On success it enables each child picker whose parent holds a value, because CargarDatos
        /// sets parent filters but never Enabled.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Any exception from the cast, or from reading the result, goes to the catch,
                // which shows the load error and exits the form as a failed load would.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    g_frm_P_FacturaCabecera_Anexo.Salir_P_Base();
                }
                else
                {
                    // An id of -1 is the empty state that CargarDatos writes for a missing
                    // country, province or municipality. Any value above it enables the next
                    // level, for example country id 5 enables the province picker.
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id > -1)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Enabled = true;
                    }
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id > -1)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Enabled = true;
                    }
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id > -1)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Enabled = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_FacturaCabecera_Anexo.Salir_P_Base();
            }
            finally
            {
                // Runs on success, on failure and after an exception, so the company box always
                // gets focus last.
                g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Empresa.Selsaro_TextBox_Foco();
            }
        }

        /// <summary>
        /// Fetches the invoice's annex with four true flags and copies it into the form. It returns
        /// false instead of throwing, for both Control_Errores and other exceptions. When no annex
        /// exists, the text fields keep whatever the form already shows, such as values set by
        /// Datos_PrimeraCarga.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_CargarDatos_OK = true;

            try
            {
                g_mdl_COM_FacturasCabecera_Anexos = g_obj_COM_FacturasCabecera_Anexos_Datos.Obtener_Modelo_Por_IdFacturaCabecera(_lng_id, true, true, true, true);
                // The invoice's annex is the screen's record: the one a save updates and a delete removes.
                g_frm_P_FacturaCabecera_Anexo.P_Base_id = g_mdl_COM_FacturasCabecera_Anexos != null ? g_mdl_COM_FacturasCabecera_Anexos.id : -1;

                // Everything below is skipped when there is no annex, apart from clearing the
                // modified flag.
                if (g_mdl_COM_FacturasCabecera_Anexos != null)
                {
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Empresa.Text = g_mdl_COM_FacturasCabecera_Anexos.empresa;
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Direccion.Text = g_mdl_COM_FacturasCabecera_Anexos.direccion;

                    // For each location level, a related row fills the picker and points the child
                    // picker's filter at it. A missing row resets the picker to -1, empty code and
                    // description, and a null deletion date, clearing values left by an earlier
                    // load or by supplier defaults.
                    if (g_mdl_COM_FacturasCabecera_Anexos.GEN_Paises != null)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id = g_mdl_COM_FacturasCabecera_Anexos.GEN_Paises.id;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Codigo = g_mdl_COM_FacturasCabecera_Anexos.GEN_Paises.codigo_ISO2D;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Descripcion = g_mdl_COM_FacturasCabecera_Anexos.GEN_Paises.descripcion;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_FechaBorrado = g_mdl_COM_FacturasCabecera_Anexos.GEN_Paises.fechaBorrado;

                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PAIS;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id;
                    }
                    else
                    {
                        // Only the country picker is reset here. The province picker's parent
                        // filter keeps whatever value it had before.
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id = -1;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Codigo = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Descripcion = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_FechaBorrado = null;
                    }

                    if (g_mdl_COM_FacturasCabecera_Anexos.GEN_Provincias != null)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id = g_mdl_COM_FacturasCabecera_Anexos.GEN_Provincias.id;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Codigo = g_mdl_COM_FacturasCabecera_Anexos.GEN_Provincias.codigo;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Descripcion = g_mdl_COM_FacturasCabecera_Anexos.GEN_Provincias.descripcion;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_FechaBorrado = g_mdl_COM_FacturasCabecera_Anexos.GEN_Provincias.fechaBorrado;

                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PROVINCIA;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id;

                    }
                    else
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id = -1;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Codigo = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Descripcion = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_FechaBorrado = null;
                    }

                    // The municipality code shown comes from codigoAEAT, while province and town
                    // use their codigo field and the country uses codigo_ISO2D.
                    if (g_mdl_COM_FacturasCabecera_Anexos.GEN_Municipios != null)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id = g_mdl_COM_FacturasCabecera_Anexos.GEN_Municipios.id;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Codigo = g_mdl_COM_FacturasCabecera_Anexos.GEN_Municipios.codigoAEAT;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Descripcion = g_mdl_COM_FacturasCabecera_Anexos.GEN_Municipios.descripcion;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_FechaBorrado = g_mdl_COM_FacturasCabecera_Anexos.GEN_Municipios.fechaBorrado;

                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_MUNICIPIO;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id;
                    }
                    else
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id = -1;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Codigo = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Descripcion = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_FechaBorrado = null;
                    }

                    if (g_mdl_COM_FacturasCabecera_Anexos.GEN_Poblaciones != null)
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Id = g_mdl_COM_FacturasCabecera_Anexos.GEN_Poblaciones.id;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Codigo = g_mdl_COM_FacturasCabecera_Anexos.GEN_Poblaciones.codigo;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Descripcion = g_mdl_COM_FacturasCabecera_Anexos.GEN_Poblaciones.descripcion;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_FechaBorrado = g_mdl_COM_FacturasCabecera_Anexos.GEN_Poblaciones.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Id = -1;
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Codigo = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Descripcion = "";
                        g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_FechaBorrado = null;
                    }

                    // Text values are assigned as stored, with no trimming or null substitution,
                    // unlike the save path, which trims every field.
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CodigoPostal.Text = g_mdl_COM_FacturasCabecera_Anexos.codigoPostal;

                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor = g_mdl_COM_FacturasCabecera_Anexos.nif;

                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono1.Text = g_mdl_COM_FacturasCabecera_Anexos.telefono_1;
                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono2.Text = g_mdl_COM_FacturasCabecera_Anexos.telefono_2;

                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Fax.Text = g_mdl_COM_FacturasCabecera_Anexos.fax;

                    g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Observaciones.Text = g_mdl_COM_FacturasCabecera_Anexos.observaciones;
                }

                // Runs after every fill that does not throw, including when no annex exists, so
                // the values just placed in the form start out as unmodified.
                g_frm_P_FacturaCabecera_Anexo.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores exc)
            {
                // Not logged here; the caller turns this false into the generic load message.
                bol_CargarDatos_OK = false;
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/CargarDatos");
                bol_CargarDatos_OK = false;
            }

            // True unless an exception was caught above.
            return bol_CargarDatos_OK;
        }
        #endregion

        #region Grabar datos

        /// <summary>
        /// Saves or removes the annex through a worker while the form is disabled. ShowDialog only
        /// returns once TareaAsincrona_GrabarDatos_Completed closes the waiting dialog, so this
        /// call blocks until the save has fully finished.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Disabled before the worker starts so no field can change while GrabarDatos_Final
                // is reading them on the other thread.
                g_frm_P_FacturaCabecera_Anexo.Enabled = false;

                // The dialog is created here but shown only after the worker starts, because
                // ShowDialog does not return until the dialog is closed.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc)
            {
                // Undoes the setup when starting the save fails: closes any dialog, re-enables the
                // form, logs the error and shows the generic save message.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_FacturaCabecera_Anexo.Enabled = true;

                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. The result normally comes straight from GrabarDatos_Final,
        /// and the catches only matter if that call itself throws.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            // Graba el modelo
            try
            {
                mdl_ValorDevuelto = GrabarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores exc)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Always set, so TareaAsincrona_GrabarDatos_Completed never has to handle a
                // missing result.
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Closes the waiting dialog and re-enables the form before looking at the result, so both
        /// happen even if reading the result fails.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog is what lets the ShowDialog call in GrabarDatos return.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_FacturaCabecera_Anexo.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // Failure shows the message only when it is not blank after trimming. If the data
                // layer named a control in Objeto, focus moves to that control.
                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                        if (mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Anexo, mdl_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    // Actualizamos, si existe, la pantalla origen.
                    if (g_frm_P_FacturaCabecera_Anexo.P_Base_PantallaOrigen != null)
                    {
                        // The origin screen receives a one-element list holding the returned Id,
                        // together with the returned TipoAccion.
                        List<object> lst_Objetos = new List<object>();
                        lst_Objetos.Add(mdl_ValorDevuelto.Id);

                        g_frm_P_FacturaCabecera_Anexo.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_Objetos, mdl_ValorDevuelto.TipoAccion);
                    }
                    // The modified flag is cleared only on success, so after a failed save the
                    // form still counts as edited.
                    g_frm_P_FacturaCabecera_Anexo.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception exc)
            {
                // Failures here are only logged; the dialog is already closed and the form is
                // already enabled by the code above.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// Runs on the worker thread and decides between three outcomes. If any text field is
        /// non-blank or any picker id is above -1, it builds and saves the annex. Otherwise, if an
        /// annex exists, it deletes it. Otherwise it writes nothing and returns a successful
        /// default model. For example, clearing every field of an annex with id 12 calls Borrar(12)
        /// and resets P_Base_id to -1.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // Whitespace-only text counts as empty. Picker ids count only above -1, which is
                // the empty value CargarDatos writes.
                if ((g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Empresa.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Direccion.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CodigoPostal.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono1.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono2.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Fax.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Observaciones.Text.Trim().Length > 0) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id > -1) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id > -1) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id > -1) ||
                    (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Id > -1)
                    )
                {

                    // A new model is always built from the form, so nothing from the loaded
                    // g_mdl_COM_FacturasCabecera_Anexos carries over to the save.
                    COM_FacturasCabecera_Anexos mdl_COM_FacturasCabecera_Anexos = new COM_FacturasCabecera_Anexos();

                    // The annex is tied to the invoice id set by the caller, not to anything
                    // loaded.
                    mdl_COM_FacturasCabecera_Anexos.idFacturaCabecera = g_lng_idFacturaCabecera;

                    // Each text value is stored trimmed, and whitespace-only input becomes an
                    // empty string rather than null.
                    mdl_COM_FacturasCabecera_Anexos.empresa = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Empresa.Text.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Empresa.Text.Trim() : "");
                    mdl_COM_FacturasCabecera_Anexos.direccion = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Direccion.Text.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Direccion.Text.Trim() : "");

                    // Location ids are assigned only when the picker holds a value; otherwise the
                    // model keeps its default for that field.
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id > -1)
                        mdl_COM_FacturasCabecera_Anexos.idPais = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Pais.Selsaro_F3_Id;
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id > -1)
                        mdl_COM_FacturasCabecera_Anexos.idProvincia = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Provincia.Selsaro_F3_Id;
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id > -1)
                        mdl_COM_FacturasCabecera_Anexos.idMunicipio = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Municipio.Selsaro_F3_Id;
                    if (g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Id > -1)
                        mdl_COM_FacturasCabecera_Anexos.idPoblacion = g_frm_P_FacturaCabecera_Anexo.Selsaro_F3_Anexos_Poblacion.Selsaro_F3_Id;

                    mdl_COM_FacturasCabecera_Anexos.codigoPostal = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CodigoPostal.Text.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CodigoPostal.Text.Trim() : "");

                    mdl_COM_FacturasCabecera_Anexos.nif = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor.Trim() : "");

                    mdl_COM_FacturasCabecera_Anexos.telefono_1 = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono1.Text.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono1.Text.Trim() : "");
                    mdl_COM_FacturasCabecera_Anexos.telefono_2 = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono2.Text.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Telefono2.Text.Trim() : "");

                    mdl_COM_FacturasCabecera_Anexos.fax = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Fax.Text.Trim().Length > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Fax.Text.Trim() : "");

                    // The same trimmed-or-empty rule applies to observations.
                    mdl_COM_FacturasCabecera_Anexos.observaciones = (g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Observaciones.Text.Trim().Length) > 0 ? g_frm_P_FacturaCabecera_Anexo.Selsaro_TextBox_Anexos_Observaciones.Text.Trim() : "";

                    // Carries the screen's current record id, which is -1 when CargarDatos found
                    // no annex and no earlier save has stored one.
                    mdl_COM_FacturasCabecera_Anexos.id = g_frm_P_FacturaCabecera_Anexo.P_Base_id;
                    // The data layer's model becomes the result, including its message, its focus
                    // target and the Id later reported to the origin screen.
                    mdl_ValorDevuelto = g_obj_COM_FacturasCabecera_Anexos_Datos.Grabar(mdl_COM_FacturasCabecera_Anexos);
                    // Storing the returned Id makes a later save or delete in the same session
                    // target this record instead of -1.
                    if (mdl_ValorDevuelto.TodoCorrecto) g_frm_P_FacturaCabecera_Anexo.P_Base_id = mdl_ValorDevuelto.Id;
                }
                else if (g_frm_P_FacturaCabecera_Anexo.P_Base_id > -1)
                {
                    // This branch is reached only when every field is empty and a record id is
                    // held.
                    long lng_idBorrar = g_frm_P_FacturaCabecera_Anexo.P_Base_id;

                    // This delete runs without the TransactionScope that BorrarDatos_Final uses.
                    INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Borrar = g_obj_COM_FacturasCabecera_Anexos_Datos.Borrar(lng_idBorrar);

                    // A failed delete passes its own result back. A successful one only resets
                    // P_Base_id, and the default successful model is returned.
                    if (!mdl_ValorDevuelto_Borrar.TodoCorrecto)
                    {
                        mdl_ValorDevuelto = mdl_ValorDevuelto_Borrar;
                    }
                    else g_frm_P_FacturaCabecera_Anexo.P_Base_id = -1;
                }
            }
            catch (Control_Errores exc)
            {
                // Not logged here, unlike the general case below; both cases return the generic
                // save message.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                // Any other exception is logged from this location before being turned into a
                // failed result.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/GrabarDatos_Final");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }
        #endregion

        #region Borrar datos

        /// <summary>
        /// Runs only after the user confirms. Declining leaves everything untouched, with no dialog
        /// and no worker. Otherwise it follows the same disable, start worker, modal-wait pattern
        /// as GrabarDatos.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                //Consultamos que se desea borrar el dato
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // Disabled for the same reason as in GrabarDatos: the worker reads P_Base_id
                    // from this form.
                    g_frm_P_FacturaCabecera_Anexo.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    // Blocks until TareaAsincrona_BorrarDatos_Completed closes the dialog.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // Cleans up exactly as the save path does when starting the delete fails, but
                // shows the delete error message.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_FacturaCabecera_Anexo.Enabled = true;

                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. Like the other DoWork handlers, it always ends with a result
        /// model in e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // BorrarDatos_Final catches its own exceptions, so the catches below mainly guard
                // the call itself.
                mdl_ValorDevuelto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores exc)
            {
                // Not logged again, matching the load and save handlers.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                // Always set, even when an exception was caught above.
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Closes the dialog and re-enables the form first. A failure shows the message and keeps
        /// the form open. A success notifies the origin screen and closes the form.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog releases the ShowDialog call in BorrarDatos.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_FacturaCabecera_Anexo.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // No focus target is used here, unlike the save handler.
                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with a blank message shows nothing, and the form stays open.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // Actualizamos, si existe, la pantalla origen.
                    if (g_frm_P_FacturaCabecera_Anexo.P_Base_PantallaOrigen != null)
                    {
                        // Same notification shape as after a save: a one-element list holding the
                        // deleted record's Id, with the returned TipoAccion.
                        List<object> lst_Objetos = new List<object>();
                        lst_Objetos.Add(mdl_ValorDevuelto.Id);

                        g_frm_P_FacturaCabecera_Anexo.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_Objetos, mdl_ValorDevuelto.TipoAccion);
                    }

                    // The form is closed only after a successful delete.
                    g_frm_P_FacturaCabecera_Anexo.Close();
                }
            }
            catch (Exception exc)
            {
                // Errors here are only logged, so a failure while notifying the origin screen
                // leaves the form open.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the record in P_Base_id inside a TransactionScope. Complete is called only when
        /// Borrar reports success, so a failed result or an exception leaves the work rolled back.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // Required joins an ambient transaction if there is one, or creates a new one
            // otherwise.
            using (TransactionScope dbTransaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Any id at or below -1 is passed as -1; for example, -5 becomes -1. So Borrar
                    // always receives either a real id or -1.
                    mdl_ValorDevuelto = g_obj_COM_FacturasCabecera_Anexos_Datos.Borrar((g_frm_P_FacturaCabecera_Anexo.P_Base_id > -1 ? g_frm_P_FacturaCabecera_Anexo.P_Base_id : -1));

                    // A failed result is still returned, but without Complete the using block's
                    // disposal discards the work.
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        dbTransaccion.Complete();
                    }

                    // Returning from inside the using still disposes the scope, which commits only
                    // if Complete was called.
                    return mdl_ValorDevuelto;
                }
                catch (Control_Errores exc)
                {
                    //Dispose hace el Rollback
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    // If Borrar threw, this is still the initial empty model, so it gets a failure
                    // flag and the generic delete message.
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    // Disposed here without Complete, before the using block's own disposal runs.
                    dbTransaccion.Dispose();
                }
                catch (Exception exc)
                {
                    //Dispose hace el Rollback
                    Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Anexo_Controladora/BorrarDatos_Final");
                    // Logged first, then turned into the same failed result as the Control_Errores
                    // case.
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    dbTransaccion.Dispose();
                }
            }

            // Reached only after one of the catches, because the successful path already returned
            // inside the try.
            return mdl_ValorDevuelto;
        }
        #endregion
    }
}
