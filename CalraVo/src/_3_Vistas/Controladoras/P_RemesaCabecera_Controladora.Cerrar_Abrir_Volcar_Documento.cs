/*
 * Runs the close, open, Volcar and Desvolcar actions for a remittance header document against an
 * accounting library that is loaded by reflection at run time. Each public action opens a modal
 * waiting form and starts a BackgroundWorker. Its DoWork handler makes the reflected call inside a
 * TransactionScope and hands an INTERNO_ValorDevuelto_Modelo back through e.Result. The matching
 * Completed handler closes the waiting form, refreshes the screen with Mostrar_CerradoVolcado and
 * writes the new estado into the origin list screen, or shows the returned message. The handlers
 * share g_frm_PE_Esperando, the remittance model and g_lst_CTA_VolcadoCabecera.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Transactions;
using System.Reflection;
using Selsaro_Formularios;
using CalraVo.General;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
	public partial class P_RemesaCabecera_Controladora
	{
		/// <summary>
		/// Runs after the close work finishes; the waiting form is closed first so that its modal
		/// ShowDialog returns whether the result is good or bad.
		/// </summary>
		private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (g_frm_PE_Esperando != null)
			{
				g_frm_PE_Esperando.Close();
				g_frm_PE_Esperando = null;
			}

			try
			{
				// DoWork handlers in this class assign e.Result in their finally blocks, so a
				// model is expected here; a failed cast is only logged by the catch below.
				var l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

				if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
				{
					Mostrar_CerradoVolcado();

					// Accumulated lines are generated only when the supplier-accumulation box is
					// ticked and none are loaded yet: a null or empty list triggers
					// Generar_Lineas_Acumulados, while a list with one or more rows is kept as it
					// is.
					if (g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Checked == true &&
						(g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null ||
						g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0))
					{
						Generar_Lineas_Acumulados();
					}


					// The origin list screen is optional; when it is present, its row for this
					// remittance gets the closed estado and its payment option data is reloaded.
					if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
					{
						List<INTERNO_ActualizarCampoListadoGeneral_Modelo> l_lst_CampoActualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
						l_lst_CampoActualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
						g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(l_lst_CampoActualizar, Enumerados.G_ENUM_TIPOACCION.EDITAR);
						g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPOACCION.CARGAR);
					}
				}
				else
				{
					Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
				}
			}
			catch (Exception Err)
			{
				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_Completed");
			}
		}

		public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
		{
			INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

			l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

			try
			{
				if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
				{
					if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
					{
						// First rule: both the trimmed code and the trimmed description are blank,
						// so the empty-field message is returned.
						if (g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
							g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
						{
							l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
							l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Titulo);
							l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
						}
					}

					if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
					{
						// Second rule runs only if the first passed: text was typed but the
						// selector's Id is still -1, so nothing valid was picked. For example,
						// code "12" with Id -1 fails here, and code "12" with Id 40 passes.
						if ((g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
							g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
							g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id == -1)
						{
							l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
							l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Titulo);
							l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
						}
					}
				}
			}
			catch (Control_Errores)
			{
				l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
			}
			catch (Exception Err)
			{
				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/ValidarDatos_CerrarDocumento");
				l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
			}

			return l_mdl_INTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Starts the open action; the waiting form must exist before the worker runs, because the
		/// Completed handler closes it through the shared field.
		/// </summary>
		public void Abrir_Documento()
		{
			try
			{
				g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

				BackgroundWorker g_bgw_Tarea = new BackgroundWorker();
				g_bgw_Tarea.DoWork += new DoWorkEventHandler(TareaAsincrona_Abrir_Documento_DoWork);
				g_bgw_Tarea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Abrir_Documento_Completed);
				g_bgw_Tarea.RunWorkerAsync();

				// ShowDialog blocks until TareaAsincrona_Abrir_Documento_Completed calls Close,
				// which happens when the UI thread receives the worker's completion.
				g_frm_PE_Esperando.ShowDialog();
			}
			catch (Exception Err)
			{
				// If setup throws, the waiting form may already have been created, so it is closed
				// and cleared to keep the shared field consistent.
				if (g_frm_PE_Esperando != null)
				{
					g_frm_PE_Esperando.Close();
					g_frm_PE_Esperando = null;
				}

				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/Abrir_Documento");
			}
		}

		/// <summary>
		/// Builds six positional arguments for the library's open procedure, invokes it, and
		/// commits only when it reports success; any other outcome disposes the scope without
		/// Complete, so the work is rolled back.
		/// </summary>
		private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
		{
			INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

			using (var l_trs_Transaccion = new TransactionScope(TransactionScopeOption.Required))
			{
				try
				{
					List<object> l_lst_Parametros = new List<object>();

					if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
					{
						// Collects the idPredefinidoFichero of each existing volcado header, so
						// the library knows which predefined files already hold entries.
						List<long> l_lst_IDFicherosPredefinidosExistentes = new List<long>();
						if (g_lst_CTA_VolcadoCabecera != null)
						{
							l_lst_IDFicherosPredefinidosExistentes.AddRange(g_lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList());
						}

						// Only the first volcado header's id is passed; -1 means no header exists.
						// For example, headers with ids 7 and 9 and files 3 and 4 give a file list
						// [3, 4] and a volcado id of 7.
						long l_lng_IDVolcado = -1;
						if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
						{
							l_lng_IDVolcado = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
						}

						// Argument order must match the reflected method's signature: remittance
						// id, file id list, volcado id, detail option, null, and the remittance
						// predefined file id.
						l_lst_Parametros.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);
						l_lst_Parametros.Add(l_lst_IDFicherosPredefinidosExistentes);
						l_lst_Parametros.Add(l_lng_IDVolcado);
						l_lst_Parametros.Add(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion);
						l_lst_Parametros.Add(null);
						l_lst_Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id);
					}
					else
					{
						// Without the accounting module, the file list and volcado id slots are
						// null and -1, the fifth slot carries a one-element list with the
						// remittance id, and the last slot is -1.
						List<long> l_lst_IDs = new List<long>();
						l_lst_IDs.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);

						l_lst_Parametros.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);
						l_lst_Parametros.Add(null);
						l_lst_Parametros.Add(-1);
						l_lst_Parametros.Add(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion);
						l_lst_Parametros.Add(l_lst_IDs);
						l_lst_Parametros.Add(-1);
					}

					// Loads the accounting assembly from the configured folder and creates the
					// data class with its parameterless constructor.
					Assembly l_mdl_INTERNO_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
					Type l_typ_TipoLibreriaCl = l_mdl_INTERNO_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
					object l_obj_Class = Activator.CreateInstance(l_typ_TipoLibreriaCl);

					// Only non-public instance methods are searched; if the name does not resolve,
					// GetMethod returns null and the Invoke below throws, which ends up in the
					// general catch.
					MethodInfo l_mdl_MethodInfo = l_obj_Class.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance);
					Object[] l_obj_Parametros = l_lst_Parametros.ToArray();

					// Exceptions raised inside the invoked method arrive wrapped in
					// TargetInvocationException, so they reach the general Exception handler and
					// are logged.
					l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)l_mdl_MethodInfo.Invoke(l_obj_Class, l_obj_Parametros);

					if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
					{
						l_trs_Transaccion.Complete();
					}

					l_trs_Transaccion.Dispose();

				}
				catch (System.Threading.ThreadAbortException Err)
				{
					l_trs_Transaccion.Dispose();
					Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
					l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
				}
				catch (Control_Errores)
				{
					l_trs_Transaccion.Dispose();
					l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
				}
				catch (Exception Err)
				{
					l_trs_Transaccion.Dispose();
					Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
					l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
				}
				finally
				{
					// The finally assigns e.Result whatever the outcome, so the Completed handler
					// always receives a model.
					e.Result = l_mdl_INTERNO_ValorDevuelto_Modelo;
				}
			}
		}

		/// <summary>
		/// Same flow as the close completion, but it sets the open estado and does not generate
		/// accumulated lines.
		/// </summary>
		private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (g_frm_PE_Esperando != null)
			{
				g_frm_PE_Esperando.Close();
				g_frm_PE_Esperando = null;
			}

			try
			{
				var l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

				if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
				{
					Mostrar_CerradoVolcado();

					if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
					{
						List<INTERNO_ActualizarCampoListadoGeneral_Modelo> l_lst_CampoActualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
						l_lst_CampoActualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
						g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(l_lst_CampoActualizar, Enumerados.G_ENUM_TIPOACCION.EDITAR);
						g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPOACCION.CARGAR);
					}
				}
				else
				{
					Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
				}
			}
			catch (Exception Err)
			{
				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Abrir_Documento_Completed");
			}
		}

		/// <summary>
		/// Starts the Volcar action using the same waiting-form and worker pattern as
		/// Abrir_Documento.
		/// </summary>
		public void Volcar_Documento()
		{
			try
			{
				g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());

				BackgroundWorker g_bgw_Tarea = new BackgroundWorker();
				g_bgw_Tarea.DoWork += new DoWorkEventHandler(TareaAsincrona_Volcar_Documento_DoWork);
				g_bgw_Tarea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Volcar_Documento_Completed);
				g_bgw_Tarea.RunWorkerAsync();

				g_frm_PE_Esperando.ShowDialog();
			}
			catch (Exception Err)
			{
				if (g_frm_PE_Esperando != null)
				{
					g_frm_PE_Esperando.Close();
					g_frm_PE_Esperando = null;
				}

				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/Volcar_Documento");
			}
		}

		/// <summary>
		/// Sends the remittance to the accounting library with the Volcar procedure and, when the
		/// configured export type matches the G_LNG_VOLCADOEXPORTACION_CONTAPLUS constant, runs the
		/// export procedure in the same transaction.
		/// </summary>
		private void TareaAsincrona_Volcar_Documento_DoWork(object sender, DoWorkEventArgs e)
		{
			INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

			using (var l_trs_Transaccion = new TransactionScope(TransactionScopeOption.Required))
			{
				try
				{
					List<long> l_lst_IDClavePredefinida = new List<long>();
					// The remittance needs a predefined header key greater than zero; a null or 0
					// key sets the selector's incorrect-value message and skips all reflected
					// calls.
					if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idPredefinidoCabecera_Remesa.HasValue && g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idPredefinidoCabecera_Remesa.Value > 0)
					{
						l_lst_IDClavePredefinida.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idPredefinidoCabecera_Remesa.Value);
					}
					else
					{
						l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
						l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Titulo);
					}
					

					if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
					{
						// With no existing volcado header, l_bol_Sustituir stays true and the id
						// is -1; otherwise it becomes false and the first header's id is passed.
						bool l_bol_Sustituir = true;
						long l_lng_Id = -1;
						if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
						{
							l_bol_Sustituir = false;
							l_lng_Id = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
						}

						Assembly l_mdl_INTERNO_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
						Type l_typ_TipoLibreriaCl = l_mdl_INTERNO_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
						object l_obj_Class = Activator.CreateInstance(l_typ_TipoLibreriaCl);

						MethodInfo l_mdl_MethodInfo = l_obj_Class.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
						// Eleven positional arguments: volcado id, company, active fiscal year id,
						// remittance date, the year list, predefined file id, the replace flag,
						// key id list, remittance id, detail option and null.
						Object[] l_obj_Parametros = new Object[]{ l_lng_Id, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.lng_idEmpresa, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.EjercicioActivo.id, g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha,
						g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id, l_bol_Sustituir, l_lst_IDClavePredefinida, g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion, null};
						l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)l_mdl_MethodInfo.Invoke(l_obj_Class, l_obj_Parametros);

						if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
						{
							// The export step applies only when Control exists and
							// idVolcadoExportacion has a value equal to the
							// G_LNG_VOLCADOEXPORTACION_CONTAPLUS constant; otherwise a successful
							// Volcar commits right away.
							if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.HasValue && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
							{
								List<long> l_lst_IDVolcado = new List<long>();
								// Objeto_Auxiliar_3 from the Volcar result carries the id to
								// export; when it is null or blank the list stays empty, and
								// non-numeric text makes long.Parse throw, which rolls the
								// transaction back.
								if (l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3 != null && l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
								{
									l_lst_IDVolcado.Add(long.Parse(l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3.ToString()));
								}

								Assembly l_mdl_INTERNO_Assembly_Contaplus = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
								Type l_typ_TipoLibreriaCl_Contaplus = l_mdl_INTERNO_Assembly_Contaplus.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
								object l_obj_Class_Contaplus = Activator.CreateInstance(l_typ_TipoLibreriaCl_Contaplus);

								MethodInfo l_mdl_MethodInfo_Contaplus = l_obj_Class_Contaplus.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS, BindingFlags.NonPublic | BindingFlags.Instance);
								Object[] l_obj_Parametros_Contaplus = new Object[] { l_lst_IDVolcado };
								INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo_Contaplus = (INTERNO_ValorDevuelto_Modelo)l_mdl_MethodInfo_Contaplus.Invoke(l_obj_Class_Contaplus, l_obj_Parametros_Contaplus);

								// The transaction commits only if both Volcar and export succeed;
								// on an export failure its model replaces the result, so the user
								// sees the export message and the Volcar is not committed.
								if (l_mdl_INTERNO_ValorDevuelto_Modelo_Contaplus.TodoCorrecto)
								{
									l_trs_Transaccion.Complete();
								}
								else
								{
									l_mdl_INTERNO_ValorDevuelto_Modelo = l_mdl_INTERNO_ValorDevuelto_Modelo_Contaplus;
								}
							}
							else
							{
								l_trs_Transaccion.Complete();
							}
						}
					}
					
					// Disposing without Complete rolls back every operation enlisted in this
					// scope.
					l_trs_Transaccion.Dispose();

				}
				catch (System.Threading.ThreadAbortException Err)
				{
					l_trs_Transaccion.Dispose();
					Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
					l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
				}
				catch (Control_Errores)
				{
					l_trs_Transaccion.Dispose();
					l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
				}
				catch (Exception Err)
				{
					l_trs_Transaccion.Dispose();
					Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
					l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
				}
				finally
				{
					e.Result = l_mdl_INTERNO_ValorDevuelto_Modelo;
				}
			}
		}

		/// <summary>
		/// On success it refreshes the screen, generates accumulated lines under the same rule as
		/// the close completion, and sets the Volcar estado; unlike open and close, it does not
		/// reload the payment option on the origin screen.
		/// </summary>
		private void TareaAsincrona_Volcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (g_frm_PE_Esperando != null)
			{
				g_frm_PE_Esperando.Close();
				g_frm_PE_Esperando = null;
			}

			try
			{
				var l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

				if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
				{
					Mostrar_CerradoVolcado();

					if (g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Checked == true &&
						(g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null ||
						g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0))
					{
						Generar_Lineas_Acumulados();
					}


					if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
					{
						List<INTERNO_ActualizarCampoListadoGeneral_Modelo> l_lst_CampoActualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
						l_lst_CampoActualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO));
						g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(l_lst_CampoActualizar, Enumerados.G_ENUM_TIPOACCION.EDITAR);
					}
				}
				else
				{
					Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
				}
			}
			catch (Exception Err)
			{
				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/TareaAsincrona_Volcar_Documento_Completed");
			}
		}

		/// <summary>
		/// Starts the Desvolcar action with the same waiting-form and BackgroundWorker pattern; its
		/// handlers are wired here by name.
		/// </summary>
		public void Desvolcar_Documento()
		{
			try
			{
				g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

				BackgroundWorker g_bgw_Tarea = new BackgroundWorker();
				g_bgw_Tarea.DoWork += new DoWorkEventHandler(TareaAsincrona_Desvolcar_Documento_DoWork);
				g_bgw_Tarea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Desvolcar_Documento_Completed);
				g_bgw_Tarea.RunWorkerAsync();

				g_frm_PE_Esperando.ShowDialog();
			}
			catch (Exception Err)
			{
				if (g_frm_PE_Esperando != null)
				{
					g_frm_PE_Esperando.Close();
					g_frm_PE_Esperando = null;
				}

				Control_Errores.Errores_Log("", Err, "P_RemesaCabecera_Controladora/Desvolcar_Documento");
			}
		}
	}
}
