/*
 * Loads one remittance header by id and shows it on the form owned by this controller. The record
 * is fetched from the data object and kept in a controller field. When the form was opened from a
 * list screen, the paginator is moved to that record's position. The method then fills the
 * controls, keeps the line and accumulated lists, rebuilds the window title from configured
 * property names, sends a description to the top menu and clears the modified flag. It returns
 * true also when no record is found, in which case nothing on the form changes; it returns false
 * only when an exception is caught.
 */
using System;
using System.Linq;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        /// <summary>
        /// Returns false only on a caught exception; a missing record still returns true, so
        /// callers cannot tell "not found" from "loaded" by the result alone.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool b_Controlador = true;

            try
            {
                // Replaces any previously loaded model in the shared field; a null result skips
                // every step below and leaves the form as it was.
                g_mdl_INTERNO_COM_RemesasCabecera_Modelo = g_obj_COM_RemesasCabecera_Datos.Obtener(_lng_id);

                if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                {
                    // Pagination is synced only when the origin screen exists and its filtered
                    // list has at least one entry.
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null && g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id;

                        // Finds the entry whose ID equals the loaded record's id, then takes its
                        // zero-based position in the same filtered list to use as the page.
                        var rg_Registro = g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => { return n.ID.Equals(lng_id_ParaPaginacion); }).FirstOrDefault();
                        var index = g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(rg_Registro);

                        // The paginator helper stores the page first, and the visible paginator
                        // control is then set from the value read back from it, so both show the
                        // same page.
                        g_frm_P_RemesaCabecera.g_obj_Funciones_Paginador.SetPaginaActual(index);

                        g_frm_P_RemesaCabecera.Selsaro_Paginador_RemesaCabecera.PaginaActual = g_frm_P_RemesaCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    // The record's state is copied into a controller field, separate from the form
                    // controls.
                    this.g_str_Estado = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.estado;

                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Codigo.Text = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString();

                    // Delegation and treasury references are read without a null check, unlike the
                    // two predefined keys further down, so the loaded record must carry both or an
                    // exception ends the load.
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;

                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.id;
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.codigo;
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.descripcion;
                    g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.fechaBorrado;

                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Observaciones.Text = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.observaciones;

                    // Dates are shown as two-digit day and month and four-digit year, separated by
                    // slashes.
                    g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                    // fechaPago is optional; a record with no payment date clears the field.
                    g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaPago.HasValue ? g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaPago.Value.ToString("dd/MM/yyyy") : "";

                    // Two decimals, no thousands separator, e.g. 1234.5 becomes "1234.50"; the
                    // decimal mark follows the current culture.
                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Importe.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_RemesasCabecera_Modelo.importe);

                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Checked = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.resumen_Acumular;

                    // tipoCaptura 1 selects the date-range capture, 2 the document capture, and
                    // any other value the manual option.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura == 1)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Fechas.Checked = true;

                        // Range bounds are written only when present; a missing bound leaves
                        // whatever the date control already held.
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_Fecha_Inicio.HasValue)
                        {
                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_Fecha_Inicio.Value.ToString("dd/MM/yyyy");
                        }
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_Fecha_Final.HasValue)
                        {
                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_Fecha_Final.Value.ToString("dd/MM/yyyy");
                        }
                    }
                    else if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura == 2)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Documentos.Checked = true;

                        // Document-capture data is refreshed only after the documents option has
                        // been selected.
                        Actualizar_TipoCapturaDocumentos_Datos();
                    }
                    else
                    {
                        g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Manual.Checked = true;
                    }

                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_Negativos;
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_Bolsa;
                    // A missing "generate remittance" flag defaults to checked, while the two
                    // block flags below default to unchecked.
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_GeneraRemesa.HasValue ? g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura_GeneraRemesa.Value : true;


                    // Each predefined accounting key is filled only when the record has one;
                    // otherwise its selector keeps its previous contents.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras != null)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras.id;
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras.fechaBorrado;
                    }

                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras1 != null)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras1.id;
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras1.codigo;
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras1.descripcion;
                        g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.CTA_PredefinidosCabeceras1.fechaBorrado;
                    }

                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Bloqueo.Checked = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.envio_Bloqueado.HasValue ? g_mdl_INTERNO_COM_RemesasCabecera_Modelo.envio_Bloqueado.Value : false;
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Bloqueo.Checked = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.pago_Bloqueado.HasValue ? g_mdl_INTERNO_COM_RemesasCabecera_Modelo.pago_Bloqueado.Value : false;

                    // The issue date and cheque number are written here for every payment type,
                    // and written again in the cheque branch below, where a missing issue date
                    // clears the field.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision.HasValue)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision.Value.ToString("dd/MM/yyyy");
                    }

                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Text = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.numeroTalonPagare;

                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago.HasValue)
                    {
                        // tipoPago 1 is a bank order, 2 a cheque, and any other value or no value
                        // selects "none".
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago.Value == 1)
                        {
                            g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_OrdenBancaria.Checked = true;
                            // fechaEnvioFichero and norma_TipoFecha are read with .Value directly,
                            // so a bank-order record lacking either throws
                            // InvalidOperationException; the general handler logs it and returns
                            // false with the form only partly filled.
                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEnvioFichero.Value.ToString("dd/MM/yyyy");

                            // norma_TipoFecha 1 uses the remittance header date for due dates; any
                            // other value uses each document's due date.
                            if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.norma_TipoFecha.Value == 1)
                            {
                                g_frm_P_RemesaCabecera.Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Checked = true;
                            }
                            else
                            {
                                g_frm_P_RemesaCabecera.Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Checked = true;
                            }
                        }
                        else if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago.Value == 2)
                        {
                            g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Cheque.Checked = true;

                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision.HasValue ? g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision.Value.ToString("dd/MM/yyyy") : "";
                            g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Text = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.numeroTalonPagare;

                        }
                        else
                        {
                            g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Ninguna.Checked = true;
                        }
                    }
                    else
                    {
                        g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Ninguna.Checked = true;
                    }

                    // The line list is taken by reference from the model and only when present; a
                    // null list leaves the previous list in the field.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaLineas != null)
                    {
                        g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaLineas;
                    }

                    // Same rule as for the lines: assigned only when not null, otherwise the
                    // earlier list remains.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaAcumulados != null)
                    {
                        g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaAcumulados;
                    }
                    

                    // Stays empty unless "codigo" is one of the configured title fields, and then
                    // it is sent empty to the top menu.
                    string txt_DetalleMantenimiento = "";
                    if (g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // The setting is a comma-separated list of model property names; entries
                        // are not trimmed, so each must match a property name exactly.
                        string[] g_arr_CamposMostrar = g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string g_txt_Auxiliar = "";

                        //Si en el título ya hay un ' ['...eliminamos parte del título
                        if (g_frm_P_RemesaCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            // Keeps only the text before the first " [", so reloading another
                            // record does not stack suffixes, e.g. "Remesa [ 15] -Modificar"
                            // becomes "Remesa".
                            g_frm_P_RemesaCabecera.P_Base_TituloPantalla = g_frm_P_RemesaCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
                        }

                        dynamic dyn_Modelo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo;
                        foreach (string g_txt_Campo in g_arr_CamposMostrar)
                        {
                            // Reads the property by name through reflection; an unknown name
                            // yields no property and the following call fails with an exception,
                            // which the general handler logs, returning false.
                            var g_dyn = dyn_Modelo.GetType().GetProperty(g_txt_Campo).GetValue(dyn_Modelo, null);

                            // Null values are skipped; each non-null value is added with a leading
                            // space.
                            if (g_dyn != null)
                                g_txt_Auxiliar += " " + g_dyn;

                            if (g_txt_Campo.Equals("codigo"))
                            {
                                // Only the code property, not the other listed fields, becomes the
                                // menu description.
                                txt_DetalleMantenimiento = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString();
                            }
                        }

                        if (g_txt_Auxiliar != "")
                        {
                            // With fields "codigo,observaciones", code 15 and notes "Norte", the
                            // title gains " [ 15 Norte] -Modificar", with a space after the
                            // bracket from the first value.
                            g_frm_P_RemesaCabecera.P_Base_TituloPantalla += " [" + g_txt_Auxiliar + "] -Modificar";
                        }
                    }

                    // The form's Tag must be set, since ToString is called on it to name the
                    // screen in the top menu.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_RemesaCabecera.Tag.ToString(), txt_DetalleMantenimiento);

                    // Cleared after all controls are filled, so the screen starts unmodified with
                    // the values just loaded.
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Errors of the application's own error type are not logged here; the method only
                // reports failure.
                b_Controlador = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with this method's location before returning
                // false.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/CargarDatos");
                b_Controlador = false;
            }
            // True unless one of the handlers above ran.
            return b_Controlador;
        }
    }
}
