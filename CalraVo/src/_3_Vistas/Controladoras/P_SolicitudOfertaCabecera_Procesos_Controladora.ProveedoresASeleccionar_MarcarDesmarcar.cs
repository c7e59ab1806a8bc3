/*
 * Marks or unmarks a set of supplier rows for the copy process on a background worker while a
 * topmost waiting form is shown, and handles progress reports from a separate fill task that adds
 * rows to the copy grid. The mark/unmark entry point reuses one worker held in a shared field. On
 * later calls it raises a cancel flag and pumps UI messages until the running job ends, then
 * starts the new job.
 */
namespace CalraVo._3_Vistas.Controladoras
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
    using Selsaro_Aplicacion;
    using Selsaro_Aplicacion.General;
    using Selsaro_Controles;
    using Selsaro_Formularios;

	public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
	{
		#region METODOS
        /// <summary>
        /// Runs on the UI thread. Each report carries one grid row as an object array in UserState,
        /// and the bar is set from the shared inserted-row counter rather than from the report's
        /// percentage. Reports arriving after the form is disposed are ignored, and any error is
        /// swallowed.
        /// </summary>
        void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_ProgressChanged( object sender, ProgressChangedEventArgs e )
        {
            try
            {
                if ( g_frm_P_SolicitudOfertaCabecera_Procesos.IsDisposed == false )
                {
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado.Rows.Add( (object[])e.UserState );
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR;
                }
            }
            catch ( System.Exception ) {}
        }

        void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_Completed( object sender, RunWorkerCompletedEventArgs e )
        {
        }

        public void Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar( bool _bol_Marcar, List<long> _lst_Seleccionados)
        {
            try
            {
                if ( g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR != null )
                {
                    // Signals the running job to stop. Application.DoEvents keeps the UI
                    // responsive until IsBusy turns false, which is needed because RunWorkerAsync
                    // throws if the worker is still busy.
                    g_bol_CancelarTareaAsincrona_MarcarDesmarca_ProveedoresASeleccionar_COPIAR = true;

                    while ( g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.IsBusy )
                        Application.DoEvents();
                }
                else
                {
                    // Only on the first call is the worker created and wired. Progress reporting
                    // is off, so this job raises no ProgressChanged events.
                    g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR = new BackgroundWorker();
                    g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.DoWork += new DoWorkEventHandler(TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_DoWork);
                    g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_Completed);
                    g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.WorkerSupportsCancellation = true;
                }

                // The waiting text depends on whether rows are being marked or unmarked.
                g_frm_PE_Esperando = new PE_Esperando( ( _bol_Marcar ? Mensajes.G_STR_ESPERANDO_SELECCIONANDO_REGISTROS() : Mensajes.G_STR_ESPERANDO_DESSELECCIONANDO_REGISTROS() ) );
                g_frm_PE_Esperando.TopMost = true;
                g_frm_PE_Esperando.Show();
                
                // The worker receives the mark flag first and the id list second, packed as its
                // single argument.
                List<object> lst_parametros_de_salida = new List<object>();
                lst_parametros_de_salida.Add(_bol_Marcar);
                lst_parametros_de_salida.Add(_lst_Seleccionados);

                g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.RunWorkerAsync( lst_parametros_de_salida );
            }
            catch ( Exception ) 
            {
                // On failure, the waiting form is disposed so it does not stay on top.
                if ( g_frm_PE_Esperando.IsDisposed == false )
                {
                    g_frm_PE_Esperando.Dispose();
                }
            }
        }

		#endregion
	}
}
