using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._0_Modelos;
using Selsaro_General;
using System.Transactions;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region VALIDAR DATOS

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo oDatosDevueltos = new INTERNO_ValorDevuelto_Modelo
            {
                TodoCorrecto = true
            };

            try
            {
                #region VALIDAR DATOS DE LA LINEA DEL PEDIDO

                #region VALIDACIONES F3

                // Lookup controls follow a two-branch pattern. If both code and description are
                // blank, the result uses the "empty" message. If either holds text but Id is still
                // -1, the text never resolved to a record and the "incorrect" message is used. For
                // example, typing code "A1" with no match leaves Id at -1 and takes the second
                // branch.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo.Trim().Length == 0 &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje =
                        Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Titulo);
                    // Objeto carries the control the caller can put focus on; for lookups it is
                    // always the code text box.
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                else if (oDatosDevueltos.TodoCorrecto && (g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo.Trim().Length != 0 ||
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id == -1)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Titulo);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // The line number is optional and is checked only when it is non-blank. Text such
                // as "12a", or a value outside the int range, makes int.Parse throw, and the
                // general catch then returns the generic error instead of a field message. "-3"
                // fails this check and "0" passes.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_TextBox_NumeroLinea.Text.Trim().Length > 0)
                {
                    if (int.Parse(g_frm_P_PedidoCompraLinea.Selsaro_TextBox_NumeroLinea.Text) < 0)
                    {
                        oDatosDevueltos.TodoCorrecto = false;
                        oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(
                            g_frm_P_PedidoCompraLinea.Selsaro_Label_NumeroLinea.Text);
                        oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_TextBox_NumeroLinea;
                    }
                }

                // The purchase type is mandatory and uses the same empty/unresolved pattern, read
                // through the SoloSeleccion variant of the lookup properties.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Titulo);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                else if (oDatosDevueltos.TodoCorrecto && (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Titulo);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // The warehouse is mandatory in the same way as the article and purchase type.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo.Trim().Length == 0 &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Titulo);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                else if (oDatosDevueltos.TodoCorrecto && (g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo.Trim().Length != 0 ||
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id == -1)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Titulo);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // The location is optional, so a blank lookup passes; only text that did not
                // resolve (Id -1) is rejected.
                if (oDatosDevueltos.TodoCorrecto && (g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo.Trim().Length != 0 ||
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id == -1)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Titulo);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                #endregion

                #region VALIDACIONES

                // Quantity and price are only tested for non-blank text here; their numeric
                // content is not parsed in this method.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text.Trim().Length == 0)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_Label_TipoEmbalaje.Text);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad;
                }

                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text.Trim().Length == 0)
                {
                    oDatosDevueltos.TodoCorrecto = false;
                    oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text);
                    oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio;
                }

                // The second unit is required only while the relational packaging panel is
                // visible; when the panel is hidden, the field is not checked at all.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible)
                {
                    if (g_frm_P_PedidoCompraLinea.Selsaro_TextBox_SegundaUnidad.Text.Trim().Length == 0)
                    {
                        oDatosDevueltos.TodoCorrecto = false;
                        oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_Label_SegundaUnidad.Text);
                        oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_TextBox_SegundaUnidad;
                    }
                }

                if (oDatosDevueltos.TodoCorrecto)
                {
                    // This depends on the calculator having already resolved a price nomenclature
                    // for the line. The failure leaves Objeto unset, so the caller has no control
                    // to focus.
                    if (!g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Existe)
                    {
                        oDatosDevueltos.TodoCorrecto = false;
                        oDatosDevueltos.Mensaje = Mensajes.G_STR_PEDIDOCOMPRA_VALIDACION_NOHAYNOMENCLATURAPRECIO();
                    }
                }

                if (oDatosDevueltos.TodoCorrecto)
                {
                    // The tax check runs for a new line (no line model) or for an edited line
                    // whose stored idImpuestoTipo differs from the calculator's current tax type.
                    // An edited line whose tax type is unchanged skips the check entirely.
                    bool l_bol_Validar_ImpuestoTipo = false;
                    bool l_bol_VolverCargarImpuestos = false;
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null &&
                        !g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id))
                    {
                        l_bol_Validar_ImpuestoTipo = true;
                    }
                    else if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo == null)
                    {
                        l_bol_Validar_ImpuestoTipo = true;
                    }

                    if (l_bol_Validar_ImpuestoTipo)
                    {
                        // If the order's tax totals list already has an entry for this tax type,
                        // the type is accepted without a query. A null or empty list, or no
                        // matching entry, forces a database check.
                        if (g_lst_INTERNO_ImportesImpuestos_Modelo != null && g_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                        {
                            var l_mdl_INTERNO_ImportesImpuestos_Modelo = g_lst_INTERNO_ImportesImpuestos_Modelo.Where(m => m.IdImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id)).FirstOrDefault();
                            if (l_mdl_INTERNO_ImportesImpuestos_Modelo == null)
                            {
                                l_bol_VolverCargarImpuestos = true;
                            }
                        }
                        else
                        {
                            l_bol_VolverCargarImpuestos = true;
                        }

                        if (l_bol_VolverCargarImpuestos)
                        {
                            // This asks whether the header's tax (idImpuestoCabecera) has a line
                            // for this tax type valid on the order date. A null answer is treated
                            // the same as false, so both reject the line.
                            bool? l_bol_Existe = Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idImpuestoCabecera,
                                g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha);
                            if (l_bol_Existe == null || l_bol_Existe == false)
                            {
                                oDatosDevueltos.TodoCorrecto = false;
                                // The article is identified as "(code) description" in the
                                // message. For example, code "100" and description "Tornillo" give
                                // "(100) Tornillo", followed by the header date formatted as
                                // dd/MM/yyyy.
                                string posiblePromocion = "(" + g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo + ") " + g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion;
                                oDatosDevueltos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA
                                    (posiblePromocion, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                            }
                        }
                    }
                }

                // The promotion checks run only when the promotion tab page is attached to a
                // parent, which is how the form shows that the article is on promotion. A detached
                // page skips this whole block.
                if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent != null)
                {
                    // The promotional relational quantity is required only while its packaging
                    // panel is visible.
                    if (g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible)
                    {
                        if (g_frm_P_PedidoCompraLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text.Trim().Length == 0)
                        {
                            oDatosDevueltos.TodoCorrecto = false;
                            oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_Label_ArticuloEnPromocion_CantidadRelacional.Text);
                            oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional;
                        }
                    }

                    // The promotional warehouse is mandatory and follows the same empty/unresolved
                    // lookup pattern as the main warehouse.
                    if (oDatosDevueltos.TodoCorrecto && g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo.Trim().Length == 0 &&
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion.Trim().Length == 0)
                    {
                        oDatosDevueltos.TodoCorrecto = false;
                        oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo);
                        oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                    else if (oDatosDevueltos.TodoCorrecto && (g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo.Trim().Length != 0 ||
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id == -1)
                    {
                        oDatosDevueltos.TodoCorrecto = false;
                        oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo);
                        oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }

                    // The promotional location is optional: a blank lookup passes, and only
                    // unresolved text (Id -1) fails.
                    if (oDatosDevueltos.TodoCorrecto && (g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo.Trim().Length != 0 ||
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id == -1)
                    {
                        oDatosDevueltos.TodoCorrecto = false;
                        oDatosDevueltos.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Titulo);
                        oDatosDevueltos.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }

                    // This is the same tax-type check for the promotional item, using the
                    // promotional tax type from the calculator. Unlike the main line, it always
                    // applies whether the line is new or edited, and the database lookup is
                    // skipped only when the tax totals list already contains this type.
                    if (oDatosDevueltos.TodoCorrecto)
                    {
                        // This flag is declared fresh in this block, so the result of the main
                        // line's tax lookup does not carry over into the promotional check.
                        bool l_bol_VolverCargarImpuestos = false;
                        if (g_lst_INTERNO_ImportesImpuestos_Modelo != null && g_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                        {
                            var l_mdl_INTERNO_ImportesImpuestos_Modelo = g_lst_INTERNO_ImportesImpuestos_Modelo.Where(m => m.IdImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id)).FirstOrDefault();
                            if (l_mdl_INTERNO_ImportesImpuestos_Modelo == null)
                            {
                                l_bol_VolverCargarImpuestos = true;
                            }
                        }
                        else
                        {
                            l_bol_VolverCargarImpuestos = true;
                        }

                        if (l_bol_VolverCargarImpuestos)
                        {
                            bool? l_bol_Existe = Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idImpuestoCabecera,
                                g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha);
                            if (l_bol_Existe == null || l_bol_Existe == false)
                            {
                                oDatosDevueltos.TodoCorrecto = false;
                                // For the promotion, the message names the item through " en
                                // promoción " plus the promotional article label text, instead of
                                // the code and description pair used for the main line.
                                string posiblePromocion = " en promoción " + g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text;
                                oDatosDevueltos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA
                                    (posiblePromocion, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                            }
                        }
                    }
                }

                #endregion

                #endregion
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here; it only marks the result invalid
                // with the generic screen-validation message.
                oDatosDevueltos.TodoCorrecto = false;
                oDatosDevueltos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                // Any other exception is logged with this method's location tag and then given the
                // same generic message, so the caller sees one uniform failure no matter what went
                // wrong.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/ValidarDatos");
                oDatosDevueltos.TodoCorrecto = false;
                oDatosDevueltos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return oDatosDevueltos;
        }

        #endregion
    }
}
