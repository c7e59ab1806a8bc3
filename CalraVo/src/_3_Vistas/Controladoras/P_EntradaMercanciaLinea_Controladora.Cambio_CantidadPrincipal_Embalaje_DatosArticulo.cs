/*
 * Reacts to changes of quantity, packaging and article on a goods-entry line form. Each handler
 * first clears the fields that depend on the change. It then hands the new value to the shared
 * calculation object g_obj_VentasCompras_Calculos and copies that object's formatted text
 * properties back into the form's controls. Finally it reloads the tariffs/promotions grid and the
 * per-unit promotion. Article changes are split into a reset step (CambioArticulo_VaciarDatos) and
 * a load step (CambioArticulo_CargarDatos); the load step reads everything from the calculation
 * object and appends packaging items without clearing, so it relies on the reset having run. The
 * quantity, packaging and reset paths share the grid counters, the asynchronous tariff worker and
 * the g_bol_ModificacionDatosAfectaTrazabilidad flag, which they set to true.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._3_Vistas.Listados;
using CalraVo._3_Vistas.ListadosSeleccion;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region ENTRADAMERCANCIALINEAS

        #region CAMBIO CANTIDAD

        /// <summary>
        /// Runs clear, recalculate, redisplay, reload in that order. The nullable quantity is
        /// passed unchanged to the calculation object, which decides what a null means. Any
        /// exception is logged and swallowed, so callers never see a failure.
        /// </summary>
        public void Cambio_CantidadPrincipal(decimal? _dcm_Cantidad)
        {
            try
            {
                // Clearing comes before the calculation. If the calculation throws, the form is
                // left with a zero price and import and an empty tariff grid rather than values
                // from the previous quantity.
                Cambio_CantidadPrincipal_VaciarDatos();

                //El cambio del campo cantidad lo manejamos desde el objeto de calculo
                g_obj_VentasCompras_Calculos.Cambio_CantidadPrincipal(_dcm_Cantidad);

                // The quantity box is rewritten from the calculation object's text, so the user
                // sees the value as that object formats it, not as it was typed.
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto;

                //En propiedad relacional se calcula la 2ª unidad, por lo que se muestra si es relacional
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                {
                    // Only relational packaging updates the second-unit box. Otherwise that box
                    // keeps its old text, while its calculation label has already been emptied by
                    // Cambio_CantidadPrincipal_VaciarDatos.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                }

                // Price and import were reset to zero placeholders just before, so these lines
                // restore them from the recalculated values.
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                //Cargamos los datos de la busqueda porcentual y fijo de tarifas/promociones
                Rellenar_DataGridView_TarifasPromociones();

                //Calcula el precio promocion por unidad
                PromocionPorUnidad_CargarDatos(true, false);

                // Reached only if every step above succeeded; an exception leaves the flag as it
                // was.
                g_bol_ModificacionDatosAfectaTrazabilidad = true;
            }
            catch (Exception ex)
            {
                //Guardamos el error en un log
                Control_Errores.Errores_Log("", ex, nameof(P_EntradaMercanciaLinea_Controladora) + "/" + nameof(Cambio_CantidadPrincipal));
            }
        }

        /// <summary>
        /// Resets only what depends on quantity: the calculation labels, price, import, tariff grid
        /// and per-unit promotion. Article, packaging and discount are left as they are.
        /// </summary>
        private void Cambio_CantidadPrincipal_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";

            // The zero placeholders use three decimals for price and two for import, the same as
            // in CambioArticulo_VaciarDatos.
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            //Vaciamos datos de las tarifas y promociones
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
            // Rows are cleared only once the tariff worker is no longer busy. The DoEvents loop
            // keeps the form responsive while waiting, but it also lets other form events run in
            // the meantime.
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            // Both counters go to zero and the progress bar gets total 0 and position 0, so the
            // next fill starts its progress from scratch.
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            // Clears the per-unit promotion that PromocionPorUnidad_CargarDatos(true, false)
            // reloads after the recalculation.
            PromocionPorUnidad_Vaciar();
        }

        #endregion

        #region CAMBIO EMBALAJE

        /// <summary>
        /// Follows the same pipeline as the quantity change. It also reconfigures the packaging
        /// display through Embalaje_Seleccion and shows or hides the traceability summary depending
        /// on whether the new packaging is relational, then refills that summary. Exceptions are
        /// logged and swallowed.
        /// </summary>
        public void Cambio_Embalaje(long _lng_idEmbalaje)
        {
            try
            {
                Cambio_Embalaje_VaciarDatos();

                //El cambio del campo embalaje lo manejamos desde el objeto de calculo
                g_obj_VentasCompras_Calculos.Cambio_Embalaje(_lng_idEmbalaje);

                // Called after the calculation object has taken the new packaging id, so
                // Embalaje_Seleccion works with the new packaging.
                Embalaje_Seleccion();

                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                Rellenar_DataGridView_TarifasPromociones();

                PromocionPorUnidad_CargarDatos(true, false);

                // Visibility follows PROPIEDAD_Embalaje_EsRelacional, as evaluated after the
                // packaging change.
                MostrarOcultar_Resumen_Totales_Trazabilidad(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional);

                // The flag is set before the summary is refilled, so the refill runs with the flag
                // already true.
                g_bol_ModificacionDatosAfectaTrazabilidad = true;
                Rellenar_Resumen_Totales_Trazabilidad();
            }
            catch (Exception ex)
            {
                //Guardamos el error en un log
                Control_Errores.Errores_Log("", ex, nameof(P_EntradaMercanciaLinea_Controladora) + "/" + nameof(Cambio_Embalaje));
            }
        }

        #endregion

        #region CAMBIO ARTICULO Y VARIACIONES DE DATOS QUE AFECTAN A LOS DIFERENTES CAMPOS DE LA VENTANA

        /// <summary>
        /// The two flags choose whether the article picker and the supplier article code picker are
        /// emptied. Everything else is always reset: location, quantity, packaging list, labels,
        /// price basis, price, discount, import, traceability lines grid, tariff grid and per-unit
        /// promotion. The code picker's related filter is rebuilt on every call.
        /// </summary>
        private void CambioArticulo_VaciarDatos(Boolean _bol_Vaciar_Articulo, Boolean _bol_Vaciar_CodigoArticuloProveedor)
        {
            if (_bol_Vaciar_Articulo)
            {
                //Vaciamos el F3 articulo
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = -1;
                // An id of -1 together with empty texts is the "nothing selected" state that the
                // later > -1 checks test for.
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = null;

                //Cambiamos el proveedor en la calculadora que busque sus trazas
                ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(-1);
            }

            if (_bol_Vaciar_CodigoArticuloProveedor)
            {
                //Vaciamos el F3 código de artículo del proveedor, que es el siguiente
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            }

            //Le añadimos una busqueda por el proveedor
            List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

            // The code picker is filtered by the header's supplier only. The article filter is
            // added later by CambioArticulo_CargarDatos_CodigoArticuloProveedor once an article id
            // above -1 exists.
            INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
            lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo);

            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo;

            // The location is cleared and disabled here; the load step then calls
            // Ubicacion_Actualizar(true).
            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = -1;
            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Enabled = false;

            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text = "";

            // This clear is needed because CambioArticulo_CargarDatos adds packaging items without
            // clearing them. Without the reset, selecting an article twice would list its
            // packagings twice.
            if (g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items != null && g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Count > 0)
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Clear();
            }

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = "";

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoTrazabilidad.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoTrazabilidad.Text = "";

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";

            //Ponemos por defecto el precio por "Cantidad"
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
            // Text holds the description and Tag holds the code of the price basis; both return to
            // the quantity default. The quantity/price panel stays disabled until
            // CambioArticulo_CargarDatos enables it.
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
            g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = false;

            // The attention-coloured "No existe" stays until the load step writes the real
            // nomenclature in the dark main colour.
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = "No existe";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_ATENCION;

            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Descuento.Text = "0.00";

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            //Vaciamos datos de las lineas de trazabilidad
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Clear();
            // The traceability lines counters and their progress bar are reset the same way as the
            // tariff ones further down.
            g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad = 0;
            g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad = 0;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad;

            // The same wait as in Cambio_CantidadPrincipal_VaciarDatos, placed before the tariff
            // grid is emptied.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                //Mientras siga ejecutandose pasamos el procesador a otra funcíon para que no bloquee el formulario
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) Application.DoEvents();
            }

            //Vaciamos datos de las tarifas y promociones
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();

            // Any reset marks traceability as affected, even when both flags are false.
            g_bol_ModificacionDatosAfectaTrazabilidad = true;
        }

        /// <summary>
        /// Carga los datos generales si se modifica algún dato 
        /// </summary>
        /// <param name="_bol_Seleccionar_CodigoArticuloProveedor"></param>
        private void CambioArticulo_CargarDatos(Boolean _bol_Seleccionar_CodigoArticuloProveedor)
        {
            // Everything below reads from the calculation object, so the form shows whatever
            // article and packaging that object currently holds.
            Ubicacion_Actualizar(true);

            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;

            // Enabling the panel is what lets the user enter quantity and choose packaging; the
            // reset step disabled it.
            g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

            //Habilitamos la posibilidad de introducir cantidad y embalaje
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado != null)
            {
                // Only when the packaging list is not null. If it is null, the combo stays empty
                // and Embalaje_Seleccion is not called.
                foreach (INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo in g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado)
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Add(mdl_INTERNO_ComboBox_Modelo);
                }
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id > -1)
                {
                    // Matching is done on text: an Embalaje_Id of 12 selects the item whose
                    // Identificador is "12". When no item matches, FirstOrDefault gives null and
                    // nothing is selected.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.SelectedItem = g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id.ToString())).FirstOrDefault();
                }
                //Configuramos y colocamos datos del embalaje
                Embalaje_Seleccion();
            }

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_PRINCIPAL_OSCURO;
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio;
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;

            // The discount comes back from the calculation object after the reset set it to 0.00.
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral_Texto;

            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

            //Todas se calcula directamente en el objeto
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Texto;
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoTrazabilidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_TipoTrazabilidad_Texto;

            // The supplier code is looked up and filled only when the caller asks for it.
            // Otherwise the picker keeps whatever the reset step left in it.
            if (_bol_Seleccionar_CodigoArticuloProveedor)
            {
                CambioArticulo_CargarDatos_CodigoArticuloProveedor();
            }

            //Cargamos los datos de la busqueda porcentual y fijo de tarifas/promociones
            Rellenar_DataGridView_TarifasPromociones();

            //Calcula el precio promocion por unidad
            PromocionPorUnidad_CargarDatos(true, false);

            // Points the calculator's traceability search at the header supplier again, undoing
            // the -1 set when the article was cleared.
            ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
        }
        /// <summary>
        /// Does nothing unless the calculation object holds an article (id above -1). Codes are
        /// narrowed to non-deleted ones of the header's supplier. Exactly one is written straight
        /// into the picker; two or more open a modal selection list; none, or a cancelled dialog,
        /// empties the picker if it held a selection. The picker's filter is then set to supplier
        /// plus article. Control_Errores exceptions are ignored silently, and any other exception
        /// is logged.
        /// </summary>
        private void CambioArticulo_CargarDatos_CodigoArticuloProveedor()
        {
            try
            {

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id > -1)
                {
                    List<MAE_Proveedores_CodigosArticuloProveedor> lst_MAE_Proveedores_CodigosArticuloProveedor = g_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado;

                    if (lst_MAE_Proveedores_CodigosArticuloProveedor != null)
                    {
                        //Nos quedamos solo con los registros activos
                        lst_MAE_Proveedores_CodigosArticuloProveedor = lst_MAE_Proveedores_CodigosArticuloProveedor.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor)).ToList();

                        // Example: with three codes for the article, one deleted and one from
                        // another supplier, a single code remains and takes the Count == 1 branch.
                        if (lst_MAE_Proveedores_CodigosArticuloProveedor != null && lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                        {
                            // With several active codes nothing is written here; the dialog
                            // further down decides.
                            if (lst_MAE_Proveedores_CodigosArticuloProveedor.Count == 1)
                            {
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = lst_MAE_Proveedores_CodigosArticuloProveedor[0].id;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = lst_MAE_Proveedores_CodigosArticuloProveedor[0].codigoArticuloProveedor;
                            }
                        }
                        else
                        {
                            // Clearing only happens when something is selected, so an already
                            // empty picker is left untouched.
                            if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                            {
                                //Vaciamos el formulario de búsqueda
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                            }
                        }
                    }
                    else
                    {
                        // A null code list from the calculation object is handled the same way as
                        // an empty filtered list.
                        if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            //Vaciamos el formulario de búsqueda
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                        }
                    }

                    // This tests the filtered list, so the dialog opens only when two or more
                    // active codes of this supplier exist.
                    if (lst_MAE_Proveedores_CodigosArticuloProveedor != null && lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 1)
                    {
                        //Usando el listado de selección
                        ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor mdl_ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor = new ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor();
                        // The selection list takes its records as a list of objects, so the typed
                        // entities are cast before they are handed over.
                        mdl_ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor.Registros = lst_MAE_Proveedores_CodigosArticuloProveedor.Cast<object>().ToList();

                        PE_Listados_SoloSeleccion formulario = new PE_Listados_SoloSeleccion(mdl_ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor, g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales, g_frm_P_EntradaMercanciaLinea.P_Base_FechaTrabajo);
                        // ShowDialog blocks until the list is closed, so
                        // g_dnm_RegistroSeleccionado is read only after the user has finished.
                        formulario.ShowDialog();

                        // A null result, meaning the dialog was closed without a choice, empties
                        // the picker just as an empty code list does.
                        if (formulario.g_dnm_RegistroSeleccionado != null)
                        {
                            MAE_Proveedores_CodigosArticuloProveedor mdl_MAE_Proveedores_CodigosArticuloProveedor = formulario.g_dnm_RegistroSeleccionado;
                            if (mdl_MAE_Proveedores_CodigosArticuloProveedor != null)
                            {

                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = mdl_MAE_Proveedores_CodigosArticuloProveedor.id;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = mdl_MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                            }
                            else
                            {
                                if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    //Vaciamos el formulario de búsqueda
                                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                }
                            }
                        }
                        else
                        {
                            if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                            {
                                //Vaciamos el formulario de búsqueda
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                            }
                        }
                    }

                    // Replaces the supplier-only filter set by CambioArticulo_VaciarDatos with one
                    // carrying both the header's supplier and the current article id.
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                    INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                    lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo);

                    INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo_2 = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id);
                    lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo_2);

                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo;
                }
            }
            catch (Control_Errores)
            {

            }
            catch (Exception ex)
            {
                //Guardamos el error en un log
                Control_Errores.Errores_Log("", ex, nameof(P_EntradaMercanciaLinea_Controladora) + "/" + nameof(CambioArticulo_CargarDatos_CodigoArticuloProveedor));
            }
        }

        #endregion

        #endregion
    }
}
