/*
 * Closes, reopens and authorizes a purchase order header and makes the screen match the new state;
 * it also builds the extra order line that a per-unit promotion adds. Close, open and authorize
 * each show a modal wait form and run their update on a BackgroundWorker. The close and open
 * DoWork handlers always leave an INTERNO_ValorDevuelto_Modelo in e.Result, and their completed
 * handlers close the wait form, write the new state into the shared
 * g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo and call Mostrar_CerradoAbierto.
 * Mostrar_CerradoAbierto reads estado, situacion and autorizado from that header model to set the
 * padlock, read-only mode and the enabled buttons. If the form was opened from another screen, the
 * changed fields are also pushed to that screen's listing.
 */
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Returns null when the calculator reports no per-unit promotion; otherwise it returns a
        /// new, unsaved line built mostly from the calculator's PROPIEDAD_PromocionPorUnidad_*
        /// values. The warehouse comes from the source listing line and the header id from the
        /// current header model. _int_NumeroLinea is passed by ref but only read here, so the
        /// caller must advance the counter itself.
        /// </summary>
        public COM_PedidosComprasLineas Obtener_PedidosComprasLineas_PromocionPorUnidad_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos, INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, ref Int32 _int_NumeroLinea)
        {
            // Stays null unless the promotion exists, and that null is how callers learn there is
            // no extra line to add.
            COM_PedidosComprasLineas mdl_COM_PedidosComprasLineas_Devolver = null;

            if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
            {
                mdl_COM_PedidosComprasLineas_Devolver = new COM_PedidosComprasLineas();

                // An id of -1 marks the line as not yet stored, next to the real header id below.
                mdl_COM_PedidosComprasLineas_Devolver.id = -1;

                mdl_COM_PedidosComprasLineas_Devolver.idPedidoCompraCabecera = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id;

                mdl_COM_PedidosComprasLineas_Devolver.idProveedorCodigoArticuloProveedor = null;
                // The supplier article code is only set when the promotion lists codes and one of
                // them belongs to the supplier being recalculated (else this order's supplier) and
                // has no deletion date; otherwise it stays null.
                if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Count > 0)
                {
                    // The supplier id falls back to the header's supplier only when
                    // g_obj_IdProveedor_Recalculo is null, so a recalculation for another supplier
                    // matches that supplier's codes instead.
                    IList<MAE_Proveedores_CodigosArticuloProveedor> mdl_MAE_Proveedores_CodigosArticuloProveedor_Listado = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Where(m =>
                    m.fechaBorrado == null &&
                    m.idProveedor.Equals(g_obj_IdProveedor_Recalculo ?? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor)).ToList();
                    if (mdl_MAE_Proveedores_CodigosArticuloProveedor_Listado != null && mdl_MAE_Proveedores_CodigosArticuloProveedor_Listado.Count > 0)
                    {
                        // If several live codes match, the first one in the calculator's list
                        // order is kept.
                        mdl_COM_PedidosComprasLineas_Devolver.idProveedorCodigoArticuloProveedor = mdl_MAE_Proveedores_CodigosArticuloProveedor_Listado.FirstOrDefault().id;
                    }
                }

                mdl_COM_PedidosComprasLineas_Devolver.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                // The line number is the caller's current counter value, taken unchanged.
                mdl_COM_PedidosComprasLineas_Devolver.numeroLinea = _int_NumeroLinea;

                // Only the warehouse comes from the listing line the promotion was calculated for;
                // the location below is left empty.
                mdl_COM_PedidosComprasLineas_Devolver.idAlmacen = _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idAlmacen;
                mdl_COM_PedidosComprasLineas_Devolver.idTipoCompraVenta = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Id;
                mdl_COM_PedidosComprasLineas_Devolver.idUbicacion = null;

                // Quantity, packaging, relation and operation all come from the same promotion
                // calculation, so they stay consistent with one another.
                mdl_COM_PedidosComprasLineas_Devolver.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
                mdl_COM_PedidosComprasLineas_Devolver.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                mdl_COM_PedidosComprasLineas_Devolver.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                mdl_COM_PedidosComprasLineas_Devolver.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;

                // The second-unit fields mirror the related packaging that the calculator chose
                // for the promotion.
                mdl_COM_PedidosComprasLineas_Devolver.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                mdl_COM_PedidosComprasLineas_Devolver.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                mdl_COM_PedidosComprasLineas_Devolver.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                mdl_COM_PedidosComprasLineas_Devolver.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;

                // Price, rounding, discount and amount are copied as the calculator computed them
                // and are not recomputed here.
                mdl_COM_PedidosComprasLineas_Devolver.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                mdl_COM_PedidosComprasLineas_Devolver.precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                mdl_COM_PedidosComprasLineas_Devolver.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                mdl_COM_PedidosComprasLineas_Devolver.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                mdl_COM_PedidosComprasLineas_Devolver.importe = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;

                mdl_COM_PedidosComprasLineas_Devolver.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;

                // The parent line id is set to -1, the same marker used for the line's own id.
                mdl_COM_PedidosComprasLineas_Devolver.idPedidoCompraLinea_Padre = -1;

                // The article's main-packaging values are copied alongside the line's own
                // packaging values, so both sets travel with the line.
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                mdl_COM_PedidosComprasLineas_Devolver.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                mdl_COM_PedidosComprasLineas_Devolver.fechaBorrado = null;
            }

            return mdl_COM_PedidosComprasLineas_Devolver;
        }

        /// <summary>
        /// Sets the padlock, read-only mode and button states from the shared header model; both
        /// completed handlers call it right after they update estado. Without a header model, or
        /// with a blank estado, the form is shown open with situation pending and not authorized.
        /// </summary>
        public void Mostrar_CerradoAbierto()
        {
            // Defaults are written before the model is read, so a header without a usable estado
            // is always treated as open.
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            g_frm_P_PedidoCompraCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Candado_Abierto32x32;
            Imagenes.Asignar_Imagen(g_frm_P_PedidoCompraCabecera.Selsaro_Button_CerrarAbrir);
            // The Tag is kept in step with the padlock image, with "0" for open and "1" for
            // closed.
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_CerrarAbrir.Tag = "0";

            // The pending code string is parsed to an int so it can stand in for situacion until
            // the model is read.
            Int32 int_Situacion = Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo);
            Boolean bol_Autorizado = false;
            if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
            {
                if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.estado != null && g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.estado.Trim().Length > 0)
                {
                    g_str_Estado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.estado;
                }
                int_Situacion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion;
                // A null autorizado counts as not authorized.
                bol_Autorizado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.autorizado ?? false;
            }


            // Everything below depends on the estado string alone, so any value other than the
            // closed constant takes the open path.
            if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Candado_Cerrado32x32;
                Imagenes.Asignar_Imagen(g_frm_P_PedidoCompraCabecera.Selsaro_Button_CerrarAbrir);
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_CerrarAbrir.Tag = "1";

                // A closed order becomes read-only, and then only the situation buttons allowed
                // for its current situation are enabled again.
                SoloLectura.Empezar(g_frm_P_PedidoCompraCabecera, true);

                // Situation codes are compared as strings against int.ToString(); a situacion of
                // 3, for example, is compared as "3" with each Codigo.
                if (int_Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo))
                {
                    // A served order cannot move to any other situation, so all four buttons are
                    // disabled.
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Enabled = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Enabled = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Enabled = false;
                }
                else if (int_Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo) ||
                    int_Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                {
                    // Pending and annulled can switch between each other, but not to cancelled or
                    // partly pending.
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = true;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Enabled = true;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Enabled = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Enabled = false;
                }
                else if (int_Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo) ||
                    int_Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo))
                {
                    // Partly pending and cancelled can switch between each other only.
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Enabled = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Enabled = true;
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Enabled = true;
                }

                // The authorize button is usable only while the order is closed; the open path
                // disables it.
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Enabled = true;
                if (bol_Autorizado == true)
                {
                    // The stamp image, Tag "1" and tooltip all show an authorized order; the else
                    // branch sets the unstamped image, Tag "0" and "No autorizado".
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.SellocontraFirma48x48;
                    Imagenes.Asignar_Imagen(g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar);
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Tag = "1";
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Selsaro_Button_ToolTip = "Autorizado";
                }
                else
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.SinSello48x48;
                    Imagenes.Asignar_Imagen(g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar);
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Tag = "0";
                    g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Selsaro_Button_ToolTip = "No autorizado";
                }
            }
            else
            {
                // An open order is editable, and its situation buttons are all disabled and shown
                // as pending, since reopening resets the situation to pending.
                SoloLectura.Empezar(g_frm_P_PedidoCompraCabecera, false);

                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Enabled = false;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Enabled = false;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Enabled = false;

                // This only sets what the buttons show; the model's situacion is not changed here.
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;

                // The equivalence surcharge checkbox is enabled only when
                // g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA exists and its recargo flag is
                // true; a null record or a null flag disables it.
                if (g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo != null && (Boolean)g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo)
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                }
                else
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                }

                g_frm_P_PedidoCompraCabecera.Selsaro_Button_Autorizar.Enabled = false;

            }
        }

        /// <summary>
        /// The wait form is created before the worker starts, so the completed handler always finds
        /// it to close.
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                BackgroundWorker bws = new BackgroundWorker();
                bws.DoWork += TareaAsincrona_Cerrar_Documento_DoWork;
                bws.RunWorkerCompleted += TareaAsincrona_Cerrar_Documento_Completed;
                // DoWork runs off the UI thread; only the completed handler touches the form and
                // the shared header model's estado.
                bws.RunWorkerAsync();

                // ShowDialog blocks here until the completed handler closes the wait form.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc_Excepcion)
            {
                // On an exception, any wait form already created is closed and cleared, then the
                // error is logged.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/Cerrar_Documento");
            }
        }
        /// <summary>
        /// Runs the close validation and, only if it passes, stores the closed state through the
        /// data layer.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // A result marked correct is prepared first, so e.Result always has a value even if
            // something throws.
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {

                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Validacion = ValidarDatos_CerrarDocumento();

                if (mdl_ValorDevuelto_Modelo_Validacion.TodoCorrecto == true)
                {

                    // Only the stored state changes here; the in-memory model is updated later by
                    // the completed handler, and only on success.
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Estado(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);

                }
                else
                {
                    // A failed validation is passed through unchanged, keeping its message and its
                    // Objeto control.
                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_ValorDevuelto_Modelo_Validacion;
                }

            }
            catch (System.Threading.ThreadAbortException exc_Excepcion) { Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO(); }
            catch (Control_Errores) { mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO(); }
            catch (Exception exc_Excepcion) { Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO(); }
            finally
            {
                // Because e.Result is set in finally, the completed handler can always cast it,
                // whichever branch or catch ran.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Closes the wait form before any message box, then applies the result.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
            {
                // The model's estado must be updated before Mostrar_CerradoAbierto, since that
                // method reads it to pick the closed layout.
                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;

                Mostrar_CerradoAbierto();

                // When this form was opened from a listing screen, that listing gets the new
                // estado so its row matches without a reload.
                if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar, Enumerados.G_ENUM_TIPOACCION.Modificacion);
                }
            }
            else
            {
                // On failure the model and the form stay as they were; only the message is shown.
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        /// <summary>
        /// Closing requires at least one order line in
        /// g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo; a null or empty list fails.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {

                if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo == null || g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count == 0)
                {
                    mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_PEDIDOCOMPRA_VALIDACION_NOHAYLINEAS();
                    // The failing result points at the delegation code textbox through Objeto.
                    mdl_ValorDevuelto_Modelo.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

            }
            catch (Control_Errores) { mdl_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA(); }
            catch (Exception exc_Excepcion) { Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/ValidarDatos_CerrarDocumento"); mdl_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA(); }

            return mdl_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Reopening follows the same order as Cerrar_Documento: wait form first, then the worker,
        /// then the modal wait until completion.
        /// </summary>
        public void Abrir_Documento()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                BackgroundWorker bws = new BackgroundWorker();
                bws.DoWork += TareaAsincrona_Abrir_Documento_DoWork;
                bws.RunWorkerCompleted += TareaAsincrona_Abrir_Documento_Completed;
                bws.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc_Excepcion)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/Abrir_Documento");
            }
        }
        /// <summary>
        /// Stores the open state and then sets the situation back to pending; there is no
        /// validation step before reopening.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {

                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Estado(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);
                if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                {
                    // This call's result replaces the one from Actualizar_Estado, so the handler
                    // sees the result of the situation update.
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Situacion(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        // The in-memory situacion is set to pending here only when the situation
                        // update succeeds, so Mostrar_CerradoAbierto reads it as pending.
                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion = Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException exc_Excepcion) { Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO(); }
            catch (Control_Errores) { mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO(); }
            catch (Exception exc_Excepcion) { Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO(); }
            finally
            {
                // As with closing, finally makes sure the completed handler always receives a
                // result.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
            {
                // The estado is changed in memory only after the worker reports success, and
                // before the view is refreshed.
                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

                Mostrar_CerradoAbierto();

                if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // The listing receives both changed fields, estado and situacion, so its row
                    // shows the order as open and pending.
                    mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, "situacion", Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo)));
                    g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(mdl_INTERNO_ActualizarCampoListadoGeneral_Modelo_Listado_Actualizar, Enumerados.G_ENUM_TIPOACCION.Modificacion);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        /// <summary>
        /// Authorizing uses the same wait form and background worker steps as closing and opening,
        /// with its own wait message and authorize handlers.
        /// </summary>
        public void Autorizar()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_AUTORIZANDO_DOCUMENTO());

                BackgroundWorker bws = new BackgroundWorker();
                bws.DoWork += TareaAsincrona_Autorizar_Documento_DoWork;
                bws.RunWorkerCompleted += TareaAsincrona_Autorizar_Documento_Completed;
                bws.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc_Excepcion)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", exc_Excepcion, "P_PedidoCompraCabecera_Controladora/Autorizar");
            }
        }
    }
}
