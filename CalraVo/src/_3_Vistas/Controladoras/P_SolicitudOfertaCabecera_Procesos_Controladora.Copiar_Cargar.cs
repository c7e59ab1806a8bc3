using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Formularios;
using CalraVo;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Dynamic;
using System.ComponentModel;
using ClosedXML.Excel;
using System.Transactions;

namespace CalraVo._3_Vistas.Controladoras {
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora {

        /// <summary>
        /// Always sets e.Result in the finally block, so the completion handler gets a result even
        /// when validation fails, the list is empty or an exception escapes.
        /// </summary>
        private void TareaAsincrona_ProcesoCopia_DoWork(object sender, DoWorkEventArgs e) {
            #region Variables.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            // Counts one per supplier copy saved, not one per source request. For example, 2
            // requests and 3 suppliers can give up to 6.
            int iLineasCorrectas = 0;
            string strMensaje = "";
            // Collects the error lines for the current source request. It is cleared at the start
            // of each item and only added to strMensaje when it holds text.
            string strMensajeParcial = "";
            // Increases once per failed supplier copy, once per source request that cannot be
            // loaded, and once per source request whose processing throws.
            int iLineasConErrores = 0;
            // Holds the ids of the saved copies. The finally block hands this list back in Objeto.
            List<long> lst_lngIdsCopiados = new List<long>();

            GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = null;
            #endregion Variables.

            try {
                #region Validamos las fechas de la copia.
                // Runs the copy-data validation once before the loop. If it fails, nothing is
                // copied and its Mensaje becomes the detail text.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_VALIDACION = Procesos_Copiar_ValidarDatos();
                if (mdl_INTERNO_ValorDevuelto_Modelo_VALIDACION.TodoCorrecto) {
                    #region Obtenemos la lista a copiar.
                    List<INTERNO_AUX_Procesos_Modelo> lst_mdl_INTERNO_AUX_Procesos_Modelo = null;

                    // The form's radio button picks the source set: the "bolsa" list when checked,
                    // otherwise the selected-records list.
                    if (((RadioButton)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa).Checked) {
                        lst_mdl_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    } else {
                        lst_mdl_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }
                    #endregion Obtenemos la lista a copiar.
                    // A null or empty source list skips all copying and leaves only the "no
                    // records selected" message under the zero counts.
                    if (lst_mdl_INTERNO_AUX_Procesos_Modelo != null && lst_mdl_INTERNO_AUX_Procesos_Modelo.Count > 0) {
                        #region Recorremos la lista a copiar.
                        ((BackgroundWorker)sender).ReportProgress(1, lst_mdl_INTERNO_AUX_Procesos_Modelo.Count);
                        // The one-based position is sent with progress code 2. It is advanced in
                        // the finally block, so it moves on even when an item throws.
                        int iLinea = 1;
                        // Holds the heading line for the current request. It is reused as the
                        // prefix for that request's error text in strMensaje.
                        string strTextoProgresback = "";
                        foreach (var item in lst_mdl_INTERNO_AUX_Procesos_Modelo) {
                            // A per-item try, so an exception in one source request is counted and
                            // the loop carries on with the next request.
                            try {
                                // Heading built from the source code and date, sent with progress
                                // code 3 and reused as this request's title in the summary.
                                strTextoProgresback = " ◘ SOLICITUD OFERTA (" + item.Codigo_Long.ToString() + ") " + item.Fecha.ToString() + Environment.NewLine;
                                strMensajeParcial = "";
                                ((BackgroundWorker)sender).ReportProgress(3, strTextoProgresback);
                                ((BackgroundWorker)sender).ReportProgress(2, iLinea);

                                #region Cargamos la solicitud de oferta a copiar.
                                // Loads the full source request, including its lines, by id. A
                                // null result counts one error for the whole request, whatever the
                                // number of suppliers.
                                INTERNO_COM_SolicitudesOfertaCabecera_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = Procesos_Copiar_Obtener_SolicitudOfertaCabecera(item.Id);
                                if (mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null) {
                                    #region Proceso de copia.  
                                    // Each selected supplier id yields one separate copy of the
                                    // same source request.
                                    foreach (var lng_idProveedor in g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR) {
                                        // Cleared for each supplier so the exercise found for one
                                        // supplier is not carried over to the next.
                                        mdl_GEN_EjerciciosActivos_Empresa = null;
                                        // The supplier rows are read through reflection. This
                                        // picks the first row whose "id" property is non-null and
                                        // matches the selected id.
                                        dynamic dyn_Proveedor = g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty("id").GetValue(m, null) != null && m.GetType().GetProperty("id").GetValue(m, null) == lng_idProveedor).FirstOrDefault();
                                        // A selected id with no matching row counts as one error,
                                        // with a generic "supplier not found" line and no supplier
                                        // name.
                                        if (dyn_Proveedor != null) {
                                            // Builds the supplier prefix from the row's "codigo"
                                            // and "nombreComercial" properties. Every error line
                                            // for this supplier starts with it.
                                            string strMensajeAuxiliar = "       ► PROVEEDOR (" + dyn_Proveedor.GetType().GetProperty("codigo").GetValue(dyn_Proveedor, null) + ") " + dyn_Proveedor.GetType().GetProperty("nombreComercial").GetValue(dyn_Proveedor, null) + Environment.NewLine;

                                            #region Validamos los impuestos.
                                            // The copy date is parsed with the exact "dd/MM/yyyy"
                                            // pattern and the invariant culture. Text in any other
                                            // shape throws, and the per-item catch counts that as
                                            // an error. The source header tax, the source lines
                                            // and the supplier's "idImpuestoCabecera" are checked
                                            // against that date.
                                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_IMPUESTOS = Procesos_Copiar_Validar_Impuestos(DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera, mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.SolicitudOfertaLineas, dyn_Proveedor.GetType().GetProperty("idImpuestoCabecera").GetValue(dyn_Proveedor, null));
                                            if (mdl_INTERNO_ValorDevuelto_Modelo_IMPUESTOS.TodoCorrecto) {
                                                #region Siguiente codigo documento.
                                                // The same date is parsed again to find the
                                                // company's active exercise, using the company id
                                                // from the form's base values.
                                                mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), ((P_Base)g_frm_P_SolicitudOfertaCabecera_Procesos).P_Base_ValoresGenerales.lng_idEmpresa);
                                                // No exercise for that date gives the "no exercises
                                                // created" validation message for this supplier.
                                                if (mdl_GEN_EjerciciosActivos_Empresa != null) {
                                                    // The next document code depends on the source
                                                    // request's delegation and the exercise found above.
                                                    // The returned Objeto is used as that code in the
                                                    // next step.
                                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_CODIGO = Procesos_Copiar_Buscar_CodigoSiguiente(mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idDelegacion, mdl_GEN_EjerciciosActivos_Empresa);
                                                    if (mdl_INTERNO_ValorDevuelto_Modelo_CODIGO.TodoCorrecto) {
                                                        #region CABECERA
                                                        // Builds the new header from the source, the
                                                        // supplier id and row, the new code and the
                                                        // exercise. The built entity comes back in Objeto.
                                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_CABECERA = Procesos_Copiar_SolicitudeOfertaCabecera_AGrabar(mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo, lng_idProveedor, mdl_INTERNO_ValorDevuelto_Modelo_CODIGO.Objeto.ToString(), dyn_Proveedor, mdl_GEN_EjerciciosActivos_Empresa);
                                                        if (mdl_INTERNO_ValorDevuelto_Modelo_CABECERA.TodoCorrecto) {
                                                            #region COPIAMOS.
                                                            COM_SolicitudesOfertaCabecera mdl_COM_SolicitudesOfertaCabecera = (COM_SolicitudesOfertaCabecera)mdl_INTERNO_ValorDevuelto_Modelo_CABECERA.Objeto;
                                                            // The copy's annex collection is set to null before
                                                            // lines and totals are attached and the entity is
                                                            // saved.
                                                            mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos = null;

                                                            // Recalculamos las tarifas y promociones de cada linea de la solicitud de oferta.
                                                            INTERNO_ValorDevuelto_Modelo INTERNO_ValorDevuelto_Modelo_LINEAS = Procesos_Copiar_Recalcular_TarifasPromociones_PorLineas(dyn_Proveedor, mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo);
                                                            // Lines are recalculated for this supplier. The
                                                            // returned Objeto replaces the header's lines, so
                                                            // the saved copy keeps the recalculated lines.
                                                            if (INTERNO_ValorDevuelto_Modelo_LINEAS.TodoCorrecto) {
                                                                #region Grabamos.
                                                                mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas = (List<COM_SolicitudesOfertaLineas>)INTERNO_ValorDevuelto_Modelo_LINEAS.Objeto;
                                                                // The summary step runs after the lines are
                                                                // attached. It returns the summary rows in Objeto
                                                                // and the computed amounts in Objeto_Auxiliar_1.
                                                                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_RESUMEN = Procesos_Copiar_SolicitudesOfertasCabecera_Resumen_AGrabar(mdl_COM_SolicitudesOfertaCabecera);
                                                                if (mdl_INTERNO_ValorDevuelto_Modelo_RESUMEN.TodoCorrecto) {
                                                                    #region IMPORTES DE LA CABECERA.
                                                                    mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Resumen = (List<COM_SolicitudesOfertaCabecera_Resumen>)mdl_INTERNO_ValorDevuelto_Modelo_RESUMEN.Objeto;
                                                                    INTERNO_ImportesImpuestos_Modelo mdl_INTERNO_ImportesImpuestos_Modelo = (INTERNO_ImportesImpuestos_Modelo)mdl_INTERNO_ValorDevuelto_Modelo_RESUMEN.Objeto_Auxiliar_1;
                                                                    // When the amounts object is null, the totals are
                                                                    // left as the header builder set them. The copy is
                                                                    // still saved.
                                                                    if (mdl_INTERNO_ImportesImpuestos_Modelo != null) {
                                                                        mdl_COM_SolicitudesOfertaCabecera.total_bruto = mdl_INTERNO_ImportesImpuestos_Modelo.Bruto;
                                                                        mdl_COM_SolicitudesOfertaCabecera.total_descuentoProntoPago = mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoProntoPago_Calculado;
                                                                        mdl_COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura = mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoFacturaFinal_Calculado;
                                                                        mdl_COM_SolicitudesOfertaCabecera.total_baseImponible = mdl_INTERNO_ImportesImpuestos_Modelo.BaseImponible;
                                                                        mdl_COM_SolicitudesOfertaCabecera.total_impuesto = mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Calculado;
                                                                        mdl_COM_SolicitudesOfertaCabecera.total_recargo = mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Calculado;
                                                                        mdl_COM_SolicitudesOfertaCabecera.total = mdl_INTERNO_ImportesImpuestos_Modelo.Total;
                                                                    }
                                                                    #endregion IMPORTES DE LA CABECERA.

                                                                    #region Guardamos la cabecera.
                                                                    // Only this save makes the copy count as successful.
                                                                    // Its Id is used for closing, for the id list and
                                                                    // for the search-list update.
                                                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_GRABAR = Procesos_Copiar_GrabarDatos(mdl_COM_SolicitudesOfertaCabecera);
                                                                    if (mdl_INTERNO_ValorDevuelto_Modelo_GRABAR.TodoCorrecto) {
                                                                        // The copy is counted as successful before the close
                                                                        // step, so a later failure to close does not move it
                                                                        // to the error count.
                                                                        iLineasCorrectas++;
                                                                        lst_lngIdsCopiados.Add(mdl_INTERNO_ValorDevuelto_Modelo_GRABAR.Id);
                                                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_CERRADO = new INTERNO_ValorDevuelto_Modelo();
                                                                        mdl_INTERNO_ValorDevuelto_Modelo_CERRADO.TodoCorrecto = false;

                                                                        #region Cerramos el documento automaticamente.
                                                                        // Closes the copy that was just saved, by its new
                                                                        // id.
                                                                        mdl_INTERNO_ValorDevuelto_Modelo_CERRADO = Procesos_Copiar_Cerrar_Documento(mdl_INTERNO_ValorDevuelto_Modelo_GRABAR.Id);
                                                                        // A failed close goes straight into strMensaje,
                                                                        // using the new document number. It does not pass
                                                                        // through strMensajeParcial and adds no error.
                                                                        if (!mdl_INTERNO_ValorDevuelto_Modelo_CERRADO.TodoCorrecto) {
                                                                            strMensaje = strMensaje + "    ◘ SOLICITUD OFERTA (" + mdl_COM_SolicitudesOfertaCabecera.numeroDocumento.ToString() + ") no se pudo cerrar " + Environment.NewLine;
                                                                        }
                                                                        #endregion Cerramos el documento automaticamente.

                                                                        #region Cambiamos el estado de los registros en la busqueda.
                                                                        // Updates the in-memory search list only when it
                                                                        // holds an entry with the saved id. The Exists check
                                                                        // keeps the index below from being -1.
                                                                        if (g_lst_SolicitudesOferta_Seleccionadas != null && g_lst_SolicitudesOferta_Seleccionadas.Count > 0)
                                                                            if (g_lst_SolicitudesOferta_Seleccionadas.Exists(m => ((CalraVo._0_Modelos.INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo)m).id == mdl_INTERNO_ValorDevuelto_Modelo_GRABAR.Id)) {
                                                                                // Finds the position of the first entry with that
                                                                                // id, so its state can be changed in place.
                                                                                int intIndice = g_lst_SolicitudesOferta_Seleccionadas.IndexOf(g_lst_SolicitudesOferta_Seleccionadas.Where(m => ((CalraVo._0_Modelos.INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo)m).id == mdl_INTERNO_ValorDevuelto_Modelo_GRABAR.Id).FirstOrDefault());
                                                                                // The state value is the closed-state constant itself.
                                                                                ((CalraVo._0_Modelos.INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo)g_lst_SolicitudesOferta_Seleccionadas[intIndice]).estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                                            }
                                                                        #endregion Cambiamos el estado de los registros en la busqueda.
                                                                    } else {
                                                                        // Each else branch from here down adds one error and
                                                                        // one line under this supplier's prefix, naming the
                                                                        // step that failed.
                                                                        iLineasConErrores++;
                                                                        strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - Error al insertar." + Environment.NewLine;
                                                                    }                                                                
                                                                    #endregion Guardamos la cabecera.
                                                                } else {
                                                                    iLineasConErrores++;
                                                                    strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - Error al recalcular los totales e impuestos." + Environment.NewLine;
                                                                }
                                                                #endregion Grabamos.
                                                            } else {
                                                                iLineasConErrores++;
                                                                strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - Error al crear las lineas." + Environment.NewLine;
                                                            }
                                                            #endregion COPIAMOS.
                                                        } else {
                                                            iLineasConErrores++;
                                                            strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - Error al crear la cabecera." + Environment.NewLine;
                                                        }
                                                        #endregion CABECERA
                                                    } else {
                                                        iLineasConErrores++;
                                                        strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - No se encontro el nº de documento." + Environment.NewLine;
                                                    }
                                                } else {
                                                    iLineasConErrores++;
                                                    // Uses the shared message for a date with no
                                                    // exercise created.
                                                    strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - " + Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS() + Environment.NewLine;
                                                }
                                                #endregion Siguiente codigo documento.
                                            } else {
                                                iLineasConErrores++;
                                                // The tax validation's own message is passed through
                                                // as the reason.
                                                strMensajeParcial = strMensajeParcial + strMensajeAuxiliar + "             - " + mdl_INTERNO_ValorDevuelto_Modelo_IMPUESTOS.Mensaje + Environment.NewLine;
                                            }
                                            #endregion Validamos los impuestos.
                                        } else {
                                            iLineasConErrores++;
                                            strMensajeParcial = strMensajeParcial + " ► No se encontro el proveedor." + Environment.NewLine;
                                        }
                                    }

                                    #endregion Proceso de copia
                                } else {
                                    iLineasConErrores++;
                                    // The source request could not be loaded, so no supplier
                                    // copies are tried for it.
                                    strMensajeParcial = strMensajeParcial + Mensajes.G_STR_MENSAJES_GENERAL_NOENCUENTRAREGISTRO() + Environment.NewLine;
                                }
                                #endregion Cargamos la solicitud de oferta a copiar.
                                #region Titulo y Parcial
                                // Requests whose copies all succeeded add nothing to the summary.
                                // Only those with error text get their heading and details.
                                if (strMensajeParcial.Trim().Length > 0) {
                                    strMensaje = strMensaje + strTextoProgresback + strMensajeParcial;
                                }
                                #endregion Titulo y Parcial
                            } catch (Control_Errores) {
                                // An exception ends the remaining suppliers of this request. It
                                // counts one error and adds the heading with generic text; the
                                // lines already gathered in strMensajeParcial are not added.
                                iLineasConErrores++;
                                strMensaje = strMensaje + strTextoProgresback + ", error interno al copiar." + Environment.NewLine;
                            } catch (Exception) {
                                // Same handling as the Control_Errores case, for any other
                                // exception inside the item.
                                iLineasConErrores++;
                                strMensaje = strMensaje + strTextoProgresback + ", error interno al copiar." + Environment.NewLine;
                            } finally {
                                // Runs on both success and exception, so the next item reports the
                                // right position.
                                iLinea++;
                            }
                        }
                        #endregion Recorremos la lista a copiar.
                    } else {
                        strMensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                } else {
                    strMensaje = mdl_INTERNO_ValorDevuelto_Modelo_VALIDACION.Mensaje;
                }
                #endregion Validamos las fechas de la copia.
            } catch (ThreadAbortException threadEx) {
                // An abort of the worker thread is logged and replaced with the general
                // data-generation error. The finally block still builds the result.
                Control_Errores.Errores_Log("", threadEx, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCopia_DoWork");
                strMensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            } catch (Control_Errores) {
                // Unlike the other two handlers, this one does not call Errores_Log and only sets
                // the general error message.
                strMensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            } catch (Exception ex) {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCopia_DoWork");
                // Logs the unexpected exception with this method's location. It then overwrites
                // any detail text gathered so far with the general error message.
                strMensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            } finally {
                // The counts are prepended in reverse order, so the final text starts with the
                // success line, then the error line, then the details. For example:
                // "Satisfactorias: 3", "Con error: 1", then the failing request's lines.
                strMensaje = "Con error: " + iLineasConErrores.ToString() + Environment.NewLine + strMensaje;
                strMensaje = "Satisfactorias: " + iLineasCorrectas.ToString() + Environment.NewLine + strMensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = strMensaje;
                // The list holds only the ids of copies that were saved, whether or not the close
                // step succeeded for them.
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_lngIdsCopiados;
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
    }
}
