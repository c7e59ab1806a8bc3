/*
 * Validates the inputs of a line form before it is accepted, running checks one after another and
 * stopping at the first one that fails. Each check reads controls of g_frm_P_SolicitudOfertaLinea
 * and, on failure, records a message and the control to point at in a single
 * INTERNO_ValorDevuelto_Modelo. The main section covers the article, line number, warehouse,
 * location, quantity, price, second unit, price nomenclature and whether the current tax type is
 * active on the header date. The promotions section runs the same kind of checks only while its
 * tab page is attached. Exceptions are caught and turned into a generic error result rather than
 * thrown.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using Selsaro_General;
using System;
using System.Linq;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // The flag starts as true and is only ever set to false. A result that reaches the
            // return still true means that every check that applied has passed.
            ValorDevuelto.TodoCorrecto = true;

            try
            {
                #region DATOS PRINCIPALES
                if (ValorDevuelto.TodoCorrecto)
                {
                    // The F3 selectors are judged on trimmed Codigo and Descripcion, so text made
                    // only of spaces counts as empty. The article is required: if both are blank,
                    // the "empty" message is produced.
                    if ((g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion.Trim().Length == 0))
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Titulo);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (ValorDevuelto.TodoCorrecto)
                {
                    // This check catches text that is typed but never resolved to a record (Id is
                    // -1). For example, code "A1" with Id -1 gets the "incorrect" message instead
                    // of the "empty" one. The previous block has already rejected the case where
                    // both fields are blank.
                    if ((g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id == -1)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Titulo);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (ValorDevuelto.TodoCorrecto)
                {
                    // The line number is optional, and a blank box skips the check. int.Parse
                    // works on the untrimmed text, so non-numeric input throws and ends in the
                    // general catch below. A negative number fails, while zero passes.
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_NumeroLinea.Text.Trim().Length > 0)
                    {
                        if (int.Parse(g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_NumeroLinea.Text) < 0)
                        {
                            ValorDevuelto.TodoCorrecto = false;
                            ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaLinea.Selsaro_Label_NumeroLinea.Text);
                            ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_NumeroLinea;
                        }
                    }
                }
                if (ValorDevuelto.TodoCorrecto)
                {
                    // The warehouse is required, using the same two-step pattern as the article:
                    // first the "empty" check, then the unresolved-Id check.
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion.Trim().Length == 0)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Titulo);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (ValorDevuelto.TodoCorrecto)
                {
                    if ((g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id == -1)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Titulo);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (ValorDevuelto.TodoCorrecto)
                {
                    // The location is optional. It has no "empty" check, only the check that any
                    // typed text resolved to an Id other than -1.
                    if ((g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id == -1)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Titulo);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (ValorDevuelto.TodoCorrecto)
                {
                    // Quantity and price are only checked for blank text here. Their numeric
                    // content is not parsed or range-checked in this method.
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Cantidad.Text.Trim().Length == 0)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_Label_Cantidad.Text);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Cantidad;
                    }
                }

                if (ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text.Trim().Length == 0)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text);
                        ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio;
                    }
                }

                if (ValorDevuelto.TodoCorrecto)
                {
                    // The second unit is required only while the packaging panel is visible. While
                    // the panel is hidden, a blank value is accepted.
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible)
                    {
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_SegundaUnidad.Text.Trim().Length == 0)
                        {
                            ValorDevuelto.TodoCorrecto = false;
                            ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SegundaUnidad.Text);
                            ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_SegundaUnidad;
                        }
                    }
                }

                if (ValorDevuelto.TodoCorrecto)
                {
                    // This failure sets no Objeto, because no form control is tied to the missing
                    // price nomenclature.
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Existe == false)
                    {
                        ValorDevuelto.TodoCorrecto = false;
                        ValorDevuelto.Mensaje = Mensajes.G_STR_SOLICITUDOFERTA_VALIDACION_NOHAYNOMENCLATURAPRECIO();
                    }
                }

                if (ValorDevuelto.TodoCorrecto)
                {
                    // The first flag decides whether the tax-type activity check applies at all.
                    // The second records that no in-memory tax amount already covers the current
                    // tax type, which is what triggers the database lookup.
                    bool VALIDAR_CONSEGURIDAD_IMPUESTOTIPO_ACTIVO_2061 = false;
                    bool GEN_IMPUESTOSLINEAS_NO_EXISTE_2062 = false;

                    // A loaded line is rechecked only if its stored idImpuestoTipo differs from
                    // the current one. For example, stored 5 and current 5 skips the check, while
                    // stored 5 and current 7 runs it. A null line model always runs the check.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null)
                    {
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id) == false)
                        {
                            VALIDAR_CONSEGURIDAD_IMPUESTOTIPO_ACTIVO_2061 = true;
                        }
                    }
                    else
                    {
                        VALIDAR_CONSEGURIDAD_IMPUESTOTIPO_ACTIVO_2061 = true;
                    }

                    if (VALIDAR_CONSEGURIDAD_IMPUESTOTIPO_ACTIVO_2061)
                    {
                        // A tax amount already in memory for the current tax type is taken as
                        // proof that the type is usable. In that case the lookup is skipped. A
                        // null or empty list always forces the lookup.
                        if (g_lst_INTERNO_ImportesImpuestos_Modelo != null && g_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                        {
                            INTERNO_ImportesImpuestos_Modelo ImportesImpuestos_Modelo = (from m in g_lst_INTERNO_ImportesImpuestos_Modelo
                                                                                         where m.IdImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id)
                                                                                         select m).FirstOrDefault();
                            if (ImportesImpuestos_Modelo == null)
                            {
                                GEN_IMPUESTOSLINEAS_NO_EXISTE_2062 = true;
                            }
                        }
                        else
                        {
                            GEN_IMPUESTOSLINEAS_NO_EXISTE_2062 = true;
                        }

                        if (GEN_IMPUESTOSLINEAS_NO_EXISTE_2062)
                        {
                            // The lookup uses the header's tax id, the current tax type and the
                            // header date. A null result is treated the same as false. If the
                            // header model is null, the exception lands in the general catch
                            // below.
                            bool? GestionarImpuestos = Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera, g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha);
                            if (GestionarImpuestos.HasValue == false || GestionarImpuestos == false)
                            {
                                ValorDevuelto.TodoCorrecto = false;
                                // The article is shown as "(code) description", for example "(A1)
                                // Bolt". In the "dd/MM/yyyy" format, '/' is the culture's date
                                // separator, so the rendered date follows the current culture.
                                string str_aux = "(" + g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo + ") " + g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion;
                                ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(str_aux, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                            }
                        }
                    }
                }
                #endregion

                #region TARIFAS/PROMOCIONES
                if (ValorDevuelto.TodoCorrecto)
                {
                    // The promotion checks run only while the promotion tab page has a parent,
                    // that is, while it is attached to its container. A detached page skips this
                    // whole section.
                    if (g_frm_P_SolicitudOfertaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent != null)
                    {
                        // The relational quantity is required only while its packaging panel is
                        // visible, in the same way as the second unit in the main section.
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible)
                        {
                            if (g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text.Trim().Length == 0)
                            {
                                ValorDevuelto.TodoCorrecto = false;
                                ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_Label_ArticuloEnPromocion_CantidadRelacional.Text);
                                ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional;
                            }
                        }
                        if (ValorDevuelto.TodoCorrecto)
                        {
                            // The promotion warehouse is required and its location is optional,
                            // with the same "empty" and unresolved-Id checks as in the main
                            // section.
                            if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion.Trim().Length == 0)
                            {
                                ValorDevuelto.TodoCorrecto = false;
                                ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo);
                                ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                        if (ValorDevuelto.TodoCorrecto)
                        {
                            if ((g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id == -1)
                            {
                                ValorDevuelto.TodoCorrecto = false;
                                ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo);
                                ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                        if (ValorDevuelto.TodoCorrecto)
                        {
                            if ((g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id == -1)
                            {
                                ValorDevuelto.TodoCorrecto = false;
                                ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Titulo);
                                ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                        if (ValorDevuelto.TodoCorrecto)
                        {
                            // Unlike the main section, nothing is compared with a stored line
                            // here, so the lookup decision rests only on the tax amounts list. It
                            // uses PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id rather than the
                            // line's own tax type.
                            bool GEN_IMPUESTOSLINEAS_NO_EXISTE_2062 = false;
                            // The lookup runs when none of the tax amounts matches the
                            // promotion's tax type. A null or empty list always forces the
                            // lookup.
                            if (g_lst_INTERNO_ImportesImpuestos_Modelo != null && g_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                            {
                                INTERNO_ImportesImpuestos_Modelo ImportesImpuestos_Modelo = (from m in g_lst_INTERNO_ImportesImpuestos_Modelo
                                                                                             where m.IdImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id)
                                                                                             select m).FirstOrDefault();
                                if (ImportesImpuestos_Modelo == null)
                                {
                                    GEN_IMPUESTOSLINEAS_NO_EXISTE_2062 = true;
                                }
                            }
                            else
                            {
                                GEN_IMPUESTOSLINEAS_NO_EXISTE_2062 = true;
                            }

                            if (GEN_IMPUESTOSLINEAS_NO_EXISTE_2062)
                            {
                                bool? GestionarImpuestos = Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha);
                                if (GestionarImpuestos.HasValue == false || GestionarImpuestos == false)
                                {
                                    ValorDevuelto.TodoCorrecto = false;
                                    // The message names the promotion through the label's text,
                                    // with the " en promoción " prefix, instead of the "(code)
                                    // description" form used for the main article.
                                    string str_aux = " en promoción " + g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text;
                                    ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(str_aux, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception produces the generic screen-validation message
                // without being logged here. It does not reset any Objeto already set.
                ValorDevuelto.TodoCorrecto = false;
                ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception Error)
            {
                // Any other exception, such as a FormatException from the line-number parse, is
                // logged with this method's path as context. It then gets the same generic message
                // as a Control_Errores exception.
                Control_Errores.Errores_Log("", Error, "P_SolicitudOfertaLinea_Controladora/ValidarDatos");
                ValorDevuelto.TodoCorrecto = false;
                ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return ValorDevuelto;
        }
    }
}
