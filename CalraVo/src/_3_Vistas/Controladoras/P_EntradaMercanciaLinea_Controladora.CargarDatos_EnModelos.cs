/*
 * Loads one saved goods-entry line by id and pushes it into the controller's fields and the form.
 * First it moves the paginator to the line's position in the source screen's filtered list and
 * sets the tree selector ids. It then builds two calculation models, one for the line and one for
 * its promotion line if there is one, and hands both to the shared calculation object. Lists of
 * provider article codes and per-article packagings come from non-public methods of a masters
 * library, loaded by reflection from the executable's folder. Last, it rebuilds the window title
 * from configured fields, updates the top menu and clears the modified flag.
 */
#region NAMESPACES
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using INT = CalraVo._0_Modelos;
using MODELOS = Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Ext_ImageButton = Selsaro_Controles.Button_Imagenes.ImageButton;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
		#region METODOS

		/// <summary>
		/// Returns false only when an exception is caught. It also returns true when no line is
		/// found for the id, in which case nothing past the fetch is touched.
		/// </summary>
		public bool CargarDatos_EnModelos(long _lng_id)
        {
            // Starts as true and is only set to false inside the catch blocks, so every path that
            // completes the try returns true.
            bool blnRespuesta = true;

            try
            {
                // The fetched line is stored in the controller field even when it is null,
                // replacing whatever line was loaded before. Later code and other controller
                // methods read this field rather than a local copy.
                this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener(_lng_id);

                // A missing record is not an error here: the form, paginator and title are left as
                // they were, and the method still reports success.
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    /*********************************************************************************************************/
                    if ((g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen != null) && (g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null) && (g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0))
                    {
                        // The id is taken from the loaded model rather than from _lng_id, so
                        // paging matches whatever record Obtener actually returned.
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id;
                        // Finds the filtered item whose ID equals the loaded id and takes its
                        // position in the list. If no filtered item matches, FirstOrDefault yields
                        // null and IndexOf returns -1, which is the value SetPaginaActual then
                        // receives.
                        int iPaginaActual = g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        // The page is set in the paginator helper first and then read back into
                        // the visible paginator control, so the control shows whatever value the
                        // helper settles on.
                        g_frm_P_EntradaMercanciaLinea.g_obj_Funciones_Paginador.SetPaginaActual(iPaginaActual);
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Paginador_EntradaMercanciaLinea.PaginaActual = g_frm_P_EntradaMercanciaLinea.g_obj_Funciones_Paginador.GetPaginaActual();
                    }
                    /*********************************************************************************************************/
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor;
                    // The provider id on the previous line comes from the header model, not from
                    // the line, so the header must already be loaded. If it is null, the exception
                    // is logged by the general catch and the method returns false.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                    // -1 is written for the traceability id, so no traceability entry is
                    // preselected when the line is loaded.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = -1;
                    /*********************************************************************************************************/
                    INTERNO_VentasCompras_Calculos_Modelo objCalculo_Tarifa = new INTERNO_VentasCompras_Calculos_Modelo();
                    // The line's purchase/sale type is kept in a controller field. The promotion
                    // block below reads its type option and id from this field, so this assignment
                    // has to run before that block.
                    this.g_mdl_GEN_TiposCompraVenta_SELECCIONADA = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta;
                    // Type option, type id and the article fields are copied from the line and its
                    // article navigation. MAE_Articulos and GEN_TiposCompraVenta are dereferenced
                    // without checks, so both must be loaded with the line.
                    objCalculo_Tarifa.PROPIEDAD_TipoCompraVenta_Opcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                    objCalculo_Tarifa.PROPIEDAD_TipoCompraVenta_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idTipoCompraVenta;
                    objCalculo_Tarifa.PROPIEDAD_Articulo_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.id;
                    objCalculo_Tarifa.PROPIEDAD_Articulo_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.codigo;
                    objCalculo_Tarifa.PROPIEDAD_Articulo_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.descripcion;
                    objCalculo_Tarifa.PROPIEDAD_Articulo_TipoTrazabilidad = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas;
                    //
                    Assembly objAssembly_LibreriaMaestros = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    // The type name is the library name, a dot, then the data class name, looked
                    // up in the DLL loaded on the previous line from the executable's own folder.
                    // If GetType finds nothing it returns null, and CreateInstance then throws,
                    // which ends in the logged catch.
                    Type objType_DatosMaestros = objAssembly_LibreriaMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                    object objClase_LibreriaMaestros = Activator.CreateInstance(objType_DatosMaestros);
                    // Only non-public instance methods are searched, so a public method with the
                    // same name would not be found. A null result makes the Invoke below throw.
                    MethodInfo objMethod_LibreriaMaestros_LisstaCodigosArticulosProveedor = objClase_LibreriaMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Arguments go in the order article id, then the header's provider id, and
                    // must match the target method's parameter types, otherwise Invoke throws an
                    // ArgumentException.
                    object[] arrParam_LibreriaMaestros_LisstaCodigosArticulosProveedor = { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor };
                    // The result must be a List of MAE_Proveedores_CodigosArticuloProveedor or
                    // null; any other type makes the cast throw. An exception thrown inside the
                    // invoked method arrives wrapped in a TargetInvocationException, so it reaches
                    // the general catch, not the Control_Errores one.
                    objCalculo_Tarifa.PROPIEDAD_CodigosArticuloProveedor = (List<MAE_Proveedores_CodigosArticuloProveedor>)objMethod_LibreriaMaestros_LisstaCodigosArticulosProveedor.Invoke(objClase_LibreriaMaestros, arrParam_LibreriaMaestros_LisstaCodigosArticulosProveedor);
                    //
                    objCalculo_Tarifa.PROPIEDAD_ImpuestoTipo_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_ImpuestosTipos.id;
                    objCalculo_Tarifa.PROPIEDAD_ImpuestoTipo_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_ImpuestosTipos.codigo;
                    objCalculo_Tarifa.PROPIEDAD_ImpuestoTipo_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_ImpuestosTipos.descripcion;
                    objCalculo_Tarifa.PROPIEDAD_NomenclaturaPrecio = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_NomenclaturasPrecios;
                    // The list is created empty before the lookup, so the calculation model always
                    // gets a non-null packaging list, even when the article has no packagings.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajesPorArticulo = new List<INTERNO_ComboBox_Modelo>();
                    //
                    Assembly objAssembly_LibreriaMaestros_EmbalajesArticulo = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    Type objType_DatosMaestros_EmbalajesArticulo = objAssembly_LibreriaMaestros_EmbalajesArticulo.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                    object objClase_LibreriaMaestros_EmbalajesArticulo = Activator.CreateInstance(objType_DatosMaestros_EmbalajesArticulo);
                    // Same library class, but a different non-public method name constant, used to
                    // list the packagings assigned to one article.
                    MethodInfo objMethod_LibreriaMaestros_EmbalajesArticulo_POR_ARTICULO = objClase_LibreriaMaestros_EmbalajesArticulo.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSEMBALAJES_OBTENERMODELOLISTADO_POR_ARTICULO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // The only argument is the line's article id. The provider plays no part in
                    // this lookup.
                    object[] arrParam_LibreriaMaestros_EmbalajesArticulo_POR_ARTICULO = { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo };
                    List<MAE_Articulos_Embalajes> lst_MAE_Embalajes = (List<MAE_Articulos_Embalajes>)objMethod_LibreriaMaestros_EmbalajesArticulo_POR_ARTICULO.Invoke(objClase_LibreriaMaestros_EmbalajesArticulo, arrParam_LibreriaMaestros_EmbalajesArticulo_POR_ARTICULO);
                    // A null or empty result leaves PROPIEDAD_EmbalajesPorArticulo as the empty
                    // list created above.
                    if ((lst_MAE_Embalajes != null) && (lst_MAE_Embalajes.Count > 0))
                    {
                        foreach (MAE_Articulos_Embalajes objTemporal in lst_MAE_Embalajes)
                        {
                            // Each packaging becomes a combo item whose key is the packaging id as
                            // text and whose display is its description, read through the nested
                            // MAE_Embalajes navigation of each entry.
                            objCalculo_Tarifa.PROPIEDAD_EmbalajesPorArticulo.Add(new INTERNO_ComboBox_Modelo(objTemporal.MAE_Embalajes.id.ToString(), objTemporal.MAE_Embalajes.descripcion));
                        }
                    }
                    //
                    objCalculo_Tarifa.PROPIEDAD_Embalaje_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idEmbalaje;
                    // The main packaging description is read without a null check, so the line's
                    // MAE_Embalajes navigation must be loaded.
                    objCalculo_Tarifa.PROPIEDAD_Embalaje_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes.descripcion;
                    objCalculo_Tarifa.PROPIEDAD_Cantidad_Principal = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad;
                    objCalculo_Tarifa.PROPIEDAD_Embalaje_Relacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                    objCalculo_Tarifa.PROPIEDAD_Embalaje_Operacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;
                    // Nullable second-unit values get fixed fallbacks here and below:
                    // price-per-second-unit quantity 0, second-unit relation 1, secondary quantity
                    // 0.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                    objCalculo_Tarifa.PROPIEDAD_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_idEmbalaje;
                    // The second-unit description is set only when that navigation exists.
                    // Otherwise the calculation model keeps its own default for the text.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes1 != null)
                    {
                        objCalculo_Tarifa.PROPIEDAD_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes1.descripcion;
                    }
                    // Example: a line with no second-unit relation stored gets Decimal.One here,
                    // while a stored 2.5 passes through unchanged.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_relacion != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_relacion.Value : Decimal.One);
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad != null)
                    {
                        objCalculo_Tarifa.PROPIEDAD_Cantidad_Secundaria = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad.Value;
                    }
                    else
                    {
                        objCalculo_Tarifa.PROPIEDAD_Cantidad_Secundaria = Decimal.Zero;
                    }
                    // The stored price is loaded as the final price, so it reaches the calculation
                    // exactly as saved rather than being recomputed from a rate.
                    objCalculo_Tarifa.PROPIEDAD_Precio_Final = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.precio;
                    // A missing general discount becomes 0.
                    objCalculo_Tarifa.PROPIEDAD_DescuentoGeneral = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.descuentoGeneral != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.descuentoGeneral.Value : Decimal.Zero);
                    // A missing rounding number becomes 3. A stored value, including 0, is kept as
                    // is.
                    objCalculo_Tarifa.PROPIEDAD_NumeroRedondeo = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.numeroRedondeo != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.numeroRedondeo.Value : 3);
                    // The block that follows copies the article's main-packaging snapshot saved on
                    // the line: id, relation, operation, description, price and second-unit data.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje;
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_relacion;
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_operacion;
                    // MAE_Embalajes2 is dereferenced directly, unlike MAE_Embalajes1 and
                    // MAE_Embalajes3, so the line must carry its main-packaging navigation for
                    // loading to succeed.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes2.descripcion;
                    // The list of main-packaging prices is set to null explicitly. Only the single
                    // stored main-packaging price on the next line is passed in.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipal_Precios = null;
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_precio = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_precio;
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                    // Same fallbacks as for the line's own second unit: relation 1 and
                    // price-per-second-unit quantity 0 when null.
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value : Decimal.One);
                    objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                    // The main packaging's second-unit description is optional and is set only
                    // when that navigation is present.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes3 != null)
                    {
                        objCalculo_Tarifa.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes3.descripcion;
                    }
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    INTERNO_VentasCompras_Calculos_Modelo objCalculo_TarifaPromocion = new INTERNO_VentasCompras_Calculos_Modelo();
                    // The promotion model is always created. When the line has no promotion line,
                    // it is passed to CargaInicial in its default-constructed state.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                    {
                        // Type option and id come from the field set earlier from the main line,
                        // so the promotion always uses the main line's purchase/sale type, not a
                        // type of its own.
                        objCalculo_TarifaPromocion.PROPIEDAD_TipoCompraVenta_Opcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion;
                        objCalculo_TarifaPromocion.PROPIEDAD_TipoCompraVenta_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                        // Article data comes from the promotion line's own article navigation,
                        // which must be loaded whenever Linea_EnPromocion is present.
                        objCalculo_TarifaPromocion.PROPIEDAD_Articulo_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.id;
                        objCalculo_TarifaPromocion.PROPIEDAD_Articulo_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.codigo;
                        objCalculo_TarifaPromocion.PROPIEDAD_Articulo_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.descripcion;
                        objCalculo_TarifaPromocion.PROPIEDAD_Articulo_TipoTrazabilidad = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.tipoTrazabilidad_Entradas;
                        //
                        Assembly objAssembly_LibreriaMaestros_ArticulosPromocion = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type objType_DatosMaestros_ArticulosPromocion = objAssembly_LibreriaMaestros_ArticulosPromocion.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object objClase_LibreriaMaestros_ArticulosPromocion = Activator.CreateInstance(objType_DatosMaestros_ArticulosPromocion);
                        MethodInfo objMethod_LibreriaMaestros_LisstaCodigosArticulosProveedor_ArticulosPromocion = objClase_LibreriaMaestros_ArticulosPromocion.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The promotion article's id is paired with the header's provider id, the
                        // same provider used for the main line.
                        object[] arrParam_LibreriaMaestros_LisstaCodigosArticulosProveedor_ArticulosPromocion = { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor };
                        objCalculo_TarifaPromocion.PROPIEDAD_CodigosArticuloProveedor = (List<MAE_Proveedores_CodigosArticuloProveedor>)objMethod_LibreriaMaestros_LisstaCodigosArticulosProveedor_ArticulosPromocion.Invoke(objClase_LibreriaMaestros_ArticulosPromocion, arrParam_LibreriaMaestros_LisstaCodigosArticulosProveedor_ArticulosPromocion);
                        //
                        objCalculo_TarifaPromocion.PROPIEDAD_ImpuestoTipo_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.id;
                        objCalculo_TarifaPromocion.PROPIEDAD_ImpuestoTipo_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.codigo;
                        objCalculo_TarifaPromocion.PROPIEDAD_ImpuestoTipo_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.descripcion;
                        objCalculo_TarifaPromocion.PROPIEDAD_NomenclaturaPrecio = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_NomenclaturasPrecios;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajesPorArticulo = new List<INTERNO_ComboBox_Modelo>();
                        // Unlike the main line, the promotion's packaging choices are every entry
                        // of the controller's g_lst_MAE_Embalajes list, not a lookup by article.
                        // If that field is null, this loop throws and loading fails.
                        foreach (MAE_Embalajes objTemporal in g_lst_MAE_Embalajes)
                        {
                            objCalculo_TarifaPromocion.PROPIEDAD_EmbalajesPorArticulo.Add(new INTERNO_ComboBox_Modelo(objTemporal.id.ToString(), objTemporal.descripcion));
                        }
                        //
                        objCalculo_TarifaPromocion.PROPIEDAD_Embalaje_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idEmbalaje;
                        objCalculo_TarifaPromocion.PROPIEDAD_Embalaje_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes.descripcion;
                        objCalculo_TarifaPromocion.PROPIEDAD_Cantidad_Principal = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.cantidad;
                        objCalculo_TarifaPromocion.PROPIEDAD_Embalaje_Relacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                        objCalculo_TarifaPromocion.PROPIEDAD_Embalaje_Operacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_idEmbalaje;
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes1 != null)
                        {
                            objCalculo_TarifaPromocion.PROPIEDAD_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes1.descripcion;
                        }
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_relacion != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_relacion.Value : Decimal.One);
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad != null)
                        {
                            objCalculo_TarifaPromocion.PROPIEDAD_Cantidad_Secundaria = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad.Value;
                        }
                        else
                        {
                            objCalculo_TarifaPromocion.PROPIEDAD_Cantidad_Secundaria = Decimal.Zero;
                        }
                        objCalculo_TarifaPromocion.PROPIEDAD_Precio_Final = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.precio;
                        objCalculo_TarifaPromocion.PROPIEDAD_DescuentoGeneral = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.descuentoGeneral != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.descuentoGeneral.Value : Decimal.Zero);
                        // The rounding default of 3 matches the one used for the main line.
                        objCalculo_TarifaPromocion.PROPIEDAD_NumeroRedondeo = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.numeroRedondeo != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.numeroRedondeo.Value : 3);
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_idEmbalaje;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_relacion;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_operacion;
                        // As with the main line, the promotion line's MAE_Embalajes2 is read
                        // without a check and must be loaded.
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes2.descripcion;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipal_Precios = null;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_precio = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_precio;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value : Decimal.One);
                        objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes3 != null)
                        {
                            objCalculo_TarifaPromocion.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes3.descripcion;
                        }
                    }
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    g_obj_VentasCompras_Calculos.CargaInicial(objCalculo_Tarifa, objCalculo_TarifaPromocion, g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.TarifasPromociones);
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    string strAdicionales = "";
                    // The title is rebuilt only when detail options exist and the configured field
                    // list is not blank or whitespace.
                    if ((g_frm_P_EntradaMercanciaLinea.g_mdl_PRV_OpcionesDetalle != null) && (g_frm_P_EntradaMercanciaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null) && (g_frm_P_EntradaMercanciaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0))
                    {
                        // Names are split on commas and are not trimmed. Each must match a public
                        // property of the line model exactly: "idArticulo,cantidad" works, but
                        // "idArticulo, cantidad" asks for " cantidad", GetProperty returns null
                        // and the next step throws.
                        string[] strTextoCampos = g_frm_P_EntradaMercanciaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string strTexto = "";
                        string[] strDelimitadores = { " [" };
                        // Any earlier " [" suffix is removed first, so loading several lines in
                        // turn does not stack suffixes. Example: "Title [ 5 10] -Modificar"
                        // becomes "Title".
                        if (g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla.Split(strDelimitadores, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla = g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla.Split(strDelimitadores, StringSplitOptions.None)[0];
                        }
                        /*----------*/
                        foreach (string strTextoCampo in strTextoCampos)
                        {
                            // Property values are read by reflection from the loaded line and
                            // turned into text by string concatenation.
                            object objContenido = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GetType().GetProperty(strTextoCampo)).GetValue(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo, null);
                            // Null property values are skipped, so they add neither text nor a
                            // space.
                            if (objContenido != null)
                            {
                                // Each value is prefixed with a space. With idArticulo 5 and
                                // cantidad 10 the text is " 5 10".
                                strTexto += " " + objContenido;
                            }
                        }
                        /*----------*/
                        if (strTexto != "")
                        {
                            // The suffix is added only when at least one value was found. With the
                            // example above the title becomes "Title [ 5 10] -Modificar".
                            g_frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla += " [" + strTexto + "] -Modificar";
                        }
                    }
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    /*********************************************************************************************************/
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_EntradaMercanciaLinea.Tag.ToString(), strAdicionales);
                    // This is the last step on success, so the values written while loading leave
                    // the form marked as unmodified.
                    g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged here, only reported as false. Any
                // other exception is logged under this method's name below.
                blnRespuesta = false;
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the class and method name, which is how failures of
                // this load show up in the error log.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/CargarDatos_EnModelos");
                blnRespuesta = false;
            }
            return blnRespuesta;
        }
		#endregion
	}
}
