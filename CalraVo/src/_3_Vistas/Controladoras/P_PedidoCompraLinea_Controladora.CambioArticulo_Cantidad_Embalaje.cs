/*
 * Keeps the purchase order line form in step with a shared calculation object when the article,
 * the main quantity or the packaging changes. Each change follows the same path: a clearing method
 * blanks the affected controls, waits for any running tariff and promotion fill, and empties that
 * grid. The calculation object's text properties are then copied back into the controls, and the
 * grid and per-unit promotion data are reloaded. For quantity and packaging changes, the object is
 * first given the new value. The article clear resets the most, the packaging clear less, and the
 * quantity clear the least. Supplier-article code lookups are filtered by the order header's
 * supplier and, once an article is loaded, by that article too.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        /// <summary>
        /// Blanks the form for a new article. The two flags choose whether the article selector and
        /// the supplier-article code selector are emptied; everything after them is reset on every
        /// call. CambioArticulo_CargarDatos adds packaging items without clearing the combo first,
        /// so this must run before it or the combo would hold duplicate entries.
        /// </summary>
        void CambioArticulo_VaciarDatos(bool _bol_Vaciar_Articulo, bool _bol_Vaciar_CodigoArticuloProveedor)
        {
            if (_bol_Vaciar_Articulo)
            {
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = null;
                // Clearing the article also switches the secondary tree to -1;
                // CambioArticulo_CargarDatos later passes the header's supplier id instead.
                ArbolSecundario_Cambiar_ProveedorArticulo(-1);
            }
            if (_bol_Vaciar_CodigoArticuloProveedor)
            {
                // Id -1 with an empty code marks the selector as holding nothing; the other
                // methods test Id > -1 to see if a code is selected.
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            }

            // The lookup filter is rebuilt even when the code is kept, with the header's supplier
            // only; CambioArticulo_CargarDatos_CodigoArticuloProveedor later adds the loaded
            // article to it.
            List<INTERNO_Filtro_OpcionPadre_Modelo> g_cll_Relacionados_Filtro_F3_Proveedor = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            INTERNO_Filtro_OpcionPadre_Modelo g_mdl_Relacionados_Filtro_F3_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
            g_cll_Relacionados_Filtro_F3_Proveedor.Add(g_mdl_Relacionados_Filtro_F3_Proveedor);
            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = g_cll_Relacionados_Filtro_F3_Proveedor;

            // The location selector is emptied and disabled here; loading the next article starts
            // with Ubicacion_Actualizar(true).
            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = -1;
            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = "";
            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = "";
            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Enabled = false;

            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text = "";
            // Clear runs only when the combo has entries; an empty combo is left as it is.
            if (g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items != null && g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Count > 0)
            {
                g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Clear();
            }
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";

            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";

            // The price-per label falls back to the quantity option, with its visible text and the
            // code kept in Tag set together so both show the same default.
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
            // The quantity and price panel stays disabled while no article is loaded;
            // CambioArticulo_CargarDatos enables it again.
            g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = false;
            // "No existe" in the attention colour stands in the label until
            // CambioArticulo_CargarDatos restores the dark main colour and the object's
            // nomenclature text.
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = "No existe";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_ATENCION;
            // Price is shown with three decimals, discount and amount with two, matching the zero
            // texts used by the other clears.
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = "0.000";

            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Descuento.Text = "0.00";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            // A running fill must finish before the grid is emptied; Application.DoEvents keeps
            // the message loop running during the wait so the form still responds.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            // Both counters go back to zero before the progress bar is set from them, so the bar
            // shows 0 of 0.
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// Fills the form from the calculation object once it holds the new article. The steps run
        /// in a fixed order: location, quantity, packaging, price texts, the optional supplier
        /// code, then the tariff grid, per-unit promotions and the secondary tree. The flag decides
        /// whether the supplier-article code is picked automatically.
        /// </summary>
        void CambioArticulo_CargarDatos(bool _bol_Seleccionar_CodigoArticuloProveedor)
        {
            Ubicacion_Actualizar(true);
            // The quantity box takes the object's text; the clear had left it empty.
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;

            g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;
            // With no packaging list the combo stays empty and Embalaje_Seleccion is not called.
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado != null)
            {
                foreach (var g_enf_Embalaje in g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Add(g_enf_Embalaje);
                }
                // Ids are matched as text: an id of 12 selects the item whose Identificador is
                // "12". If none matches, FirstOrDefault gives null and the combo is left with no
                // selection. Cast expects every item to be an INTERNO_ComboBox_Modelo.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id > -1)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.SelectedItem = g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id.ToString())).FirstOrDefault();
                }
                // Runs after the selection is set, so it sees the packaging the calculation object
                // holds.
                Embalaje_Seleccion();
            }
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_PRINCIPAL_OSCURO;
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio;
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;

            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral_Texto;
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Texto;

            // When the flag is false the code selector keeps whatever CambioArticulo_VaciarDatos
            // left in it.
            if (_bol_Seleccionar_CodigoArticuloProveedor)
            {
                CambioArticulo_CargarDatos_CodigoArticuloProveedor();
            }
            // The grid and promotions load only after the price fields have been set from the
            // calculation object.
            Rellenar_DataGridView_TarifasPromociones();

            PromocionPorUnidad_CargarDatos(true, false);

            // Points the secondary tree at the order header's supplier, replacing the -1 set when
            // the article was cleared.
            ArbolSecundario_Cambiar_ProveedorArticulo(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
        }

        /// <summary>
        /// Picks the supplier-article code for the loaded article, keeping only codes that are not
        /// deleted and belong to the header's supplier. One match is set directly, none clears the
        /// selector, several open a modal list for the user to choose. Example: of three codes, one
        /// deleted and one for another supplier, one remains and is set without a dialog. Nothing
        /// happens while the article id is -1.
        /// </summary>
        private void CambioArticulo_CargarDatos_CodigoArticuloProveedor()
        {
            try
            {
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id > -1)
                {
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado != null)
                    {
                        List<MAE_Proveedores_CodigosArticuloProveedor> g_lst_Activos = g_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor)).ToList();
                        if (g_lst_Activos != null && g_lst_Activos.Count > 0)
                        {
                            if (g_lst_Activos.Count == 1)
                            {
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_lst_Activos[0].id;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_lst_Activos[0].codigoArticuloProveedor;
                            }
                        }
                        else
                        {
                            // Clearing happens only when something is selected (Id > -1); an
                            // already empty selector is not touched.
                            if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                            {
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                            }
                        }

                        // With more than one active code the user must choose; the list form
                        // receives only the filtered codes and ShowDialog blocks until it closes.
                        if (g_lst_Activos != null && g_lst_Activos.Count > 1)
                        {
                            CalraVo._3_Vistas.ListadosSeleccion.ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor g_cls_ListadoParaSeleccionar = new CalraVo._3_Vistas.ListadosSeleccion.ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor();
                            g_cls_ListadoParaSeleccionar.Registros = g_lst_Activos.Cast<object>().ToList();
                            Selsaro_Formularios.PE_Listados_SoloSeleccion g_frm_ListadoSeleccion = new Selsaro_Formularios.PE_Listados_SoloSeleccion(g_cls_ListadoParaSeleccionar, g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales, g_frm_P_PedidoCompraLinea.P_Base_FechaTrabajo);
                            g_frm_ListadoSeleccion.ShowDialog();
                            // A null selected record clears any current code instead of keeping
                            // the previous one.
                            if (g_frm_ListadoSeleccion.g_dnm_RegistroSeleccionado != null)
                            {
                                MAE_Proveedores_CodigosArticuloProveedor g_enf_Proveedor_CodigosArticuloProveedor = g_frm_ListadoSeleccion.g_dnm_RegistroSeleccionado;
                                if (g_enf_Proveedor_CodigosArticuloProveedor != null)
                                {
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_enf_Proveedor_CodigosArticuloProveedor.id;
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_enf_Proveedor_CodigosArticuloProveedor.codigoArticuloProveedor;
                                }
                                else
                                {
                                    if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }
                            else
                            {
                                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no codes list for the article at all, any selected code is cleared.
                        if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                        }
                    }

                    // The filter is rebuilt on every run that has an article, by supplier and
                    // article, whatever was picked above.
                    List<INTERNO_Filtro_OpcionPadre_Modelo> g_cll_Relacionados_Filtro_F3_Proveedor = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    INTERNO_Filtro_OpcionPadre_Modelo g_mdl_Relacionados_Filtro_F3_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
                    g_cll_Relacionados_Filtro_F3_Proveedor.Add(g_mdl_Relacionados_Filtro_F3_Proveedor);
                    INTERNO_Filtro_OpcionPadre_Modelo g_mdl_Relacionados_Filtro_F3_Articulo= new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id);
                    g_cll_Relacionados_Filtro_F3_Proveedor.Add(g_mdl_Relacionados_Filtro_F3_Articulo);
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = g_cll_Relacionados_Filtro_F3_Proveedor;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                // Control_Errores exceptions are swallowed by the catch above without logging; any
                // other exception is logged with the runtime class name and this method's name,
                // and the form keeps whatever state it had reached.
                Control_Errores.Errores_Log("", ex, $"{this.GetType().Name}/CambioArticulo_CargarDatos_CodigoArticuloProveedor");
            }
        }

        /// <summary>
        /// Applies a new main quantity. Dependent fields are cleared, the calculation object
        /// recalculates, then quantity, relation, price and amount texts are read back and the grid
        /// and promotions reload. The quantity box is rewritten from the object's text. Errors are
        /// logged and not rethrown, so a failure can leave the cleared zeros on screen.
        /// </summary>
        public void Cambio_CantidadPrincipal(decimal? _dcm_Cantidad)
        {
            try
            {
                Cambio_CantidadPrincipal_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_CantidadPrincipal(_dcm_Cantidad);

                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto;
                // Second-unit texts are refreshed only for relational packaging; otherwise the
                // second-unit calculation label stays empty from the clear.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                }
                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
                
                Rellenar_DataGridView_TarifasPromociones();
                PromocionPorUnidad_CargarDatos(true, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, $"{this.GetType().Name}/Cambio_CantidadPrincipal");
            }
        }

        /// <summary>
        /// Clears only what a quantity change can alter: the quantity text, packaging list and
        /// relation labels stay, while the calculation labels, price, amount, tariff grid and
        /// per-unit promotions are reset.
        /// </summary>
        private void Cambio_CantidadPrincipal_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            // Like the article and packaging clears, this one first waits for the background
            // fill to finish, so no rows from a running fill arrive after this Clear.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// Applies the packaging chosen by id. The calculation object takes the new packaging
        /// before Embalaje_Seleccion runs and before price and amount are read, so both reflect it.
        /// The quantity text is not rewritten here, and errors are logged without rethrowing.
        /// </summary>
        public void Cambio_Embalaje(long _lng_idEmbalaje)
        {
            try
            {
                Cambio_Embalaje_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_Embalaje(_lng_idEmbalaje);

                Embalaje_Seleccion();

                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                Rellenar_DataGridView_TarifasPromociones();
                PromocionPorUnidad_CargarDatos(true, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, $"{this.GetType().Name}/Cambio_Embalaje");
            }
            //Artículo ==> CANTIDAD ==> CAMBIO EMBALAJE ==> PRECIO COMPRA
            //Al cambiar el embalaje de compra habrá que recalcular el precio de compra.
        }

        /// <summary>
        /// Resets what depends on the packaging: relation labels, the price-per label back to the
        /// quantity default, price and amount, plus the grid and promotions. The combo items and
        /// quantity are kept, so the chosen packaging stays listed and selected.
        /// </summary>
        private void Cambio_Embalaje_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";

            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";

            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            // The same wait as in the other clears, before the grid is emptied.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();
        }
    }
}
