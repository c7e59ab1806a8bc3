using System;
using System.Linq;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
	/// Métodos par el formulario P_EntradaMercanciaLinea.
	/// </summary>
	public partial class P_EntradaMercanciaLinea_Controladora
    {
        /// <summary>
        /// Devuelve si todos los datos del formato son corrrectos.
        /// </summary>
        /// <returns></returns>
		public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            // The result carries three things: the pass flag, a user message and, for most
            // failures, the control in Objeto that the caller can move the focus to.
            var l_obj_OK = new INTERNO_ValorDevuelto_Modelo();

            // Starting at true lets the first guarded block run. Every later block tests this same
            // flag, so once any check sets it to false, all the blocks after it are skipped.
            l_obj_OK.TodoCorrecto = true;

            // Every read of the controls and the data lookup further down happen inside this try.
            // A throw at any point ends validation in one of the catch blocks at the end.
            try
            {
                //Mirar que los campos obligatorios estén rellenos.
                if (l_obj_OK.TodoCorrecto)
                {
                    // The article counts as missing only when both the code and the description
                    // are blank after trimming. Whitespace alone counts as blank. If either one
                    // has text, this check passes and the next block decides whether that text was
                    // resolved.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo.Trim().Length == 0 &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion.Trim().Length == 0)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Mirar si al haber escrito algo en el F3 al perder el foco no se ha encontrado ningun id.
                if (l_obj_OK.TodoCorrecto)
                {
                    // This block catches text that did not resolve to a record. Example: code
                    // "A01" with Id -1 fails with the incorrect-value message, while the same code
                    // with Id 12 passes. When both boxes are blank this cannot fire, because the
                    // block above has already failed.
                    if ((g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo.Trim().Length != 0 ||
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id == -1)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Mirar si el Número de Línea es correcto.
                if (l_obj_OK.TodoCorrecto)
                {
                    // The line number is optional: a blank box skips the whole check.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text.Trim().Length > 0)
                    {
                        // Only negative numbers are rejected, so 0 passes. Text that is not an
                        // integer, such as "1a", or a number outside the Int32 range makes
                        // Convert.ToInt32 throw. That exception lands in the general catch, is
                        // logged, and gives the generic validation error instead of a message
                        // about this field.
                        if (Convert.ToInt32(g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text) < 0)
                        {
                            l_obj_OK.TodoCorrecto = false;
                            // The field is named in the message by its label's caption, and the
                            // focus target is the line-number box itself.
                            l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_NumeroLinea.Text);
                            l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea;
                        }
                    }
                }

                //TipoCompra
                if (l_obj_OK.TodoCorrecto)
                {
                    // The purchase type is mandatory. It uses the same both-blank rule as the
                    // article, but reads the SoloSeleccion control's own property set.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //TipoCompra
                if (l_obj_OK.TodoCorrecto)
                {
                    // This is the same resolution rule as for the article. Text in the code or
                    // description with an Id of -1 fails.
                    if ((g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Almacen
                if (l_obj_OK.TodoCorrecto)
                {
                    // The warehouse is mandatory: both boxes blank fails.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo.Trim().Length == 0 &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion.Trim().Length == 0)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Almacen
                if (l_obj_OK.TodoCorrecto)
                {
                    // If the warehouse text does not resolve to an Id, that fails too.
                    if ((g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo.Trim().Length != 0 ||
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id == -1)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Ubicación
                if (l_obj_OK.TodoCorrecto)
                {
                    // The location has no blank check, so it may be left empty. It fails only when
                    // something was typed and the Id stayed at -1.
                    if ((g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo.Trim().Length != 0 ||
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id == -1)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Cantidad de artículo.
                if (l_obj_OK.TodoCorrecto)
                {
                    // The quantity is only checked for being non-blank; its numeric content is not
                    // parsed here. The message uses the caption of the packaging-type label as the
                    // field name.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Trim().Length == 0)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_TipoEmbalaje.Text);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad;
                    }
                }

                //Precio de artículo.
                if (l_obj_OK.TodoCorrecto)
                {
                    // The price is likewise only required to be non-blank, and the message uses
                    // the caption of the price nomenclature label.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text.Trim().Length == 0)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad;
                    }
                }

                //Cantidad segunda unidad de medida.
                if (l_obj_OK.TodoCorrecto)
                {
                    // The second-unit quantity is required only while its panel is visible. A
                    // hidden panel skips the check whatever the box contains.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible)
                    {
                        // A blank second-unit box fails and focuses that box.
                        if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text.Trim().Length == 0)
                        {
                            l_obj_OK.TodoCorrecto = false;
                            l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SegundaUnidad.Text);
                            l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad;
                        }
                    }
                }

                //Mirar si existe la nomenclatura del precio definida en la nomenclatura del artículo.
                if (l_obj_OK.TodoCorrecto)
                {
                    // This relies on a flag already computed by g_obj_VentasCompras_Calculos. No
                    // Objeto is set here, so this failure carries no control to focus.
                    if (!g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Existe)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_NOHAYNOMENCLATURAPRECIO();
                    }
                }

                //Mirar que si se ha escrito la línea del documento principal se haya obtenido un Id
                if (l_obj_OK.TodoCorrecto)
                {
                    // Only the code box of the main-document line selector is checked; its
                    // description is not looked at. A blank code is allowed, but a code with Id -1
                    // fails.
                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0 &&
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                    {
                        l_obj_OK.TodoCorrecto = false;
                        l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }

                //Mirar que el impuesto de la línea del artículo que se va a guardar exista en la cabecera.
                if (l_obj_OK.TodoCorrecto)
                {
                    //Si es necesario volver a recalcular los impuestos de la cabecea
                    var l_bol_RecalcularImpuestos = false;

                    //Si es necesario volver a cargar los impuestos de la cabecera
                    var l_bol_VolverCargarImpuestos = false;

                    // This decides whether the tax check is needed. It runs for a new line (no
                    // stored line model) or for an existing line whose stored tax type differs
                    // from the one just computed. Example: stored 3 and computed 3 skips the
                    // check; stored 3 and computed 5 checks type 5.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && !g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id))
                    {
                        l_bol_RecalcularImpuestos = true;
                    }
                    else if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo == null)
                    {
                        l_bol_RecalcularImpuestos = true;
                    }

                    // When neither condition holds, the line keeps its saved tax type and no tax
                    // lookup is made.
                    if (l_bol_RecalcularImpuestos)
                    {
                        //Mirar si la lista de importes está definida y tiene algún registro.
                        //En caso afirmativo mirar si el impuesto está dentro de esos registros.
                        //En caso negativo volver a cargar los impuestos de la cabecera y mirar si está el impuesto.
                        //En caso negativo mensaje y return.

                        if (g_lst_INTERNO_ImportesImpuestos_Modelo != null && g_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                        {
                            //Mirar si está ese impuesto dentro de la lista de impuestos de esa cabecera.
                            var l_mdl_INTERNO_ImportesImpuestos_Modelo = (from m in g_lst_INTERNO_ImportesImpuestos_Modelo where m.IdImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id) select m).FirstOrDefault();

                            // If the computed tax type is not in the cached header amounts, the
                            // header's tax lines are queried instead.
                            if (l_mdl_INTERNO_ImportesImpuestos_Modelo == null)
                            {
                                l_bol_VolverCargarImpuestos = true;
                            }
                        }
                        else
                        {
                            // A null or empty cache always leads to the query below.
                            l_bol_VolverCargarImpuestos = true;
                        }

                        if (l_bol_VolverCargarImpuestos)
                        {
                            // The query asks whether the header's tax (idImpuestoCabecera)
                            // contains the tax type at the header's date, so the same type can
                            // pass or fail depending on that date. A match in the cached list
                            // skips this query entirely.
                            var l_bol_Existe = Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera, g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha);

                            // The result is a nullable bool, and null is treated the same as
                            // false: the tax type counts as not active.
                            if (!l_bol_Existe.HasValue || l_bol_Existe == false)
                            {
                                l_obj_OK.TodoCorrecto = false;

                                // The article is identified as "(code) description". For example,
                                // code A01 with description Tornillo gives "(A01) Tornillo".
                                var l_str_PartePonerlo = "(" + g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo + ") " + g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion;
                                // The header date is shown as day/month/year. No Objeto is set, so
                                // this failure has no focus target.
                                l_obj_OK.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(l_str_PartePonerlo, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                            }
                        }
                    }
                }

                //Validaré datos de promoción solamente si tengo la pestaña visible.
                if (l_obj_OK.TodoCorrecto)
                {
                    // A tab page's Parent is null when it is not attached to a tab control, so all
                    // the promotion checks run only while the promotion tab is part of the form.
                    if (g_frm_P_EntradaMercanciaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent != null)
                    {
                        //Comprobaré que la cantidad de la segunda unidad no esté vacía cuando es obligatorio meter algo.
                        if (g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible)
                        {
                            // The relational quantity for the promotion is required only while its
                            // panel is visible; a blank box fails and is focused.
                            if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text.Trim().Length == 0)
                            {
                                l_obj_OK.TodoCorrecto = false;
                                l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_ArticuloEnPromocion_CantidadRelacional.Text);
                                l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional;
                            }
                        }

                        //Almacen
                        if (l_obj_OK.TodoCorrecto)
                        {
                            // The promotion warehouse is mandatory, using the same both-blank rule
                            // as the main warehouse.
                            if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo.Trim().Length == 0 &&
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion.Trim().Length == 0)
                            {
                                l_obj_OK.TodoCorrecto = false;
                                l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo);
                                l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                            }
                        }

                        //Almacen
                        if (l_obj_OK.TodoCorrecto)
                        {
                            // A typed promotion warehouse must also resolve to an Id other than
                            // -1.
                            if ((g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo.Trim().Length != 0 ||
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id == -1)
                            {
                                l_obj_OK.TodoCorrecto = false;
                                l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo);
                                l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                            }
                        }

                        //Ubicacion
                        if (l_obj_OK.TodoCorrecto)
                        {
                            // The promotion location is optional. It fails only when text was
                            // typed and did not resolve.
                            if ((g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo.Trim().Length != 0 ||
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id == -1)
                            {
                                l_obj_OK.TodoCorrecto = false;
                                l_obj_OK.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Titulo);
                                l_obj_OK.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                            }
                        }

                        //Mirar que el impuesto de la línea del artículo que se va a guardar exista en la cabecera.
                        if (l_obj_OK.TodoCorrecto)
                        {
                            //Si es necesario volver a cargar los impuestos de la cabecera
                            var l_bol_VolverCargarImpuestos_ArticuloEnPromocion = false;

                            //Mirar si la lista de importes está definida y tiene algún registro.
                            //En caso afirmativo mirar si el impuesto está dentro de esos registros.
                            //En caso negativo volver a cargar los impuestos de la cabecera y mirar si está el impuesto.
                            //En caso negativo mensaje y return.

                            if (g_lst_INTERNO_ImportesImpuestos_Modelo != null && g_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                            {
                                //Mirar si está ese impuesto dentro de la lista de impuestos de esa cabecera.
                                var l_mdl_INTERNO_ImportesImpuestos_Modelo = (from m in g_lst_INTERNO_ImportesImpuestos_Modelo where m.IdImpuestoTipo.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id) select m).FirstOrDefault();

                                // The lookup uses the promotion's own tax type, not the line's. A
                                // missing entry sends the check to the data query.
                                if (l_mdl_INTERNO_ImportesImpuestos_Modelo == null)
                                {
                                    l_bol_VolverCargarImpuestos_ArticuloEnPromocion = true;
                                }
                            }
                            else
                            {
                                // Unlike the main tax check, this one does not depend on the
                                // stored line model. It runs every time the promotion tab is
                                // attached.
                                l_bol_VolverCargarImpuestos_ArticuloEnPromocion = true;
                            }

                            if (l_bol_VolverCargarImpuestos_ArticuloEnPromocion)
                            {
                                // This is the same header-tax query as above, but for the
                                // promotion tax type at the header date.
                                var l_bol_Existe = Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha);

                                // Null is treated as not active here as well.
                                if (!l_bol_Existe.HasValue || l_bol_Existe == false)
                                {
                                    l_obj_OK.TodoCorrecto = false;

                                    // The article is described by the promotion label's caption,
                                    // preceded by " en promoción ".
                                    var l_str_PartePonerlo = " en promoción " + g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text;
                                    l_obj_OK.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(l_str_PartePonerlo, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here; it only turns the result into
                // the generic screen-validation error.
                l_obj_OK.TodoCorrecto = false;
                l_obj_OK.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception Ex)
            {
                // Any other exception is logged with this method's path before the result is set
                // to the same generic error.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/ValidarDatos");
                l_obj_OK.TodoCorrecto = false;
                l_obj_OK.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return l_obj_OK;
        }
    }
}
