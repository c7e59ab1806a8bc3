/*
 * Posts the documents selected in a listing grid on a BackgroundWorker while a modal wait window
 * is shown. The caller sets the option, the rows and the listing form, then calls
 * Volcar_Documentos, which starts the worker and blocks in ShowDialog until the Completed handler
 * closes the window. DoWork resolves each row's id to a document model, either through a sales
 * library loaded by reflection or through the accounting data class. It then posts each document
 * in its own transaction, queues the listing fields to update and builds a text report. Completed
 * writes that report into the result text box and, when the run reports success, pushes the queued
 * field updates back to the listing.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Volcado;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Controladora del formulario del proceso de volcado de documentos.
    /// </summary>
    public class P_Procesos_VolcarDocumento_Controladora
    {
        #region - VARIABLES -

        #region - VARIABLES PERSONALIZADAS -

        #region - Variables de objetos -

        // Objeto padre.
        private P_Procesos_VolcarDocumento g_frm_P_Procesos_VolcarDocumento = null;

        // Objeto de la ventana de espera.
        private PE_Esperando g_frm_PE_Esperando;

        // Objeto de la tarea asíncrona.
        private BackgroundWorker g_obj_TareaAsincrona_Volcar_Documentos;

        #endregion

        #region - Variables de tipos -

        /// <summary>
        /// Chooses where the document models come from: the sales due-date option loads them
        /// through the reflected sales library, and the header option loads them through
        /// CTA_VolcadoCabecera_Datos. Any other value leaves the model list null, so every row is
        /// reported as failed with the "no record found" text. It must be set before
        /// Volcar_Documentos is called.
        /// </summary>
        public string g_str_Opcion = "";

        /// <summary>
        /// Selected grid rows to process. Each must have a cell named "id" whose value parses as
        /// long; otherwise the parse in DoWork throws and the whole run returns the generic error.
        /// The list is read from the worker thread during the run.
        /// </summary>
        public List<DataGridViewRow> g_lst_Filas = null;

        /// <summary>
        /// Listing form that receives the queued field updates after a successful run; when it is
        /// null the refresh is skipped and only the text report is shown.
        /// </summary>
        public P_Base g_frm_P_Base_Listado = null;

        #endregion

        #region - Variables que no son de tipos -

        /// <summary>
        /// Performs the per-document posting (Volcar_Documento) and the final Contaplus export; one
        /// instance is reused for every row and every run.
        /// </summary>
        Funciones_Volcado g_obj_Funciones_Volcado = new Funciones_Volcado();

        /// <summary>
        /// Field updates for the listing, one entry per state or dump column to change on a
        /// successfully posted row. DoWork fills it on the worker thread and Completed reads it
        /// after the worker has finished.
        /// </summary>
        private List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

        #endregion

        #region - Datos -

        /// <summary>
        /// Header data access used in the due-date branch to fetch the accounting headers of a
        /// document; the header-option branch builds its own instance for the initial lookup.
        /// </summary>
        CTA_VolcadoCabecera_Datos g_obj_CTA_VolcadoCabecera_Datos = new CTA_VolcadoCabecera_Datos();


        #endregion

        #endregion

        #endregion

        #region - COSNTRUCTORES -

        /// <summary>
        /// Constructor de la controladora.
        /// </summary>
        public P_Procesos_VolcarDocumento_Controladora(P_Procesos_VolcarDocumento _frm_P_Procesos_VolcarDocumento)
        {
            // Only keeps the form reference; the worker and the wait window are created later by
            // Volcar_Documentos.
            g_frm_P_Procesos_VolcarDocumento = _frm_P_Procesos_VolcarDocumento;


        }
        #endregion

        #region - PROCESOS -

        /// <summary>
        /// Proceso que vuelca los documentos seleccionados.
        /// </summary>
        public void Volcar_Documentos()
        {
            #region - VARIABLES -
            #endregion

            // Runs one dump. The wait window is modal, so this call does not return until the
            // Completed handler closes it. g_str_Opcion, g_lst_Filas and, optionally,
            // g_frm_P_Base_Listado must already be set.
            try
            {
                // Creo un objeto de espera.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());

                // Si ya existe la tarea asíncrona espero a que termine.
                if (g_obj_TareaAsincrona_Volcar_Documentos != null)
                {
                    // Espero mientras este ocupado.
                    while (g_obj_TareaAsincrona_Volcar_Documentos.IsBusy == true)
                    {
                        // RunWorkerAsync throws if the worker is still busy, so a repeated call
                        // pumps window messages until the previous run ends; pumping is what lets
                        // that run's completion be delivered on this thread.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // Si no existe la creo.
                    g_obj_TareaAsincrona_Volcar_Documentos = new BackgroundWorker();
                    // Handlers are attached only when the worker is first created, so reusing it
                    // on later calls does not subscribe them twice.
                    g_obj_TareaAsincrona_Volcar_Documentos.DoWork += TareaAsincrona_Volcar_Documentos_DoWork;
                    g_obj_TareaAsincrona_Volcar_Documentos.RunWorkerCompleted += TareaAsincrona_Volcar_Documentos_Completed;
                    // No progress reports or cancellation: the wait window simply stays open until
                    // completion.
                    g_obj_TareaAsincrona_Volcar_Documentos.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Volcar_Documentos.WorkerSupportsCancellation = false;
                }

                // Invoco a la tarea asíncrona para que procese datos  
                g_obj_TareaAsincrona_Volcar_Documentos.RunWorkerAsync();

                // Cargo la ventana de espera.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception m)
            {
                // Cierro la ventana de espera.
                if (g_frm_PE_Esperando != null)
                {
                    // This close only happens when starting the worker or showing the window
                    // failed; the field is cleared so Completed will not close it again.
                    g_frm_PE_Esperando.Close();

                    // Marco para que no vuelva a cerrar un formulario ya cerrado.
                    g_frm_PE_Esperando = null;
                }

                // Control de errores.
                Control_Errores.Errores_Log(m.Message, m, "P_Procesos_VolcarDocumento_Controladora/Volcar_Documentos");
            }
        }

        private void TareaAsincrona_Volcar_Documentos_DoWork(object sender, DoWorkEventArgs e)
        {
            #region - VARIABLES -

            // Created up front so the catch and finally blocks always have a model to fill, even
            // when the failure happens before any posting.
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;

            // Accumulates one block per failed row; the summary counters are prepended to it at
            // the end.
            string str_MensajeCompleto = "";

            #endregion

            try
            {
                #region - Varia paara ActualizarCampoListadoGeneral_Modelo - 
                // Name of the grid column that carries each row's document id; it is used both to
                // build lst_Id and to match rows with their models.
                string str_NombreCampoClave = "id";
                long lng_id = -1;
                // Replaced on every run, so updates queued by a previous run are not applied
                // again.
                g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                // Ids of rows that failed; its count becomes INCORRECTOS.
                List<long> lst_IdEliminar = new List<long>();

                #endregion

                List<CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = null;


                // Values returned in Objeto_Auxiliar_3 by successful postings, passed to the
                // Contaplus export after the loop.
                List<long> lst_Bancos = new List<long>();

                #region - Variables para volcar facturas proveedor -

                // Parameters passed to Volcar_Documento for each row; the first five are reset at
                // the top of each iteration.
                bool blnt_AgruparCentroCoste = true;
                long lngt_idReferenciaPredefinido = -1;
                List<long> lst_ReferenciasAgregar = null;
                List<long> lst_ReferenciasCabecera = null;
                string str_TipoVolcado = "";
                long lngt_IdDocumento_Facturas = -1;
                // Number of postings written by the export, reported as EXPORTADOS; it stays 0
                // when no export runs.
                int int_Exportados = 0;

                #endregion

                #region - Volcado de datos de registros seleccionados en el listado -

                // Parses the id cell of each selected row as long. A missing cell, a null value or
                // non-numeric text throws here, and the outer catch then replaces the whole report
                // with the generic error. Example: rows with ids "15" and "22" give [15, 22].
                List<long> lst_Id = g_lst_Filas.Select(m => m.Cells[str_NombreCampoClave].Value.ToString()).ToList().ConvertAll(x => long.Parse(x));

                // Obtengo los id para volcar.
                List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo> lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = null;

                // Sales due-date option: the model list comes from a non-public instance method of
                // the sales library, located by name through reflection and called with the full
                // id list.
                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1) == true)
                {
                    #region - Recojo los datos de la libreria de ventas -

                    // The DLL path is built from the configured folder and library name. If the
                    // file, type or method cannot be found, one of these calls throws and the
                    // whole run ends through the outer catch.
                    Assembly _asm_LibreriaVentas = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                    Type _typ_DatosVentas = _asm_LibreriaVentas.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                    object _obj_DatosVentas = Activator.CreateInstance(_typ_DatosVentas);
                    MethodInfo m = _obj_DatosVentas.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_CERRARABRIRVOLCARDESVOLCAR_DOCUMENTO,
                           BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] param = { lst_Id };

                    // The cast requires the library method to return exactly this model list type.
                    lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = (List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo>)m.Invoke(_obj_DatosVentas, param);
                    #endregion
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA) == true)
                {
                    #region - Recojo los datos de la libreria de contabilidad -
                    // Header option: the accounting data class provides the same kind of models
                    // directly, without reflection.
                    CTA_VolcadoCabecera_Datos _Volcados_Datos = new CTA_VolcadoCabecera_Datos();
                    lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = _Volcados_Datos.Obtener_VolcadoCabecera_CerrarAbrirVolcarDesvolcar_Documento(lst_Id);
                    #endregion
                }


                // A null or empty model list means no row can be matched; that case is handled in
                // the else branch by failing every id at once.
                if (lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo != null && lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.Count > 0)
                {
                    foreach (DataGridViewRow _dgvr_Fila in g_lst_Filas)
                    {
                        #region - REINICIO DE VARIABLES -
                        blnt_AgruparCentroCoste = true;
                        lngt_idReferenciaPredefinido = -1;
                        lst_ReferenciasAgregar = new List<long>();
                        lst_ReferenciasCabecera = null;
                        str_TipoVolcado = "";
                        lng_id = long.Parse(_dgvr_Fila.Cells[str_NombreCampoClave].Value.ToString());
                        // Matches the row to its model by idDocumento_Auxiliar. If several models
                        // share the id only the first is used; if none matches, the row fails with
                        // the "Fecha" message below.
                        INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.Where(m => m.idDocumento_Auxiliar.Equals(lng_id)).FirstOrDefault();
                        #endregion

                        if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo != null)
                        {
                            #region - Obtengo el valor de idReferenciaPredefinido  -
                            // Header option: the row id itself becomes the reference, and only
                            // sales invoices get due-date references.
                            if (g_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA) == true)
                            {
                                #region - FACTURA VENTA -
                                // For sales-invoice headers the related document is the invoice,
                                // and its due-date ids are fetched from the sales library. If any
                                // exist, str_TipoVolcado is set to the due-date option; otherwise
                                // it stays empty, while lst_ReferenciasCabecera is still passed as
                                // fetched.
                                if (Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidosFicheros) == true)
                                {
                                    #region - Obtengo los id de los vencimientos -
                                    lngt_IdDocumento_Facturas = _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idDocumento_Relacionado;

                                    #region - Recojo los datos de la libreria de ventas -

                                    Assembly _asm_LibreriaVentas = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                    Type _typ_DatosVentas = _asm_LibreriaVentas.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                    object _obj_DatosVentas = Activator.CreateInstance(_typ_DatosVentas);
                                    MethodInfo m = _obj_DatosVentas.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA,
                                           BindingFlags.NonPublic | BindingFlags.Instance);
                                    object[] param = { _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idDocumento_Relacionado };

                                    // Same reflective lookup as above, but with a different method
                                    // name and a single document id as argument; the cast requires
                                    // a List<long> back.
                                    lst_ReferenciasCabecera = (List<long>)m.Invoke(_obj_DatosVentas, param);
                                    #endregion

                                    if (lst_ReferenciasCabecera != null && lst_ReferenciasCabecera.Count > 0)
                                    {
                                        str_TipoVolcado = Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1;
                                    }
                                    #endregion
                                }
                                #endregion

                                // Every header row posts against its own id, with cost-centre
                                // grouping off and no extra references (null rather than an empty
                                // list).
                                lngt_idReferenciaPredefinido = lng_id;
                                blnt_AgruparCentroCoste = false;
                                lst_ReferenciasAgregar = null;

                              

                            }
                            else
                            {
                                #region - VTA_VENCIMIENTOS -
                                // Reached only with the due-date option, because any other option
                                // leaves the model list null before the loop.
                                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1) == true)
                                {
                                    #region - Obtengo los id de los vencimientos -
                                    #region - Recojo los datos de la libreria de ventas -

                                    Assembly _asm_LibreriaVentas = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                    Type _typ_DatosVentas = _asm_LibreriaVentas.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                    object _obj_DatosVentas = Activator.CreateInstance(_typ_DatosVentas);
                                    MethodInfo m = _obj_DatosVentas.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA,
                                           BindingFlags.NonPublic | BindingFlags.Instance);
                                    // Here the due dates are looked up by the model's own
                                    // idDocumento, not by the related document as in the header
                                    // branch.
                                    object[] param = { _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idDocumento };

                                    lst_ReferenciasCabecera = (List<long>)m.Invoke(_obj_DatosVentas, param);
                                    #endregion

                                    if (lst_ReferenciasCabecera != null && lst_ReferenciasCabecera.Count > 0)
                                    {
                                        // str_TipoVolcado takes the current option only when due
                                        // dates were found.
                                        str_TipoVolcado = g_str_Opcion;
                                    }
                                    #endregion
                                }


                                #region - Obtengo los datos -

                                // The document itself is passed as the invoice document, and its
                                // accounting headers are fetched for the listed predefined-file
                                // ids.
                                lngt_IdDocumento_Facturas = _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idDocumento;
                                lst_CTA_VolcadoCabecera = g_obj_CTA_VolcadoCabecera_Datos.Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idDocumento, _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.Listado_idPredefinidosFicheros);
                                // Obtengo el id referencia predefinido.
                                if (lst_CTA_VolcadoCabecera != null)
                                {
                                    // Each header's predefined-file id becomes an extra reference;
                                    // a null result adds nothing.
                                    lst_ReferenciasAgregar.AddRange(lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList());
                                }

                                // With at least one header, cost-centre grouping is turned off and
                                // the first header's id becomes the reference. With none, grouping
                                // stays on and the reference stays -1.
                                if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                {
                                    blnt_AgruparCentroCoste = false;
                                   lngt_idReferenciaPredefinido = lst_CTA_VolcadoCabecera.FirstOrDefault().id;

                                    
                                }

                                // The five optional header ids are appended only when present and
                                // positive, after the header references above. Example: values 7,
                                // null, 0, 12 and null add 7 and 12.
                                if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_1.HasValue == true && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_1.Value > 0)
                                {
                                    lst_ReferenciasAgregar.Add(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_1.Value);
                             
                                }

                                if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_2.HasValue == true && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_2.Value > 0)
                                {
                                    lst_ReferenciasAgregar.Add(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_2.Value);
                                 
                                }

                                if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_3.HasValue == true && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_3.Value > 0)
                                {
                                    lst_ReferenciasAgregar.Add(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_3.Value);
                                 
                                }

                                if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_4.HasValue == true && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_4.Value > 0)
                                {
                                    lst_ReferenciasAgregar.Add(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_4.Value);
                                 
                                }

                                if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_5.HasValue == true && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_5.Value > 0)
                                {
                                    lst_ReferenciasAgregar.Add(_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidoCabecera_5.Value);
                                 
                                }
                                #endregion
                                #endregion
                            }
                            #endregion

                            // Creo un TransactionScope para asegurar que todas las inserciones se completan correctamente.
                            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                            {
                                // An exception thrown while posting is caught here. That row is
                                // then added to the failed list with the generic error message.
                                try
                                {
                                    #region - Volcar datos -

                                    // A new scope is opened for each row and is completed only
                                    // when Volcar_Documento reports success, so a failed or
                                    // throwing posting is rolled back on dispose. Company, active
                                    // year and a copied list of years come from the parent form's
                                    // general values, and the date and predefined file come from
                                    // the matched model.
                                    obj_ValorDevuelto = g_obj_Funciones_Volcado.Volcar_Documento(lngt_idReferenciaPredefinido,
                                                                                                                                                                g_frm_P_Procesos_VolcarDocumento.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                                                                                                                g_frm_P_Procesos_VolcarDocumento.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                                                                                                                _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.Fecha,
                                                                                                                                                                g_frm_P_Procesos_VolcarDocumento.P_Base_ValoresGenerales.Ejercicios_Listado.Select(m => m).ToList(),
                                                                                                                                                                _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.idPredefinidosFicheros,
                                                                                                                                                                blnt_AgruparCentroCoste,
                                                                                                                                                                lst_ReferenciasAgregar,
                                                                                                                                                                lngt_IdDocumento_Facturas,
                                                                                                                                                                str_TipoVolcado,
                                                                                                                                                                lst_ReferenciasCabecera);

                                    // A reported failure is not an exception: the row is listed
                                    // with the message returned by Volcar_Documento, and the scope
                                    // is left uncompleted.
                                    if (obj_ValorDevuelto.TodoCorrecto == false)
                                    {

                                        // Lo añado a la lista de imilinar.
                                        lst_IdEliminar.Add(lng_id);

                                        // Añado el texto.
                                        str_MensajeCompleto = str_MensajeCompleto + "REGISTRO ---" + System.Environment.NewLine;
                                        // Each failure block consists of the "REGISTRO ---" line,
                                        // the visible cells of the row and the error text.
                                        str_MensajeCompleto = str_MensajeCompleto + Componer_Datos_Linea(_dgvr_Fila) + System.Environment.NewLine;
                                        str_MensajeCompleto = str_MensajeCompleto + "ERROR : " + obj_ValorDevuelto.Mensaje + System.Environment.NewLine;
                                    }
                                    else
                                    {
                                        #region - Actualizar el listado -

                                        // Completar la transacción.
                                        scope.Complete();

                                        #region - Ids a exportar -
                                        // After Complete, a non-blank Objeto_Auxiliar_3 is parsed
                                        // as long and kept for the export. A non-numeric value
                                        // throws and lands in the catch below, which records the
                                        // row as failed.
                                        if (obj_ValorDevuelto.Objeto_Auxiliar_3 != null && obj_ValorDevuelto.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                        {
                                            lst_Bancos.Add(long.Parse(obj_ValorDevuelto.Objeto_Auxiliar_3.ToString()));
                                        }
                                        #endregion

                                        #region - Cerrar / Abrir -
                                        // The state column is queued only when the posting
                                        // returned a non-blank Objeto_Auxiliar_2 and the model
                                        // names a state column.
                                        if (obj_ValorDevuelto.Objeto_Auxiliar_2 != null && obj_ValorDevuelto.Objeto_Auxiliar_2.ToString().Trim().Length > 0 && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.nombreCampoEstado != null && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.nombreCampoEstado.Trim().Length > 0)
                                        {
                                            g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(lng_id, _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.nombreCampoEstado, obj_ValorDevuelto.Objeto_Auxiliar_2));
                                        }
                                        #endregion

                                        #region - Desvolcar/Volcar -
                                        if (_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.nombreCampoVolcado != null && _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.nombreCampoVolcado.Trim().Length > 0)
                                        {
                                            // The dump column is queued whenever the model names
                                            // one, with Objeto_Auxiliar_1 as its value as
                                            // returned. A row can therefore add zero, one or two
                                            // entries, and CORRECTOS counts entries, not rows.
                                            g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(lng_id, _INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.nombreCampoVolcado, obj_ValorDevuelto.Objeto_Auxiliar_1));
                                        }
                                        #endregion
                                        #endregion
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    // Lo añado a la lista de imilinar.
                                    lst_IdEliminar.Add(lng_id);

                                    // Añado el texto.
                                    str_MensajeCompleto = str_MensajeCompleto + "REGISTRO ---" + System.Environment.NewLine;
                                    // Control_Errores exceptions are reported with the generic
                                    // message and, unlike the general catch below, are not written
                                    // to the log here.
                                    str_MensajeCompleto = str_MensajeCompleto + Componer_Datos_Linea(_dgvr_Fila) + System.Environment.NewLine;
                                    str_MensajeCompleto = str_MensajeCompleto + "ERROR : " + Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO() + System.Environment.NewLine;
                                }
                                catch (Exception m)
                                {
                                    // Lo añado a la lista de imilinar.
                                    lst_IdEliminar.Add(lng_id);

                                    // Añado el texto.
                                    str_MensajeCompleto = str_MensajeCompleto + "REGISTRO ---" + System.Environment.NewLine;
                                    // Any other exception gets the same report block and is also
                                    // written to the error log.
                                    str_MensajeCompleto = str_MensajeCompleto + Componer_Datos_Linea(_dgvr_Fila) + System.Environment.NewLine;
                                    str_MensajeCompleto = str_MensajeCompleto + "ERROR : " + Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO() + System.Environment.NewLine;

                                    // Control de errores.
                                    Control_Errores.Errores_Log(m.Message, m, "P_Procesos_VolcarDocumento_Controladora/TareaAsincrona_Volcar_Documentos_DoWork");
                                }
                                finally
                                {
                                    scope.Dispose();
                                }
                            }
                            #endregion
                        }
                        else
                        {

                            // Lo añado a la lista de imilinar.
                            lst_IdEliminar.Add(lng_id);

                            // Añado el texto.
                            str_MensajeCompleto = str_MensajeCompleto + "REGISTRO ---" + System.Environment.NewLine;
                            // No model matched the row id, so nothing is posted and the row fails
                            // with this fixed text.
                            str_MensajeCompleto = str_MensajeCompleto + Componer_Datos_Linea(_dgvr_Fila) + System.Environment.NewLine;
                            str_MensajeCompleto = str_MensajeCompleto + "ERROR : No encontro la Fecha del Volcado." + System.Environment.NewLine;

                        }
                    }
                }
                else
                {
                    // With no models at all, the report holds only this line and every selected id
                    // counts as incorrect.
                    str_MensajeCompleto = "ERROR : No encontro ningun registro." + System.Environment.NewLine;

                    lst_IdEliminar.AddRange(lst_Id);
                }
                #endregion

                #region - EXPORTACION -
                // The export runs once after all rows, and only when the general control record
                // selects the Contaplus export. It receives the ids collected from successful
                // postings, which may be an empty list.
                if (g_frm_P_Procesos_VolcarDocumento.P_Base_ValoresGenerales.Control != null && g_frm_P_Procesos_VolcarDocumento.P_Base_ValoresGenerales.Control.idVolcadoExportacion.HasValue == true && g_frm_P_Procesos_VolcarDocumento.P_Base_ValoresGenerales.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                {
                    // This replaces the last posting result. A failed export adds an EXPORTACION
                    // block but does not fail the run.
                    obj_ValorDevuelto = g_obj_Funciones_Volcado.Exportar_Contaplus(lst_Bancos);
                    if (obj_ValorDevuelto.TodoCorrecto == false)
                    {
                        str_MensajeCompleto = str_MensajeCompleto + "EXPORTACION " + System.Environment.NewLine;
                        str_MensajeCompleto = str_MensajeCompleto + "ERROR : " + obj_ValorDevuelto.Mensaje + System.Environment.NewLine;
                    }
                    else
                    {
                        // A non-numeric count makes int.Parse throw, and the outer catch then
                        // replaces the whole report with the generic error.
                        if (obj_ValorDevuelto.Objeto_Auxiliar_1 != null)
                        {
                            // The export returns in Objeto_Auxiliar_1 how many postings it wrote
                            // to the TXD; if that is missing, EXPORTADOS stays 0.
                            int_Exportados = int.Parse(obj_ValorDevuelto.Objeto_Auxiliar_1.ToString());
                        }
                    }

                }
                #endregion

                #region - Componendo respuesta -
                // The header lines are prepended in reverse order, so the text reads CORRECTOS,
                // INCORRECTOS, EXPORTADOS, a dotted line, a blank line and then the failure
                // blocks. Example: 4 queued updates, 1 failed row and 3 exported postings give
                // "CORRECTOS :4", "INCORRECTOS :1" and "EXPORTADOS :3" on the first three lines.
                str_MensajeCompleto = "........................................................." + System.Environment.NewLine + System.Environment.NewLine + str_MensajeCompleto;

                str_MensajeCompleto = "EXPORTADOS :" + int_Exportados.ToString() + System.Environment.NewLine + str_MensajeCompleto;

                str_MensajeCompleto = "INCORRECTOS :" + lst_IdEliminar.Count.ToString() + System.Environment.NewLine + str_MensajeCompleto;

                str_MensajeCompleto = "CORRECTOS :" + g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Count.ToString() + System.Environment.NewLine + str_MensajeCompleto;

                // The run is reported as successful even when rows or the export failed, since
                // those failures live only in the text. This success flag is what lets Completed
                // refresh the listing with the rows that did post.
                obj_ValorDevuelto.TodoCorrecto = true;
                obj_ValorDevuelto.Mensaje = str_MensajeCompleto;

                #endregion
            }
            catch (System.Threading.ThreadAbortException m)
            {
                // A thread abort is logged and turned into the generic error result.
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();

                // Control de errores.
                Control_Errores.Errores_Log(m.Message, m, "P_Procesos_VolcarDocumento_Controladora/TareaAsincrona_Volcar_Documentos_DoWork");
            }
            catch (Control_Errores)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
            }
            catch (Exception m)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();

                // Control de errores.
                Control_Errores.Errores_Log(m.Message, m, "P_Procesos_VolcarDocumento_Controladora/TareaAsincrona_Volcar_Documentos_DoWork");
            }
            finally
            {
                // Devuelvo los valores.
                e.Result = obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. It first closes the wait window, which releases
        /// the ShowDialog call in Volcar_Documentos, then shows the report and applies the queued
        /// updates.
        /// </summary>
        private void TareaAsincrona_Volcar_Documentos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            #region - VARIABLES -

            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto;

            #endregion

            // Cierro la ventana de espera.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();

                // Marco para que no vuelva a cerrar un formulario ya cerrado.
                g_frm_PE_Esperando = null;
            }

            // Recojo los valores devueltos.
            try
            {
                // Recojo los valores devueltos.
                obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // Muestro el mensaje del resultado.
                if (obj_ValorDevuelto != null && obj_ValorDevuelto.Mensaje != null && obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    // The report replaces the result box text only when it is non-blank; otherwise
                    // the previous text stays.
                    g_frm_P_Procesos_VolcarDocumento.Selsaro_TextBox_Resultado.Text = obj_ValorDevuelto.Mensaje;

                }

                // Actualizo el listado.
                if (obj_ValorDevuelto.TodoCorrecto == true)
                {
                    try
                    {
                        if (g_frm_P_Base_Listado != null)
                        {
                            // Failures while updating the listing are swallowed so they do not
                            // hide the report already shown; the list passed is the one filled
                            // during this run.
                            g_frm_P_Base_Listado.P_Base_ActualizarRegistros_Campo(g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.ACTUALIZAR);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception m)
            {
                // Also catches the exception raised when e.Result is read after DoWork ended with
                // an unhandled error; it is logged without a message text.
                Control_Errores.Errores_Log("", m, "P_Procesos_VolcarDocumento_Controladora/TareaAsincrona_Volcar_Documentos_Completed");
            }
        }
        #endregion

        #region - PROCESOS PERSONALIZADOS -

        /// <summary>
        /// Proceso que compone el texto de las celdas visibles de una fila.
        /// </summary>
        private string Componer_Datos_Linea(DataGridViewRow _dgvr_Fila)
        {
            #region - VARIABLES -
            string str_Retorno = "";
            #endregion

            // Concatenates the visible cells in column order, each value followed by " || " and
            // with null shown as empty. Example: visible values 15, null and "Caja" give "15 ||
            // || Caja || "; hidden cells are left out.
            foreach (DataGridViewCell _dgvc_Celda in _dgvr_Fila.Cells)
            {
                if (_dgvc_Celda.Visible == true)
                {
                    str_Retorno = str_Retorno + (_dgvc_Celda.Value != null ? _dgvc_Celda.Value.ToString() : "") + " || ";
                }
            }

            // Devuelvo los valores.
            return str_Retorno;
        }

        #endregion
    }
}
