/*
 * Builds the data for two accounting reports from a form's filters and hands the result to a
 * report library. For the ledger, Generardatos_LibroMayor clears the shared g_ fields and runs
 * ValidarDatos_LibroMayor. It then resolves a date range and fiscal year, reads the account
 * bounds, and splits the queried diary lines into in-range rows and per-account debit and credit
 * totals from before the start date. For the balance of sums and balances,
 * Impresion_BalanceSumaSaldo and ExportarExcel_BalanceSumaSaldo disable the form, start a
 * BackgroundWorker and block on a modal wait dialog. Its Completed handler closes the dialog,
 * re-enables the form, then shows the failure or invokes the report by reflection with the shared
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;


using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

using CalraVo;

using Excel = ClosedXML.Excel;

namespace AlleMex._3_Vistas.Controladoras
{
    public partial class P_InformesOficiales_Controladora
    {
        //FUNCIONES PRIVADAS
        private INTERNO_ValorDevuelto_Modelo Generardatos_LibroMayor()
        {
            // The result starts as success. It is replaced by the validation result when
            // validation fails, or set to false with a general message in a catch.
            INTERNO_ValorDevuelto_Modelo r_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // The shared fields are cleared before validation, so a failed or interrupted run
                // leaves no dates, account bounds, fiscal year or ledger rows from an earlier run.
                g_dtt_FechaDesde = null;
                g_dtt_FechaHasta = null;
                g_str_Cuenta_Desde = "";
                g_str_Cuenta_Hasta = "";

                g_mdl_GEN_EjerciciosActivos_Empresa = null;

                g_lst_INTERNO_InformeOficial_LibroMayor_Modelo = null;

                //Validar Datos
                g_mdl_GEN_Empresas = null;

                // Validation runs first, and only when it passes are the form's dates parsed.
                // ParseExact therefore sees only text that got through the checks in
                // ValidarDatos_LibroMayor.
                INTERNO_ValorDevuelto_Modelo _res = ValidarDatos_LibroMayor();
                if (_res.TodoCorrecto)
                {
                    g_mdl_GEN_Empresas = Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);


                    //------------------------------------------------------------
                    //Fechas
                    //------------------------------------------------------------
                    if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" ||
                        g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != ""
                        )
                    {
                        // This branch is taken when at least one date box keeps a character after
                        // spaces and slashes are trimmed, so an empty masked box counts as blank.
                        // Each filled date is parsed and matched to the fiscal year that contains
                        // it.
                        GEN_EjerciciosActivos_Empresa m_1 = null;
                        if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                        {
                            // The exact day/month/year format with the invariant culture makes
                            // parsing independent of the machine's regional settings.
                            g_dtt_FechaDesde = DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                            m_1 = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_dtt_FechaDesde.Value, g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
                        }

                        GEN_EjerciciosActivos_Empresa m_2 = null;
                        if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                        {
                            g_dtt_FechaHasta = DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                            m_2 = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_dtt_FechaHasta.Value, g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
                        }

                        //---
                        if (m_1 != null && m_2 != null)
                        {
                            // The report's fiscal year is set only when both dates fall in the
                            // same year. When they fall in different years,
                            // g_mdl_GEN_EjerciciosActivos_Empresa keeps the null set by the reset
                            // above.
                            if (m_1.id.Equals(m_2.id))
                            {
                                g_mdl_GEN_EjerciciosActivos_Empresa = m_2;
                            }

                            // The query filter starts at the opening of Desde's fiscal year rather
                            // than at Desde itself. This lets the movements of that year before
                            // Desde be summed into opening totals further down.
                            g_dtt_FechaDesde_LibroMayor_Filtro = m_1.temporadaFechaInicio;
                        }
                        else
                        {
                            // When the Desde box was blank, the range runs from the start of
                            // Hasta's fiscal year up to Hasta, and that year becomes the report's
                            // year.
                            if (!g_dtt_FechaDesde.HasValue)
                            {
                                g_dtt_FechaDesde = m_2.temporadaFechaInicio;
                                g_mdl_GEN_EjerciciosActivos_Empresa = m_2;

                                g_dtt_FechaDesde_LibroMayor_Filtro = m_2.temporadaFechaInicio;
                            }
                            else
                            {
                                // When Desde was given, the range runs from Desde to the end of
                                // Desde's fiscal year, whatever the Hasta box held.
                                g_dtt_FechaHasta = m_1.temporadaFechaFin;
                                g_mdl_GEN_EjerciciosActivos_Empresa = m_1;

                                g_dtt_FechaDesde_LibroMayor_Filtro = m_1.temporadaFechaInicio;
                            }
                        }
                    }
                    else
                    {
                        // With both date boxes blank, the whole active fiscal year from the form's
                        // general values is used, and its start is also the filter start.
                        g_dtt_FechaDesde = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio;
                        g_dtt_FechaHasta = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin;
                        g_mdl_GEN_EjerciciosActivos_Empresa = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo;

                        g_dtt_FechaDesde_LibroMayor_Filtro = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio;
                    }


                    //------------------------------------------------------------
                    //Cuanta
                    //------------------------------------------------------------
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        // Only a selection with a positive Id becomes a bound. Otherwise the bound
                        // stays the empty string set by the reset.
                        g_str_Cuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                    // Same rule for the upper account bound.
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        g_str_Cuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }


                    //------------------------------------------------------------
                    //Obtener datos
                    //------------------------------------------------------------
                    List<INTERNO_InformeOficial_LibroMayor_Modelo> _res_Consulta =
                        g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeOficialLibroMayor(g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                                         g_dtt_FechaDesde_LibroMayor_Filtro.Value, g_dtt_FechaHasta.Value,
                                                                                         g_str_Cuenta_Desde, g_str_Cuenta_Hasta
                                                                                         );
                    // With a null or empty query result, the ledger list stays null from the
                    // reset.
                    if (_res_Consulta != null && _res_Consulta.Count > 0)
                    {
                        // Rows dated on or after Desde form the body of the ledger.
                        g_lst_INTERNO_InformeOficial_LibroMayor_Modelo = _res_Consulta.Where(m => m.fecha >= g_dtt_FechaDesde.Value).ToList();

                        // Rows between the fiscal-year start and Desde are grouped by account
                        // code, and their debits and credits are summed into one opening row per
                        // account. Example: with Desde in month 3 of a year opening in month 1, an
                        // account with debits of 100 and 50 and a credit of 30 in months 1 and 2
                        // yields one row with importeDebe 150 and importeHaber 30. If Desde equals
                        // the year's start, no row is earlier and the list is empty.
                        g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo = _res_Consulta.Where(m => m.fecha < g_dtt_FechaDesde.Value)
                                                    .GroupBy(m => m.cuentaCodigo)
                                                    .Select(s => new INTERNO_InformeOficial_LibroMayor_Anterior_Modelo
                                                    {
                                                        cuentaCodigo = s.Key,
                                                        importeDebe = s.Sum(m => m.importeDebe),
                                                        importeHaber = s.Sum(m => m.importeHaber)
                                                    }).ToList();
                    }
                }
                else
                {
                    // The validation result is returned as it stands, keeping its message and the
                    // control to focus.
                    r_mdl_INTERNO_ValorDevuelto_Modelo = _res;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A ThreadAbortException is caught ahead of the general handler and logged under
                // this method's name.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Generardatos_LibroMayor");

                r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                // Control_Errores is only flagged here with the general message; it is not logged
                // at this point.
                r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                // Any other exception is logged and turned into a failed result, so the caller
                // always receives a model.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Generardatos_LibroMayor");

                r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return r_mdl_INTERNO_ValorDevuelto_Modelo;
        }
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_LibroMayor()
        {
            INTERNO_ValorDevuelto_Modelo r_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                //Fecha Listado
                if (r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Fecha_Validacion receives the text trimmed of spaces and slashes. Code 1 is
                    // reported as an empty field and code 2 as an incorrect date, so the listing
                    // date is required.
                    int ValidacionFecha = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (ValidacionFecha == 1)
                    {
                        r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Descripcion);
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado;
                    }
                    else if (ValidacionFecha == 2)
                    {
                        r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Descripcion);
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado;
                    }
                }

                //Titulo Cabecera
                if (r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && 
                    g_frm_P_InformesOficiales.Selsaro_TextBox_LibroMayor_TituloCabecera.Text.Trim().Length == 0)
                {
                    // A header title made only of spaces counts as empty, and its label's text
                    // names the field in the message.
                    r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformesOficiales.Selsaro_Label_LibroMayor_TituloCabecera.Text);
                    r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_TextBox_LibroMayor_TituloCabecera;
                }

                //Fecha Desde
                if (r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // For Desde, code 1 (blank) is accepted because Generardatos_LibroMayor fills
                    // a missing date from the fiscal year. Only code 2 fails.
                    int ValidacionFecha = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (ValidacionFecha == 1)
                    {

                    }
                    else if (ValidacionFecha == 2)
                    {
                        r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Descripcion);
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde;
                    }
                }

                //Fecha Hasta
                if (r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Hasta follows the same rule: a blank date is allowed and only an incorrect
                    // date fails.
                    int ValidacionFecha = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (ValidacionFecha == 1)
                    {

                    }
                    else if (ValidacionFecha == 2)
                    {
                        r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Descripcion);
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta;
                    }
                }

                //Codigo Desde
                if (r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // An account box with a code or description typed but an Id of -1 holds text
                    // that did not resolve to an account, so it is rejected. An empty box, or one
                    // with a resolved Id, passes.
                    if ((g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0 ||
                         g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0
                        ) && g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id == -1
                    ) 
                    {
                        r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Titulo);
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Codigo Hasta
                if (r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Same rule for the upper account box, with focus sent to its code text box.
                    if ((g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0 ||
                         g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0
                        ) && g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id == -1
                    )
                    {
                        r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Titulo);
                        r_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
            }
            catch (Control_Errores ex)
            {
                // Errors raised while reading the controls become a general screen-validation
                // message with no control to focus.
                r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ValidarDatos_LibroMayor");

                r_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                r_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return r_mdl_INTERNO_ValorDevuelto_Modelo;
        }

        
        /// <summary>
        /// Runs the balance-report data build off the UI thread while a modal wait dialog blocks
        /// input. The report itself opens from the Completed handler.
        /// </summary>
        public void Impresion_BalanceSumaSaldo()
        {
            try
            {
                // Disabling the form keeps the user from starting a second run while the worker is
                // busy. The Completed handler or the catch below re-enables it.
                g_frm_P_InformesOficiales.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                // A new worker is created on each call, and both handlers are attached before
                // RunWorkerAsync so neither event can be missed.
                BackgroundWorker _tarea = new BackgroundWorker();
                _tarea.DoWork += new DoWorkEventHandler(TareaAsincrona_Impresion_BalanceSumaSaldo_DoWork);
                _tarea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Impresion_BalanceSumaSaldo_Completed);
                _tarea.RunWorkerAsync();

                // ShowDialog blocks here and pumps messages. Completed, raised on the UI thread,
                // closes the dialog, and only then does this call return.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // This is reached only when setup or the dialog itself throws. It undoes the
                // disabled form and the open dialog, then logs and reports the error.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformesOficiales.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Impresion_BalanceSumaSaldo");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }
        /// <summary>
        /// Runs on a worker thread and only builds data through Generardatos_BalanceSumaSaldo. Any
        /// exception becomes a failed model instead of escaping the worker.
        /// </summary>
        private void TareaAsincrona_Impresion_BalanceSumaSaldo_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            m_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // On success, the model returned by the builder replaces the default one, carrying
                // its own flag, message and control.
                m_mdl_INTERNO_ValorDevuelto_Modelo = Generardatos_BalanceSumaSaldo();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_BalanceSumaSaldo_DoWork");

                m_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                m_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                m_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                m_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_BalanceSumaSaldo_DoWork");

                m_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                m_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // Setting Result in finally means Completed always receives a model from this
                // handler, whatever path was taken.
                e.Result = m_mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork. The dialog is closed and the form re-enabled before
        /// anything else, so messages and the report appear on an active form even if later steps
        /// throw.
        /// </summary>
        private void TareaAsincrona_Impresion_BalanceSumaSaldo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformesOficiales.Enabled = true;

            try
            {
                // e.Result holds the model set in DoWork's finally block.
                INTERNO_ValorDevuelto_Modelo _result = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!_result.TodoCorrecto)
                {
                    // A failed result with an empty message shows nothing and opens no report.
                    if (_result.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_result.Mensaje);
                        if (_result.Objeto != null)
                        {
                            // The control named by the failed result, such as a date or account
                            // box, receives the focus.
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformesOficiales, _result.Objeto);
                        }
                    }
                }
                else
                {
                    //Evitamos que no pase la validación ya que le ponemos el informe de apertura de ejercicio a cero.
                    int informeBalanceSumasYSaldos_DatosIniciales_Pagina_SCR = 0;
                    // The user's starting page is 1-based and the report's is 0-based. Page 5
                    // becomes 4. An unchecked box, an empty box, or 0 or less all give 0.
                    // Non-numeric text makes int.Parse throw, which the last catch logs and shows
                    // as a general error.
                    if (g_frm_P_InformesOficiales.Selsaro_CheckBox_BalanceSumaSaldo_DatosIniciales.Checked)
                    {
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_BalanceSumaSaldo_DatosIniciales_Pagina.Text.Trim().Length > 0)
                        {
                            int informeBalanceSumasYSaldos_DatosIniciales_Pagina = int.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_BalanceSumaSaldo_DatosIniciales_Pagina.Text.Trim());
                            if (informeBalanceSumasYSaldos_DatosIniciales_Pagina > 0)
                            {
                                informeBalanceSumasYSaldos_DatosIniciales_Pagina_SCR = informeBalanceSumasYSaldos_DatosIniciales_Pagina - 1; //En la Scroll a 0 es el 1 de arriba.
                            }
                        }
                    }

                    //Cuentas
                    string str_Cuenta_Desde = "";
                    // Only a resolved account, with a positive Id, is passed as a bound. Otherwise
                    // the report receives an empty string.
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        str_Cuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                    string str_Cuenta_Hasta = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        str_Cuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                                       

                    //Llamada a Informes
                    var obj_Assembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_INFORMES + ".dll");
                    // The assembly path is the library folder, a backslash, the library name and
                    // ".dll". The type name is the library name, a dot and the class name, and the
                    // instance is created through its parameterless constructor.
                    var clase = obj_Assembly.GetType(Variables.G_STR_LIBRERIA_INFORMES + "." + Variables.G_STR_LIBRERIA_DATOSINFORMES);
                    var obj_Instancia = Activator.CreateInstance(clase);
                    // The entry point is looked up as a non-public instance method. A public
                    // method with that name would not be found, metodo would be null, and Invoke
                    // would throw.
                    var metodo = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMEOFICIALBALANCESSUMASYSALDOS, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // Invoke matches arguments by position, so these eleven values must follow the
                    // target method's parameter order and types. The starting page is the 0-based
                    // value computed above. Reading Value on g_dtt_FechaDesde and g_dtt_FechaHasta
                    // requires both to be set.
                    object[] parametros = {
                                                        g_mdl_GEN_Empresas,  
                                                        g_mdl_GEN_EjerciciosActivos_Empresa,

                                                        DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                                        g_frm_P_InformesOficiales.Selsaro_TextBox_BalanceSumaSaldo_TituloCabecera.Text,
                                                        informeBalanceSumasYSaldos_DatosIniciales_Pagina_SCR, //LOS INFORMES EMPIEZAN A 0

                                                        g_dtt_FechaDesde.Value,
                                                        g_dtt_FechaHasta.Value,
                                                        str_Cuenta_Desde,
                                                        str_Cuenta_Hasta,

                                                        g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo,
                                                        g_lst_CTA_PlanGeneralContable
                                                    };
                    // The report runs here on the UI thread, after the wait dialog is already
                    // closed. Any exception it throws reaches the catch blocks below.
                    metodo.Invoke(obj_Instancia, parametros);
                    //Llamada a Informes
                }
            }
            catch (Control_Errores ex)
            {
                //No hago nada.
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the reflected method arrive wrapped in
                // TargetInvocationException. They reach this general catch, not the
                // Control_Errores one, and are logged and shown.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_BalanceSumaSaldo_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        /// <summary>
        /// Follows the same worker and wait-dialog pattern as Impresion_BalanceSumaSaldo, but with
        /// the Excel export handlers and the export error message.
        /// </summary>
        public void ExportarExcel_BalanceSumaSaldo()
        {
            try
            {
                // The form stays disabled until the export's Completed handler or the catch below
                // re-enables it.
                g_frm_P_InformesOficiales.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                
                BackgroundWorker _tarea = new BackgroundWorker();
                _tarea.DoWork += new DoWorkEventHandler(TareaAsincrona_ExportarExcel_BalanceSumaSaldo_DoWork);
                _tarea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ExportarExcel_BalanceSumaSaldo_Completed);
                _tarea.RunWorkerAsync();

                // Blocks until the export's Completed handler closes the wait dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Reached only when starting the worker or showing the dialog throws. The dialog
                // is closed, the form re-enabled, and the export error logged and shown.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformesOficiales.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_BalanceSumaSaldo");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
        }        
    }
}
