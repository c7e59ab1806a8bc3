/*
 * Runs the copy process's screen side: it turns progress reports from a background worker into
 * updates on a wait form, then closes that form, shows the summary and refreshes the origin screen
 * when the worker finishes. It also checks that a newly chosen tax header covers the tax type of
 * each purchase order line at a given date, and loads a purchase order header by id. The wait form
 * field is shared by the progress and completion handlers and is cleared once closed, while the
 * main form is re-enabled when completion handling ends.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using ClosedXML.Excel;

using Selsaro_Aplicacion.General;

using Selsaro_Formularios;


using CalraVo._1_Datos;
using CalraVo._0_Modelos;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        /// <summary>
        /// ProgressPercentage is used as a command code, not a percentage, and UserState carries
        /// its payload: 1 sets the bar's total, 2 sets its current position, 3 sets the message
        /// text; any other code is ignored.
        /// </summary>
        private void TareaAsincrona_ProcesoCopia_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Codes 1 and 2 need a payload whose text parses as an int; a parse failure, a
                // null payload or a missing wait form is swallowed by the empty catch, so that
                // report is simply dropped.
                if (e.ProgressPercentage.ToString().Equals("1") == true)
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2") == true)
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3") == true)
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception) { }
        }

        private void TareaAsincrona_ProcesoCopia_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Clearing the field after closing means a later completion skips the Close call
                // instead of closing an already closed form.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                //El Resultado
                INTERNO_ValorDevuelto_Modelo lobj_ResultadoTarea = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // Reading e.Result throws when the worker ended with an error, which sends control
                // to the catch below, where it is logged and no summary is shown.
                if (lobj_ResultadoTarea.Mensaje != null && lobj_ResultadoTarea.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_Resumen.Text = lobj_ResultadoTarea.Mensaje.Trim();
                }
                // Objeto is cast to a list of ids and passed to the origin screen as new records,
                // so that screen can refresh the rows the copy created.
                if (lobj_ResultadoTarea.Objeto != null)
                {
                    if (g_frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {

                        g_frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)lobj_ResultadoTarea.Objeto, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Nuevo);
                    }
                }
                g_frm_P_PedidoCompraCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception x)
            {
                Control_Errores.Errores_Log("", x, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCopia_Completed");
            }
            finally
            {
                // Runs even when result handling fails, so the form the copy disabled is not left
                // locked.
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = true;
            }
        }

        /// <summary>
        /// Starts as valid with an empty message, which is returned unchanged when the line list is
        /// null or empty or when the new header equals the original. Otherwise it checks each
        /// line's tax type against the new header at the given date and stops at the first one that
        /// is missing.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Validar_Impuestos(DateTime _dtt_Fecha, long _lng_idImpuestoCabecera_Original, List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> _lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, long _lng_idImpuestoCabecera_Nuevo)
        {
            INTERNO_ValorDevuelto_Modelo lobj_Resultado = new INTERNO_ValorDevuelto_Modelo();
            lobj_Resultado.TodoCorrecto = true;
            lobj_Resultado.Mensaje = "";
            try
            {
                if (_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo != null && _lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.Count > 0)
                {
                    //Obtenemos el Impuesto de Cobcecera
                    //-----------------------------------------
                    GEN_ImpuestosCabecera lobj_GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(_lng_idImpuestoCabecera_Nuevo);
                    if (lobj_GEN_ImpuestosCabecera != null)
                    {
                        //El Impuesto Cabecera seleccionado cada vez
                        //es distinto al Impuesto Cabecera Original,
                        //hacemos la comprobacion de si ese Impuesto Cabecera Nuevo seleccionado
                        //vale para todos los articulos.
                        //-----------------------------------------------------
                        if (_lng_idImpuestoCabecera_Original.Equals(lobj_GEN_ImpuestosCabecera.id) == false)
                        {
                            //Obtenemos el Imp Cabezera seleccionado (Nuevo) y comprobamos que,
                            //el Imp de cada linea de la Lin PV existe en el Nuevo Imp seleccionado
                            //--------------------------------------------
                            foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo lobj_INTERNO_FAC_FacturasVentasLineasListado_Modelo in _lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo)
                            {
                                bool? lbln_Existe = Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Existe(lobj_GEN_ImpuestosCabecera.id, (long)lobj_INTERNO_FAC_FacturasVentasLineasListado_Modelo.idImpuestoTipo, _dtt_Fecha);
                                // A null answer is treated the same as not existing, so an unknown
                                // result also fails validation.
                                if (lbln_Existe == null || lbln_Existe == false)
                                {
                                    lobj_Resultado.TodoCorrecto = false;
                                    // The message names the header as "(codigo) descripcion", for
                                    // example "(X) Y" for code X and description Y, with the date
                                    // in dd/MM/yyyy form.
                                    string lstr_ImpuestoCabecera = "(" + lobj_GEN_ImpuestosCabecera.codigo + ") " + lobj_GEN_ImpuestosCabecera.descripcion;
                                    lobj_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_IMPUESTOCABECERAPORDEFECTO(lstr_ImpuestoCabecera, _dtt_Fecha.ToString("dd/MM/yyyy"));
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The chosen header id did not resolve to a header, so validation fails
                        // with its own message instead of checking the lines.
                        lobj_Resultado.TodoCorrecto = false;
                        lobj_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_PEDIDOCOMPRA_VALIDACION_NOENCONTRO_IMPUESTOS();
                    }
                }
            }
            catch(Selsaro_Aplicacion.General.Control_Errores)
            {

                // The application's own error type gets the generic validation message without
                // logging; any other exception below is logged first and then gets the same
                // message.
                lobj_Resultado.TodoCorrecto = false;
                lobj_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception x)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", x, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Validar_Impuestos");
                lobj_Resultado.TodoCorrecto = false;
                lobj_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return lobj_Resultado;
        }

        /// <summary>
        /// Returns null when loading fails; the application's error type is swallowed silently and
        /// other exceptions are logged, so callers must check for null.
        /// </summary>
        private INTERNO_COM_PedidosComprasCabecera_Modelo Procesos_Copiar_Obtener_PedidoCompraCabecera(long _lng_idPedidoCompraCabecera)
        {
            INTERNO_COM_PedidosComprasCabecera_Modelo lobj_INTERNO_COM_PedidosComprasCabecera_Modelo = null;
            try
            {
                lobj_INTERNO_COM_PedidosComprasCabecera_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Obtener(_lng_idPedidoCompraCabecera);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception x)
            {
                Control_Errores.Errores_Log("", x, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Obtener_PedidoCompraCabecera");
            }
            return lobj_INTERNO_COM_PedidosComprasCabecera_Modelo;
        }

    }
}
