using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Fecha creación: 30/08/2022
    /// Fecha modificación: 8/02/2023
    /// Descripción: Controladora de P_InformesOficiales
    /// </summary>
    public partial class P_InformesOficiales_Controladora
    {
		private INTERNO_ValorDevuelto_Modelo Generardatos_BalanceSumaSaldo()
		{
			INTERNO_ValorDevuelto_Modelo mdl_valores_devuelto = new INTERNO_ValorDevuelto_Modelo();
			// Starts as success so the normal path can return this instance untouched; only the
			// validation branch and the catch blocks change it.
			mdl_valores_devuelto.TodoCorrecto = true;

			try
			{
				#region Paso por código
				//0) Inicializar valores.
				//1) Validar datos
				//2) Si la validación es correcta. Obtener los datos para generar el informe.
				//3) Omitir hasta el filtrado por nieles.
				//4) Si el radiobotin seleccionado es 1, 2, 3 o 4. cambiar el subqueri de la consulta, agrupar y ordenar los resultados.
				//5) Almacenar valor definitivos. 
				#endregion

				// 0) Inicializar valores
				g_dtt_FechaDesde = null;
				// Every shared field is reset before validation, so a run that fails or returns
				// early never leaves dates, accounts, fiscal year or rows from a previous call.
				g_dtt_FechaHasta = null;
				g_lng_Asiento_Desde = null;
				g_lng_Asiento_Hasta = null;
				// Empty codes remain in place unless an account is actually selected further down,
				// and are passed as-is to the diary query.
				g_str_Cuenta_Desde = "";
				g_str_Cuenta_Hasta = "";
				g_mdl_GEN_EjerciciosActivos_Empresa = null;
				g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = null;
				g_lst_CTA_PlanGeneralContable = null;
				g_mdl_GEN_Empresas = null;

				// 1) 
				INTERNO_ValorDevuelto_Modelo mdl_valores_regreso = ValidarDatos_BalanceSumaSaldo();
				// When validation fails, nothing below runs and the validation's own model (with
				// its message) becomes the return value.
				if (mdl_valores_regreso.TodoCorrecto)
				{
					#region //2) Obtener los datos para generar el informe.
					//------
					//1) Seleccionar la información necesaria de la base de datos, utilizando el siguiente paso.
					//2) Nivelar del 1 al 4.
					//3) Seleccionar numero de radiobotin.

					//Esta opción genera un informe de Balance de Sumas y Saldos, de la empresa de la actividad y del ejercicio seleccionado o desde-hasta diferentes ejercicios.
					//Se puede seleccionar solo ciertas cuenta. Para acumular la apertura, regularización o cierre marcar los checkbox.
					#endregion

					g_mdl_GEN_Empresas = Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
					// The full chart of accounts is loaded once here and reused by every
					// digit-level branch to look up descriptions for truncated codes.
					g_lst_CTA_PlanGeneralContable = g_obj_CTA_PlanGeneralContable_Datos.Obtener_ModeloListado();

					// Trimming spaces and slashes treats a masked field that shows only
					// separators, such as "  /  /    ", as empty, so the active fiscal year is
					// used unless at least one real date was typed.
					if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" ||
						g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
					{
						GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_Desde = null;
						GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_Hasta = null;

						if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
						{
							// The text must match dd/MM/yyyy exactly, so "05/03/2023" becomes 5
							// March 2023. Any other shape throws a FormatException, which ends in
							// the generic error message. The fiscal year that contains the date is
							// looked up for this company.
							g_dtt_FechaDesde = DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
							g_mdl_GEN_EjerciciosActivos_Empresa_Desde = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_dtt_FechaDesde.Value, g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
						}
						if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
						{
							g_dtt_FechaHasta = DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
							g_mdl_GEN_EjerciciosActivos_Empresa_Hasta = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_dtt_FechaHasta.Value, g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
						}

						// With both dates given, the range is used as typed. The fiscal year is
						// set only when both dates fall in the same year (same id); otherwise it
						// stays null from the reset.
						if (g_dtt_FechaDesde != null && g_dtt_FechaHasta != null)
						{
							if (g_mdl_GEN_EjerciciosActivos_Empresa_Desde != null && g_mdl_GEN_EjerciciosActivos_Empresa_Hasta != null && g_mdl_GEN_EjerciciosActivos_Empresa_Desde.id == g_mdl_GEN_EjerciciosActivos_Empresa_Hasta.id)
							{
								g_mdl_GEN_EjerciciosActivos_Empresa = g_mdl_GEN_EjerciciosActivos_Empresa_Hasta;
							}
						}
						else
						{
							// With only one date given, the missing bound comes from the fiscal
							// year holding the other date. For example, only Hasta 15/06/2023
							// makes Desde the start date of the year that contains 15 June 2023.
							if (g_dtt_FechaDesde == null)
							{
								g_dtt_FechaDesde = g_mdl_GEN_EjerciciosActivos_Empresa_Hasta.temporadaFechaInicio;
								g_mdl_GEN_EjerciciosActivos_Empresa = g_mdl_GEN_EjerciciosActivos_Empresa_Hasta;
							}
							else
							{
								// Only Desde was given, so the range ends on the closing date of
								// Desde's fiscal year, which also becomes the selected year.
								g_dtt_FechaHasta = g_mdl_GEN_EjerciciosActivos_Empresa_Desde.temporadaFechaFin;
								g_mdl_GEN_EjerciciosActivos_Empresa = g_mdl_GEN_EjerciciosActivos_Empresa_Desde;
							}
						}
					}
					else
					{
						// No date entered: the report covers the whole active fiscal year from the
						// form's general values.
						g_dtt_FechaDesde = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio;
						g_dtt_FechaHasta = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin;
						g_mdl_GEN_EjerciciosActivos_Empresa = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo;
					}

					// An account bound is taken only when a selection with Id greater than 0
					// exists; otherwise the code stays empty.
					if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
					{
						g_str_Cuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
					}
					if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
					{
						g_str_Cuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
					}
					// Every date branch above assigns both g_dtt_FechaDesde and g_dtt_FechaHasta
					// before this call, which reads .Value on each. The three checkbox states are
					// passed straight through as the accumulate-opening, accumulate-regularisation
					// and accumulate-closing flags.
					List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeOficialBalanceSumaSaldo(
						g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa, g_dtt_FechaDesde.Value, g_dtt_FechaHasta.Value, g_str_Cuenta_Desde, g_str_Cuenta_Hasta,
						g_frm_P_InformesOficiales.Selsaro_CheckBox_BalanceSumaSaldo_AcumularApertura.Checked, g_frm_P_InformesOficiales.Selsaro_CheckBox_BalanceSumaSaldo_AcumularRegularizacion.Checked, g_frm_P_InformesOficiales.Selsaro_CheckBox_BalanceSumaSaldo_AcumularCierre.Checked);

					#region 4) nivelar del 1 al 4
					if (lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo != null && lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Count > 0)
					{
						// The radio buttons are tested in order 1 to 4 and the first checked one
						// wins. If none is checked, the rows are stored as returned.
						if (g_frm_P_InformesOficiales.Selsaro_RadioButton_BalanceSumaSaldo_Digitos_1.Checked == true)
						{
							List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1 = new List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>();
							CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;
							foreach (INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1 in lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo)
							{
								// The code is truncated in place on the returned objects, so
								// lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo no longer
								// holds full codes after this loop. A code shorter than the prefix
								// length makes Substring throw, which ends in the generic error
								// message.
								mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1.cuentaCodigo = mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1.cuentaCodigo.Substring(0, 1);

								// When the chart is empty or null, each row keeps its original
								// description. Because the grouping key includes the description,
								// rows sharing a prefix but with different descriptions then stay
								// separate.
								if (g_lst_CTA_PlanGeneralContable != null && g_lst_CTA_PlanGeneralContable.Count > 0)
								{
									// The lookup is an exact match on the truncated code, so
									// prefix "5" only gets a description if the chart has an
									// account coded exactly "5"; otherwise the description becomes
									// "".
									g_mdl_CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1.cuentaCodigo.Substring(0, 1))).FirstOrDefault();
									if (g_mdl_CTA_PlanGeneralContable != null)
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1.cuentaDescripcion = g_mdl_CTA_PlanGeneralContable.descripcion; }
									else
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1.cuentaDescripcion = ""; }
								}
							}

							// Rows with equal code and description merge and only the four amount
							// columns are summed. For example, at level 3, rows 5720001 with
							// periodo_D 100 and 5721000 with periodo_D 50 both become "572" with
							// periodo_D 150.
							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1 = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.GroupBy(m => new { m.cuentaCodigo, m.cuentaDescripcion }).
								Select(s => new INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo
								{
									cuentaCodigo = s.Key.cuentaCodigo,
									cuentaDescripcion = s.Key.cuentaDescripcion,
									apertura_D = s.Sum(m => m.apertura_D),
									apertura_H = s.Sum(m => m.apertura_H),
									periodo_D = s.Sum(m => m.periodo_D),
									periodo_H = s.Sum(m => m.periodo_H),
								}).ToList();

							// Ordering by the truncated code as a string gives the final list
							// stored for the report.
							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_1.OrderBy(m => m.cuentaCodigo).ToList();
						}
						else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_BalanceSumaSaldo_Digitos_2.Checked == true)
						{
							List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2 = new List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>();
							CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;
							foreach (INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2 in lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo)
							{
								// Same steps as level 1 with a two-character prefix: truncate,
								// look up the exact two-character code in the chart, group and
								// sum.
								mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2.cuentaCodigo = mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2.cuentaCodigo.Substring(0, 2);

								if (g_lst_CTA_PlanGeneralContable != null && g_lst_CTA_PlanGeneralContable.Count > 0)
								{
									g_mdl_CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2.cuentaCodigo.Substring(0, 2))).FirstOrDefault();
									if (g_mdl_CTA_PlanGeneralContable != null)
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2.cuentaDescripcion = g_mdl_CTA_PlanGeneralContable.descripcion; }
									else
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2.cuentaDescripcion = ""; }
								}
							}

							// The grouping and sums match level 1; only the key length differs.
							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2 = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.GroupBy(m => new { m.cuentaCodigo, m.cuentaDescripcion }).
								Select(s => new INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo
								{
									cuentaCodigo = s.Key.cuentaCodigo,
									cuentaDescripcion = s.Key.cuentaDescripcion,
									apertura_D = s.Sum(m => m.apertura_D),
									apertura_H = s.Sum(m => m.apertura_H),
									periodo_D = s.Sum(m => m.periodo_D),
									periodo_H = s.Sum(m => m.periodo_H),
								}).ToList();

							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_2.OrderBy(m => m.cuentaCodigo).ToList();
						}
						else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_BalanceSumaSaldo_Digitos_3.Checked == true)
						{
							List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3 = new List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>();
							CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;
							foreach (INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3 in lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo)
							{
								// Level 3 repeats the same steps with three-character prefixes.
								mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3.cuentaCodigo = mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3.cuentaCodigo.Substring(0, 3);

								if (g_lst_CTA_PlanGeneralContable != null && g_lst_CTA_PlanGeneralContable.Count > 0)
								{
									g_mdl_CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3.cuentaCodigo.Substring(0, 3))).FirstOrDefault();
									if (g_mdl_CTA_PlanGeneralContable != null)
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3.cuentaDescripcion = g_mdl_CTA_PlanGeneralContable.descripcion; }
									else
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3.cuentaDescripcion = ""; }
								}
							}

							// Grouping and summing as in level 1, on the three-character codes.
							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3 = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.GroupBy(m => new { m.cuentaCodigo, m.cuentaDescripcion }).
								Select(s => new INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo
								{
									cuentaCodigo = s.Key.cuentaCodigo,
									cuentaDescripcion = s.Key.cuentaDescripcion,
									apertura_D = s.Sum(m => m.apertura_D),
									apertura_H = s.Sum(m => m.apertura_H),
									periodo_D = s.Sum(m => m.periodo_D),
									periodo_H = s.Sum(m => m.periodo_H),
								}).ToList();

							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_3.OrderBy(m => m.cuentaCodigo).ToList();
						}
						else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_BalanceSumaSaldo_Digitos_4.Checked == true)
						{
							List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4 = new List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>();
							CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;
							foreach (INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4 in lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo)
							{
								// Level 4 repeats the same steps with four-character prefixes.
								mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4.cuentaCodigo = mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4.cuentaCodigo.Substring(0, 4);

								if (g_lst_CTA_PlanGeneralContable != null && g_lst_CTA_PlanGeneralContable.Count > 0)
								{
									g_mdl_CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4.cuentaCodigo.Substring(0, 4))).FirstOrDefault();
									if (g_mdl_CTA_PlanGeneralContable != null)
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4.cuentaDescripcion = g_mdl_CTA_PlanGeneralContable.descripcion; }
									else
									{ mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4.cuentaDescripcion = ""; }
								}
							}

							// Grouping and summing as in level 1, on the four-character codes.
							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4 = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.GroupBy(m => new { m.cuentaCodigo, m.cuentaDescripcion }).
								Select(s => new INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo
								{
									cuentaCodigo = s.Key.cuentaCodigo,
									cuentaDescripcion = s.Key.cuentaDescripcion,
									apertura_D = s.Sum(m => m.apertura_D),
									apertura_H = s.Sum(m => m.apertura_H),
									periodo_D = s.Sum(m => m.periodo_D),
									periodo_H = s.Sum(m => m.periodo_H),
								}).ToList();

							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo_Digito_4.OrderBy(m => m.cuentaCodigo).ToList();
						}
						else
						{
							// No level chosen: the detailed rows are kept without regrouping or
							// reordering here, in whatever order the data layer returned.
							g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo;
						}
					}
					#endregion
				}
				else
				{
					// Hands back the validation result so its message reaches the caller.
					mdl_valores_devuelto = mdl_valores_regreso;
				}
			}
			catch (System.Threading.ThreadAbortException exc_Abort)
			{ Control_Errores.Errores_Log("", exc_Abort, "P_InformesOficiales_Controladora/Generardatos_BalanceSumaSaldo"); mdl_valores_devuelto.TodoCorrecto = false; mdl_valores_devuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
			catch (Control_Errores) { mdl_valores_devuelto.TodoCorrecto = false; mdl_valores_devuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
			catch (Exception exc_Error) { Control_Errores.Errores_Log("", exc_Error, "P_InformesOficiales_Controladora/Generardatos_BalanceSumaSaldo"); mdl_valores_devuelto.TodoCorrecto = false; mdl_valores_devuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }

			// Either the initial success model, the validation model, or the model marked failed
			// by a catch block.
			return mdl_valores_devuelto;
		}
	}
}
