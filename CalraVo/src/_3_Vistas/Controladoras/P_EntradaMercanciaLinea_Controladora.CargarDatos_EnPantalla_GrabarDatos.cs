/*
 * Fills the goods-entry line form from the in-memory line model and the shared calculation object,
 * and saves the line on a background worker while a modal waiting dialog blocks the form.
 * CargarDatos_EnPantalla copies the article, warehouse, location, purchase type, supplier article
 * code, quantity, packaging, price, discount, amount and tax into the controls. It then sets the
 * related-filter lists that scope later lookups by supplier, article, fiscal year, delegation,
 * header and line. GrabarDatos asks the user about warnings on the UI thread, then disables the
 * form, shows the waiting dialog and starts the worker. TareaAsincrona_GrabarDatos_DoWork runs
 * ValidarDatos and then GrabarDatos_Final, and passes the outcome to the completion handler
 * through e.Result. State shared between these methods lives in class fields: the line and header
 * models, the calculation object, the form and the save flags.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region CargarDatos

        /// <summary>
        /// Carga en pantalla los datos de la línea
        /// </summary>
        public void CargarDatos_EnPantalla()
        {
            // A Control_Errores exception is swallowed here without logging, and any other
            // exception is logged with this method's location. In both cases loading stops at the
            // failing step, so every control after that step keeps its previous content.
            try
            {
                // With no line model nothing is loaded and the form keeps whatever it already
                // shows.
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    //Número de línea
                    g_int_NumeroLinea_Principal_Inicial = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.numeroLinea;
                    // The field is set from the model and not from the text box, so it holds the
                    // line number exactly as it was loaded.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text = g_int_NumeroLinea_Principal_Inicial.ToString();

                    //Artículo
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.id;
                    // MAE_Articulos is dereferenced without a null check, so the line model must
                    // arrive with its article loaded. Otherwise the resulting exception is logged
                    // by the general catch and the rest of the form stays unfilled.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.codigo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.fechaBorrado;

                    //Almacén
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_Almacenes.id;
                    // The warehouse navigation property has the same precondition as the article:
                    // it must be loaded on the model.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_Almacenes.codigo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_Almacenes.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_Almacenes.fechaBorrado;

                    //Ubicación
                    Ubicacion_Actualizar(false);
                    // Ubicacion_Actualizar(false) runs first, and only then is the location
                    // copied. The location is optional: when the model has none, the location
                    // selector is left as Ubicacion_Actualizar set it.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Ubicaciones != null)
                    {
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Ubicaciones.id;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Ubicaciones.codigo;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Ubicaciones.descripcion;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Ubicaciones.fechaBorrado;
                    }

                    //Tipo de compra
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                    // The purchase type is read from the class field
                    // g_mdl_GEN_TiposCompraVenta_SELECCIONADA and not from the line model, so that
                    // field must be set before this method is called.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.codigo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.fechaBorrado;

                    //Código de artículo del proveedor
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor != null)
                    {
                        // The supplier article code is optional on the line and is only shown when
                        // the model carries one.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.id;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado;
                    }

                    // The related list scopes the supplier-article-code selector to the header's
                    // supplier and this line's article, giving two filters. It is assigned even
                    // when the line has no code yet, so a later pick is filtered the same way.
                    List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_CodigoArticuloProveedor = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                    l_lst_Relacionados_CodigoArticuloProveedor.Add(l_mdl_Filtro_Proveedor);
                    INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo);
                    l_lst_Relacionados_CodigoArticuloProveedor.Add(l_mdl_Filtro_Articulo);
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = l_lst_Relacionados_CodigoArticuloProveedor;

                    //Cantidad
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
                    g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

                    //Embalajes
                    foreach (INTERNO_ComboBox_Modelo l_mdl_Embalaje in g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado)
                    {
                        // Items are appended to whatever the combo box already holds, so this
                        // method assumes the packaging list starts empty. Loading twice into the
                        // same form would list each packaging twice.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Add(l_mdl_Embalaje);
                    }
                    // The item is matched by comparing each item's Identificador string with
                    // PROPIEDAD_Embalaje_Id converted to text. For example, an id of 3 selects the
                    // item whose Identificador is "3". If no item matches, FirstOrDefault yields
                    // null and nothing is selected.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.SelectedItem = g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id.ToString())).FirstOrDefault();
                    // Embalaje_Seleccion is called after SelectedItem is set, so it works on the
                    // packaging chosen above, which may be null.
                    Embalaje_Seleccion();

                    //Precio, descuento, importe e impuesto
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_PRINCIPAL_OSCURO;
                    // The price caption text comes from PROPIEDAD_NomenclaturaPrecio. Price,
                    // discount, tax type and traceability type are all taken as ready-made text
                    // from the calculation object.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral_Texto;
                    // A stored amount is formatted by decimal ToString under the current culture.
                    // A missing amount shows the fixed text "0.00".
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.importe.HasValue ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.importe.ToString() : "0.00";
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoTrazabilidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_TipoTrazabilidad_Texto;

                    //Tarifas y promociones
                    Rellenar_DataGridView_TarifasPromociones();
                    // The tariffs and promotions grid is filled before
                    // PromocionPorUnidad_CargarDatos runs, so that call sees the grid already
                    // populated.
                    PromocionPorUnidad_CargarDatos(false, true);

                    // When this line is linked to a promoted line, that line's supplier article
                    // code is shown in its own selector.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                    {
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor != null)
                        {
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.id;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado;
                        }

                        // The promoted-line selector is scoped by the header's supplier and by the
                        // promoted line's article, not by this line's article.
                        List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_ArticuloEnPromocion = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                        INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Promocion_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                        l_lst_Relacionados_ArticuloEnPromocion.Add(l_mdl_Filtro_Promocion_Proveedor);
                        INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Promocion_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo);
                        l_lst_Relacionados_ArticuloEnPromocion.Add(l_mdl_Filtro_Promocion_Articulo);
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = l_lst_Relacionados_ArticuloEnPromocion;
                    }

                    //Documento principal relacionado
                    Boolean l_bol_DocumentoPrincipal_Encontrado = true;
                    // The main-document section starts from l_bol_DocumentoPrincipal_Encontrado =
                    // true. The flag is cleared when the line has no associated promotion/tariff
                    // line id, or when the data lookup for that id returns null. Either case leads
                    // to the fallback filter further down.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.HasValue)
                    {
                        // Obtener_DocumentoPrincipal_Relacionado returns the header and line
                        // details of the entry line referenced by the associated id.
                        INTERNO_COM_EntradasMercancia_DocumentoPrincipalRelacionado_Modelo l_mdl_DocumentoPrincipal = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_DocumentoPrincipal_Relacionado(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.Value);
                        if (l_mdl_DocumentoPrincipal != null)
                        {
                            // The delegation is optional on the main document's header and is only
                            // shown when it has an id.
                            if (l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_Id.HasValue)
                            {
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Id = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_Id.Value;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_Codigo;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_Descripcion;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_FechaBorrado;
                            }

                            // The fiscal year is looked up by the main document's date and
                            // company. If none is found, the year, header and line selectors are
                            // neither filled nor enabled. The flag still stays true, so the
                            // fallback filter below is not applied either.
                            GEN_EjerciciosActivos_Empresa l_mdl_Ejercicio = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Fecha, l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_IdEmpresa);
                            if (l_mdl_Ejercicio != null)
                            {
                                //Ejercicio
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Id = l_mdl_Ejercicio.id;
                                // The year's anioControl value is used as the selector's code.
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = l_mdl_Ejercicio.anioControl;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = l_mdl_Ejercicio.descripcion;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = l_mdl_Ejercicio.fechaBorrado;

                                //Cabecera
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_Id = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Id;
                                // The header selector shows the main document's number as its
                                // code, converted to text.
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_Codigo = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_NumeroDocumento.ToString();
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_Descripcion = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Descripcion;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_FechaBorrado = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_FechaBorrado;

                                // The header selector is scoped by the current header's supplier,
                                // by the fiscal year under the literal key "idEjercicio", and by
                                // the delegation when one exists. That gives two or three filters.
                                List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_Cabecera = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                                INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Cabecera_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                                l_lst_Relacionados_Cabecera.Add(l_mdl_Filtro_Cabecera_Proveedor);
                                INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Cabecera_Ejercicio = new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", l_mdl_Ejercicio.id);
                                l_lst_Relacionados_Cabecera.Add(l_mdl_Filtro_Cabecera_Ejercicio);
                                if (l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_Id.HasValue)
                                {
                                    INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Cabecera_Delegacion = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Delegacion_Id.Value);
                                    l_lst_Relacionados_Cabecera.Add(l_mdl_Filtro_Cabecera_Delegacion);
                                }
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_RELACIONADOS = l_lst_Relacionados_Cabecera;
                                // The header selector is enabled only on this path, once a main
                                // document and its fiscal year were found.
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Enabled = true;

                                //Línea
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Id = l_mdl_DocumentoPrincipal.EntradaMercanciaLinea_Id;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Codigo = l_mdl_DocumentoPrincipal.EntradaMercanciaLinea_NumeroLinea.ToString();
                                // The main line's article text is placed in the selector's
                                // auxiliary field, next to the line number shown as its code.
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = l_mdl_DocumentoPrincipal.EntradaMercanciaLinea_Articulo;
                                // The line selector's deletion date is taken from the main
                                // document's header deletion date.
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_FechaBorrado;

                                List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_Linea = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                                // The line selector is filtered by the main document's header id
                                // and by the id of the line being edited, under the entry-line
                                // option key.
                                INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Linea_Cabecera = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, l_mdl_DocumentoPrincipal.EntradaMercanciaCabecera_Id);
                                l_lst_Relacionados_Linea.Add(l_mdl_Filtro_Linea_Cabecera);
                                INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Linea_Linea = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                                l_lst_Relacionados_Linea.Add(l_mdl_Filtro_Linea_Linea);
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = l_lst_Relacionados_Linea;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Enabled = true;
                            }
                        }
                        else
                        {
                            l_bol_DocumentoPrincipal_Encontrado = false;
                        }
                    }
                    else
                    {
                        l_bol_DocumentoPrincipal_Encontrado = false;
                    }

                    // This is the fallback when no main document was resolved. The line selector
                    // is scoped to the current header and this line's id instead, so it is given
                    // filters but is not enabled here.
                    if (l_bol_DocumentoPrincipal_Encontrado == false)
                    {
                        List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_LineaActual = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                        INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Actual_Cabecera = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id);
                        l_lst_Relacionados_LineaActual.Add(l_mdl_Filtro_Actual_Cabecera);
                        INTERNO_Filtro_OpcionPadre_Modelo l_mdl_Filtro_Actual_Linea = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                        l_lst_Relacionados_LineaActual.Add(l_mdl_Filtro_Actual_Linea);
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = l_lst_Relacionados_LineaActual;
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                // The empty first argument and this location string are what the error log
                // receives for any unexpected failure while loading.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/CargarDatos_EnPantalla");
            }
        }

        #endregion

        #region GrabarDatos

        /// <summary>
        /// Graba los datos a la tabla correspondiente
        /// </summary>
        /// <param name="_bol_GrabarDatos_VaciarDatos">(OBLIGATORIO) Indica si se tiene que vaciar los datos en pantalla una vez se han grabado correctamente</param>
        public void GrabarDatos(Boolean _bol_GrabarDatos_VaciarDatos)
        {
            // Both confirmation questions run here on the UI thread, before the worker starts,
            // because they show dialogs and may focus a control.
            try
            {
                //Comprobamos si hay que mostrar algún mensaje de pregunta

                INTERNO_ValorDevuelto_Modelo r_mdl_BolValorDevuelto = Validar_ParaAvisos();
                // A failed warning check stops the save only if it carries a non-empty message and
                // the user answers no. A failure with an empty message lets the save go on.
                if (r_mdl_BolValorDevuelto.TodoCorrecto == false)
                {
                    if (r_mdl_BolValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        if (Mensajes.MostrarMensaje_Pregunta(r_mdl_BolValorDevuelto.Mensaje) == false)
                        {
                            if (r_mdl_BolValorDevuelto.Objeto != null)
                            {
                                // When the user declines, focus goes to the control named in the
                                // result, if any, so the user lands on the field the warning
                                // refers to.
                                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, r_mdl_BolValorDevuelto.Objeto);
                            }

                            return;
                        }
                    }
                }

                Boolean r_bol_Continuar = true;
                // The second check compares the line quantity with the traceability quantity. Here
                // the question is asked whatever the message holds, and a no answer just skips the
                // save without moving focus.
                INTERNO_ValorDevuelto_Modelo r_mdl_BolValorDevuelto2 = Advertencia_CantidadEntradaMercanciaLinea_Inferior_CantidadEntradaMercanciaTrazabilidad();
                if (r_mdl_BolValorDevuelto2.TodoCorrecto == false)
                {
                    if (Mensajes.MostrarMensaje_Pregunta(r_mdl_BolValorDevuelto2.Mensaje) == false)
                    {
                        r_bol_Continuar = false;
                    }
                }

                if (r_bol_Continuar == true)
                {

                    // The flag is copied to a field because the worker's event handlers receive no
                    // argument that could carry it.
                    g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;

                    // TerminoCorrectamente is set to true before the worker starts. Only the catch
                    // below in this method sets it back to false.
                    g_bol_GrabarDatos_TerminoCorrectamente = true;
                    // The form is disabled while saving. This method re-enables it only in its
                    // catch; otherwise re-enabling is left to the code that runs after the save
                    // finishes.
                    g_frm_P_EntradaMercanciaLinea.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                    // A new BackgroundWorker is created for each save, so the DoWork and
                    // completion handlers are attached exactly once per worker.
                    g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                    g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                    // The worker has to be started before ShowDialog, because ShowDialog does not
                    // return until the waiting dialog is closed.
                    g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();//Así no permite acceder a la ventana actual hasta que se termine el proceso
                }
            }
            catch (Exception ex)
            {
                // On an exception the method undoes its own setup. It marks the save as failed,
                // closes and clears the waiting dialog if it was created, re-enables the form,
                // logs the error and shows the generic save error.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_EntradaMercanciaLinea.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Proceso asíncrono para que se lanze el proceso y vaya mostrando el indicado de esperando
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result defaults to success, and every path either replaces it or marks it
            // failed. The finally block always stores it in e.Result, so the completion handler
            // gets a model even after an exception.
            INTERNO_ValorDevuelto_Modelo r_mdl_ValorDevulto = new INTERNO_ValorDevuelto_Modelo();
            r_mdl_ValorDevulto.TodoCorrecto = true;

            try
            {
                // Full validation runs on the worker thread. Only when it passes does
                // GrabarDatos_Final perform the save and supply the result; otherwise the
                // validation result is passed on unchanged, with its message.
                INTERNO_ValorDevuelto_Modelo l_mdl_BolValorDevuelto = ValidarDatos();
                if (l_mdl_BolValorDevuelto.TodoCorrecto == true)
                {
                    r_mdl_ValorDevulto = GrabarDatos_Final();
                }
                else
                {
                    r_mdl_ValorDevulto = l_mdl_BolValorDevuelto;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // The runtime re-raises a ThreadAbortException at the end of its catch block. The
                // finally below still stores the failed result first.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                r_mdl_ValorDevulto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                r_mdl_ValorDevulto.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged again here. It only turns the result
                // into a failure with the generic save message.
                r_mdl_ValorDevulto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                r_mdl_ValorDevulto.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                r_mdl_ValorDevulto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                r_mdl_ValorDevulto.TodoCorrecto = false;
            }
            finally
            {
                // The completion handler reads this value from RunWorkerCompletedEventArgs.Result
                // to learn whether the save succeeded and which message to show.
                e.Result = r_mdl_ValorDevulto;
            }
        }

        #endregion
    }
}
