/*
 * Saves and deletes journal entry headers on BackgroundWorker threads, while a modal waiting form
 * keeps the screen blocked until the work ends. For a save, the worker first runs
 * ValidarDatos_CABECERAS and, only if that passes, GrabarDatos_CABECERAS_Final. Both return an
 * INTERNO_ValorDevuelto_Modelo, which travels through e.Result to the completion handler. That
 * handler closes the waiting form, re-enables the screen, and then either shows the message and
 * focuses the failing control or refills the grid of the selected tab. A delete asks for
 * confirmation, passes the id to its own worker, and removes the matching row from the visible
 * grid. The save path shares g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo (the current header)
 * and g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo with the rest of the controller;
 * g_frm_PE_Esperando serves both paths.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

using AlleMex._0_Modelos;
#endregion

namespace AlleMex._3_Vistas.Controladoras
{
	partial class P_Diario_Controladora
	{

		/// <summary>
		/// Runs on the worker thread. Every catch turns the exception into a failed result with the
		/// generic save message. The finally block always sets e.Result, so the completion handler
		/// receives a model even after an exception. Control_Errores is the only case that is not
		/// logged here.
		/// </summary>
		private void TareaAsincrona_GrabarDatos_CABECERAS_DoWork(object sender, DoWorkEventArgs e)
		{
			INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				// When validation fails, its own model is passed on unchanged, so its Objeto (the
				// control to focus) reaches the completion handler.
				INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Validacion = ValidarDatos_CABECERAS();
				if (mdl_INTERNO_ValorDevuelto_Modelo_Validacion.TodoCorrecto)
				{
					mdl_INTERNO_ValorDevuelto_Modelo = GrabarDatos_CABECERAS_Final();
				}
				else
				{
					mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Validacion;
				}
			}
			catch (System.Threading.ThreadAbortException errorThreadAbort)
			{
				Control_Errores.Errores_Log("", errorThreadAbort, "P_Diario_Controladora/TareaAsincrona_GrabarDatos_CABECERAS_DoWork");
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
			}
			catch (Control_Errores errorControl)
			{
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
			}
			catch (Exception errorGeneral)
			{
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/TareaAsincrona_GrabarDatos_CABECERAS_DoWork");
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
			}
			finally
			{
				e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
			}

		}

		/// <summary>
		/// The waiting form is closed and the screen re-enabled before anything else, so any
		/// message box below appears over a usable form, and the ShowDialog that opened the waiting
		/// form can return.
		/// </summary>
		private void TareaAsincrona_GrabarDatos_CABECERAS_Completed(object sender, RunWorkerCompletedEventArgs e)
		{

			if (g_frm_PE_Esperando != null)
			{
				g_frm_PE_Esperando.Close();
				g_frm_PE_Esperando = null;
			}
			g_frm_P_Diario.Enabled = true;

			try
			{
				INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
				if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
				{
					// Records the failure in controller state so other code can tell that the save
					// did not complete.
					g_bol_TareaAsincrona_GrabarDatos_CABECERAS_TerminoCorrectamente = false;
					// A blank message skips both the message box and the focus move. In that case
					// the failure passes silently.
					if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
					{
						Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
						if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null) { Funciones.Poner_Foco_Objeto(g_frm_P_Diario, mdl_INTERNO_ValorDevuelto_Modelo.Objeto); }
					}
				}
				else
				{

					// The save sets this field to the saved header from the refreshed list. If
					// that header was not found there, the field is null and no grid is refilled.
					if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
					{
						// This flag is raised while the search box is written and the grid
						// refilled. It is lowered afterwards, and again in finally, so it cannot
						// stay raised after an exception.
						g_frm_P_Diario.g_bol_Modificando_Busqueda_NumeroAsiento = true;
						g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.numeroAsiento.ToString();

						// The entry is saved, so no header is being prepared any more: a lock that
						// Cabeceras_Add raised over an empty list (no row came to take it) is lowered,
						// so the refill's selection of the saved entry loads it.
						g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Todas = false;
						g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DelDia = false;
						g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DeLaSemana = false;
						g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DelMes = false;
						g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Descuadre = false;

						// Only the grid of the selected tab is refilled, using the saved entry's
						// number as the search text. A selected tab whose name matches none of the
						// five pages refills nothing.
						if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
						{
							if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Todos.Name)) { Rellenar_DataGrid_Cabeceras(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text); }
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelDia.Name)) { Rellenar_DataGrid_Cabeceras_DelDia(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text); }
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DeLaSemana.Name)) { Rellenar_DataGrid_Cabeceras_DeLaSemana(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text); }
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelMes.Name)) { Rellenar_DataGrid_Cabeceras_DelMes(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text); }
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Descuadre.Name)) { Rellenar_DataGrid_Cabeceras_Descuadre(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text); }
						}

						g_frm_P_Diario.g_bol_Modificando_Busqueda_NumeroAsiento = false;

						// GrabarDatos_CABECERAS_Final stores "1" here when the saved header is an
						// opening, regularization or closing entry. Only then is that data
						// reloaded.
						if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3 != null && mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3.ToString().Equals("1"))
						{
							Cargar_Datos_AperturaRegularizacionCierre();
						}
					}

					// Cleared only on success; after a failure the screen stays marked as
					// modified.
					g_frm_P_Diario.P_Base_SeModificoDatosPantalla = false;
				}


			}
			catch (Exception errorGeneral)
			{
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/TareaAsincrona_GrabarDatos_CABECERAS_Completed");

			}
			finally
			{
				// Reset on both the success and the failure path.
				g_bol_ModificacionDatosAfectaLineas = false;
				g_frm_P_Diario.g_bol_Modificando_Busqueda_NumeroAsiento = false;
			}
		}


		/// <summary>
		/// Función que se encarga de validar los datos campo por campo.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo ValidarDatos_CABECERAS()
		{
			// The checks run in order, and each one runs only while every earlier check has
			// passed. The model returned therefore carries the first failure's message and
			// control. For example, a blank date stops the run before the number is ever looked
			// at.
			INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				// DateTime.Now is kept only when the date check fails, and then every later check
				// is skipped.
				DateTime fechaSeleccionada = DateTime.Now;
				BrireRio.GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa_ParaFecha = null;


				///[1] Fecha seleccionada
				int i_FechaValidacion = Funciones.Fecha_Validacion(g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
				// Trimming spaces and slashes turns an unfilled masked date such as "  /  /    "
				// into "". Code 1 is reported as an empty field and code 2 as an incorrect date;
				// any other code counts as valid.
				if (i_FechaValidacion == 1)
				{
					mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
					mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha;
				}
				else if (i_FechaValidacion == 2)
				{
					mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
					mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
					mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha;
				}
				else
				{
					// The fiscal year is looked up for this date and company. The duplicate check
					// uses its start and end, and the last check uses its closing date.
					fechaSeleccionada = DateTime.ParseExact(g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
					mdl_GEN_EjerciciosActivos_Empresa_ParaFecha = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(fechaSeleccionada, g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa);
				}

				///[2] Número Asiento
				if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text.Trim().Length == 0)
				{
					// A blank number asks Buscar_CodigoSiguiente for the next one. Only its
					// failure is handled here; the duplicate check below reads the text box again.
					INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Numerador = Buscar_CodigoSiguiente();
					if (!mdl_INTERNO_ValorDevuelto_Modelo_Numerador.TodoCorrecto)
					{
						mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
						mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = mdl_INTERNO_ValorDevuelto_Modelo_Numerador.Mensaje;
						mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento;
					}
				}
				if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
				{
					string str_Categorias = g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text.Trim();
					// The same numeroAsiento is searched for in CTA_DiarioCabecera for this
					// company, with dates between the fiscal year's start and end. The current
					// header's id (or -1 for a new one) is passed with "id", so the header being
					// edited does not count as its own duplicate.
					if (Selsaro_General.Datos_Generales.Buscar_CodigoRepetido("CTA_DiarioCabecera", "numeroAsiento", str_Categorias, "id", (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null ? g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id : -1), "idEmpresa", g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa, "", -1, true, "fecha", mdl_GEN_EjerciciosActivos_Empresa_ParaFecha.temporadaFechaInicio, mdl_GEN_EjerciciosActivos_Empresa_ParaFecha.temporadaFechaFin))
					{
						mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
						mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_Diario.Selsaro_Label_NumeroAsiento.Text);
						mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento;
					}
				}


				// A date on or after the fiscal year's accounting close is rejected. A date on the
				// very day of the close is rejected too, because the comparison is >=.
				if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && mdl_GEN_EjerciciosActivos_Empresa_ParaFecha.cierreContable.HasValue)
				{
					if (fechaSeleccionada >= mdl_GEN_EjerciciosActivos_Empresa_ParaFecha.cierreContable.Value)
					{
						mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
						mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_TIENECIERRECONTABLE();
						mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha;
					}
				}



			}
			catch (Control_Errores errorControl)
			{
				// A Control_Errores maps to the generic validation message with no Objeto, so the
				// completion handler moves the focus nowhere.
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
			}
			catch (Exception errorGeneral)
			{
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/ValidarDatos_CABECERAS");
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
			}

			return mdl_INTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Función que se encarga de grabar los datos en la tabla correspondiente y que se llamará de forma asíncrona.
		/// </summary>
		private INTERNO_ValorDevuelto_Modelo GrabarDatos_CABECERAS_Final()
		{
			// Builds a CTA_DiarioCabecera from the form and saves it through
			// g_obj_CTA_DiarioCabecera_Datos. On success it refreshes the in-memory header list
			// from a baseline and repoints the current header to the saved row.
			INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
			try
			{
				DateTime? dtt_UltimoModificado_FechaCabecera = null;
				long? lng_UltimoModificado_IdCabecera = null;
				INTERNO_CTA_DiarioCabecera_Listado_Modelo mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
				if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
				{
					// Among the loaded headers that have an internal update time, the one with the
					// highest id gives the baseline time and id for the refresh.
					mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.fechaActualizacionInterna.HasValue).OrderByDescending(m => m.id).FirstOrDefault();
					if (mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
					{
						dtt_UltimoModificado_FechaCabecera = mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.fechaActualizacionInterna.Value;
						lng_UltimoModificado_IdCabecera = mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id;
					}
				}
				// Kept as a string and returned in Objeto_Auxiliar_3; the completion handler
				// compares it with "1".
				string si_EsAperturaRegularizacionCierre = "0";

				BrireRio.CTA_DiarioCabecera mdl_CTA_DiarioCabecera = new BrireRio.CTA_DiarioCabecera();
				// -1 is used when there is no current header, which marks the entry as new.
				mdl_CTA_DiarioCabecera.id = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null ? g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id : -1;
				// Validation has already filled and checked the number box, so this parse expects
				// digits.
				mdl_CTA_DiarioCabecera.numeroAsiento = long.Parse(g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text);
				mdl_CTA_DiarioCabecera.fecha = DateTime.ParseExact(g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

					// Opening, regularization and closing each set their special predefined file
					// id and the "1" flag. Volcado and no selection both leave the id null and the
					// flag at "0".
					if (g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Checked)
					{
						si_EsAperturaRegularizacionCierre = "1";
						mdl_CTA_DiarioCabecera.idPredefinidoFichero_Especial = Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id;
					}
					else if (g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Checked)
					{
						si_EsAperturaRegularizacionCierre = "1";
						mdl_CTA_DiarioCabecera.idPredefinidoFichero_Especial = Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id;
					}
					else if (g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Checked)
					{
						si_EsAperturaRegularizacionCierre = "1";
						mdl_CTA_DiarioCabecera.idPredefinidoFichero_Especial = Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id;
					}
					else if (g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Volcado.Checked)
					{
						mdl_CTA_DiarioCabecera.idPredefinidoFichero_Especial = null;
					}
					else
					{
						mdl_CTA_DiarioCabecera.idPredefinidoFichero_Especial = null;
					}

				mdl_CTA_DiarioCabecera.idEmpresa = g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa;
				// The model returned by Grabar replaces the local one, so its Id (the saved
				// header) and its message reach the caller.
				mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_DiarioCabecera_Datos.Grabar(mdl_CTA_DiarioCabecera);
				if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
				{

					// The time baseline is dropped, so the refresh depends only on the id.
					dtt_UltimoModificado_FechaCabecera = null;
					// An entry older than that id (its number or date changed) is read from its own id.
					if (lng_UltimoModificado_IdCabecera > mdl_INTERNO_ValorDevuelto_Modelo.Id) lng_UltimoModificado_IdCabecera = mdl_INTERNO_ValorDevuelto_Modelo.Id;
					Actualizar_UltimosRegistrosModificados_Listado_Cabecera(dtt_UltimoModificado_FechaCabecera, lng_UltimoModificado_IdCabecera);
					if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
					{
						// When the list is null or empty, the previous current header is kept.
						g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_ValorDevuelto_Modelo.Id)).FirstOrDefault();
					}

					// Set only after a successful save; a failed save leaves it unset.
					mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3 = si_EsAperturaRegularizacionCierre;
				}
			}
			catch (Control_Errores errorControl)
			{
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
			}
			catch (Exception errorGeneral)
			{
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/GrabarDatos_CABECERAS_Final");
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
			}

			return mdl_INTERNO_ValorDevuelto_Modelo;



		}


		/// <summary>
		/// [1] Función que se encarga de comprobar las dependencias y mostrar el mensaje correspondiente al usuario preguntado si quiere borrar los datos del formulario.
		/// [2] También se encarga de llamar a los procesos que borran y devuelven el resultado correspondiente.
		/// </summary>
		public void BorrarDatos_Cabeceras(long _lng_id)
		{
			try
			{
				///[1]
				if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
				{
					// The screen is disabled before the worker starts. ShowDialog then blocks this
					// method while still pumping messages, until the completion handler closes the
					// waiting form.
					g_frm_P_Diario.Enabled = false;

					///[2]
					g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

					// DoWork reads index 0 and unboxes it as long, which matches the long
					// parameter boxed here.
					List<object> lst_Argumentos = new List<object>();
					lst_Argumentos.Add(_lng_id);


					// A new worker is created for each delete. Both handlers are attached before
					// RunWorkerAsync, so completion cannot be missed.
					g_obj_TareaAsincrona_BorrarDatos_CABECERAS = new System.ComponentModel.BackgroundWorker();
					g_obj_TareaAsincrona_BorrarDatos_CABECERAS.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_BorrarDatos_CABECERAS_DoWork);
					g_obj_TareaAsincrona_BorrarDatos_CABECERAS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_CABECERAS_Completed);
					g_obj_TareaAsincrona_BorrarDatos_CABECERAS.RunWorkerAsync(lst_Argumentos);
					g_frm_PE_Esperando.ShowDialog();

				}
			}
			catch (Exception errorGeneral)
			{
				// Undoes the waiting form and the screen lock when the start itself fails.
				if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
				g_frm_P_Diario.Enabled = true;
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/BorrarDatos_Cabeceras");
				Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
			}
		}


		#region TAREA ASINCRONA BORRAR CABECERAS
		/// <summary>
		/// Función que se encarga de borrar los datos de forma asíncrona.
		/// </summary>
		private void TareaAsincrona_BorrarDatos_CABECERAS_DoWork(object sender, DoWorkEventArgs e)
		{
			INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				List<object> lst_Argumentos = (List<object>)e.Argument;
				long lng_Id = (long)lst_Argumentos[0];
				// The result's Id is what the completion handler uses to find the grid row to
				// remove.
				mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_CABECERAS_Final(lng_Id);
			}
			catch (System.Threading.ThreadAbortException errorThreadAbort)
			{
				Control_Errores.Errores_Log("", errorThreadAbort, "P_Diario_Controladora/TareaAsincrona_BorrarDatos_CABECERAS_DoWork");
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
			}
			catch (Control_Errores errorControl)
			{
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
			}
			catch (Exception errorGeneral)
			{
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/TareaAsincrona_BorrarDatos_CABECERAS_DoWork");
				mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
				mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
			}
			finally
			{
				e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
			}
		}


		/// <summary>
		/// Unlike the save handler, this one has no finally block and resets no controller flags.
		/// </summary>
		private void TareaAsincrona_BorrarDatos_CABECERAS_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (g_frm_PE_Esperando != null)
			{
				g_frm_PE_Esperando.Close();
				g_frm_PE_Esperando = null;
			}
			g_frm_P_Diario.Enabled = true;

			try
			{
				INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;
				if (!mdl_INTERNO_ValorDevuelto_Modelo_Resultado.TodoCorrecto)
				{
					if (mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Mensaje.Trim().Length > 0)
					{
						Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Mensaje);
					}
				}
				else
				{
					// Only an Id above -1 leads to a row removal. Otherwise the handler just
					// clears the modified flag.
					if (mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Id > -1)
					{
						if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
						{
							if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Todos.Name))
							{
								// Equals on boxed values also compares their types, so cell 0 must
								// hold a long. A cell holding int 87 does not match a long Id of
								// 87, and that row would stay.
								DataGridViewRow dgv_BorrarRegistro = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Id)).FirstOrDefault();
								if (dgv_BorrarRegistro != null) { g_frm_P_Diario.Selsaro_DataGridView_Cabeceras.Rows.Remove(dgv_BorrarRegistro); }
							}
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelDia.Name))
							{
								DataGridViewRow dgv_BorrarRegistro = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Id)).FirstOrDefault();
								if (dgv_BorrarRegistro != null) { g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia.Rows.Remove(dgv_BorrarRegistro); }
							}
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DeLaSemana.Name))
							{
								DataGridViewRow dgv_BorrarRegistro = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Id)).FirstOrDefault();
								if (dgv_BorrarRegistro != null) { g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana.Rows.Remove(dgv_BorrarRegistro); }
							}
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelMes.Name))
							{
								DataGridViewRow dgv_BorrarRegistro = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Id)).FirstOrDefault();
								if (dgv_BorrarRegistro != null) { g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes.Rows.Remove(dgv_BorrarRegistro); }
							}
							else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Descuadre.Name))
							{
								DataGridViewRow dgv_BorrarRegistro = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_ValorDevuelto_Modelo_Resultado.Id)).FirstOrDefault();
								if (dgv_BorrarRegistro != null) { g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Remove(dgv_BorrarRegistro); }
							}
						}
					}

					// Cleared on success whether or not a matching row was found.
					g_frm_P_Diario.P_Base_SeModificoDatosPantalla = false;
				}


			}
			catch (Exception errorGeneral)
			{
				Control_Errores.Errores_Log("", errorGeneral, "P_Diario_Controladora/TareaAsincrona_BorrarDatos_CABECERAS_Completed");

			}
		}
		#endregion TAREA ASINCRONA BORRAR CABECERAS

	}
}
