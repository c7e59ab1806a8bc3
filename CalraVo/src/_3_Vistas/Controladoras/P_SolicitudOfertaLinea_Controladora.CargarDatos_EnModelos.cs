/*
 * Loads one quotation-request line by id into the controller's shared line model, then builds the
 * inputs for the purchase/sale calculation object from it. It first syncs the screen's paginator
 * to the line's position in the origin screen's filtered list. It then fills one calculation model
 * from the line and a second one from its promotion line, if any. Supplier-specific article codes
 * and packaging lists come from a masters library loaded and invoked by reflection. Both models go
 * to CargaInicial, and the method finally rebuilds the window title, updates the top menu text and
 * clears the modified flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Selsaro_Controles;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;

using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        //METODOS PUBLICOS

        public bool CargarDatos_EnModelos(long _lng_id)
        {
            // Only a caught exception turns this to false, so a lookup that returns no record
            // still reports success even though nothing was loaded.
            bool l_bln_Ok = true;
            INTERNO_VentasCompras_Calculos_Modelo l_mdl_INTERNO_VentasCompras_Calculos_Modelo;


            try
            {
                // The looked-up line replaces whatever the shared field held before, and every
                // later step of this method reads from that field rather than from a local copy.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo = g_obj_COM_SolicitudesOfertaLineas_Datos.Obtener(_lng_id);

                // When no record exists for the id, everything below is skipped: paginator, title
                // and modified flag are left as they were.
                if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null)
                {
                    // Paging is only synced when the screen was opened from an origin screen whose
                    // filtered list has at least one element; otherwise the paginator keeps its
                    // current page.
                    if (g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen != null &&
                        g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null &&
                        g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // The id is copied from the loaded model rather than taken from the
                        // parameter, so the lookup below matches the record actually returned.
                        long l_lng_id_ParaPaginacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.id;

                        // Finds the zero-based position of the element whose ID equals the line's
                        // id, e.g. filtered IDs [10, 25, 40] and line id 25 give position 1; with
                        // no match, FirstOrDefault yields the default element and the position is
                        // whatever IndexOf returns for it, -1 for a reference-type list with no
                        // null entries.
                        int l_int_PosicionRegistro = g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(l_lng_id_ParaPaginacion)).FirstOrDefault());

                        // The helper is set first and the visible paginator control then takes its
                        // page from the helper's GetPaginaActual, so both show the same page.
                        g_frm_P_SolicitudOfertaLinea.g_obj_Funciones_Paginador.SetPaginaActual(l_int_PosicionRegistro);
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Paginador_SolicitudOfertaLinea.PaginaActual = g_frm_P_SolicitudOfertaLinea.g_obj_Funciones_Paginador.GetPaginaActual();
                    }


                    // The header model must already be loaded before this call, because its
                    // idProveedor is read here and again for the code lookups without any null
                    // check; the secondary selection tree gets the supplier from the header and
                    // the article from the line.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idArticulo;

                    //CAMPOS PARA CALCULOS
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo = new INTERNO_VentasCompras_Calculos_Modelo();
                    // The main calculation model is tagged with the code of the type-option-9
                    // entry from the application variables; the promotion model below gets the
                    // same code.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_TipoCompraVenta_Opcion = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOCOMPRAVENTA_OPCION_9.Codigo;
                    //ARTICULO
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.id;
                    // The article navigation property MAE_Articulos is dereferenced without a
                    // check, so the loaded line must carry its article.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.codigo;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.descripcion;
                    // Traceability is taken from the article's entry-side setting, not from any
                    // exit-side one.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_TipoTrazabilidad = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas;
                    //CARGA MODELO GENERAL
                    Assembly l_asm_AssemblyClaseExportar_1 = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    // The masters DLL is loaded from the directory of the running assembly, and
                    // the data class is then found by the full name "library.class" built from the
                    // two configured names; a wrong name gives a null type and the next line
                    // throws into the generic handler.
                    Type l_typ_TypeClaseExportar_1 = l_asm_AssemblyClaseExportar_1.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                    object l_obj_DatosExportarExcell = Activator.CreateInstance(l_typ_TypeClaseExportar_1);
                    // The method is searched only among non-public instance members, so it must
                    // stay non-public and its name must match the configured constant exactly.
                    MethodInfo l_nfo_MetodoExportar_1 = l_obj_DatosExportarExcell.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Argument order is article id, then supplier id, and it must match the
                    // reflected method's parameter list or Invoke throws.
                    object[] l_param_MetodoExportar_1 = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idArticulo, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor };
                    // Any exception raised inside the reflected method arrives wrapped in a
                    // TargetInvocationException, so it skips the Control_Errores catch and is
                    // logged by the generic one.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_CodigosArticuloProveedor = (List<MAE_Proveedores_CodigosArticuloProveedor>)l_nfo_MetodoExportar_1.Invoke(l_obj_DatosExportarExcell, l_param_MetodoExportar_1);
                    //IVAS DEL ARTICULO
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_ImpuestosTipos.id;
                    // Tax type id, code and description all come from the line's
                    // GEN_ImpuestosTipos navigation, which must be present.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_ImpuestosTipos.codigo;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_ImpuestosTipos.descripcion;
                    //NomeclaturaPrecio
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_NomenclaturaPrecio = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_NomenclaturasPrecios;
                    //EMBALAJE
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajesPorArticulo = new List<INTERNO_ComboBox_Modelo>();                    
                    // The same masters library is loaded a second time with the same path;
                    // LoadFrom hands back the already loaded assembly, and only the instance and
                    // the method looked up differ.
                    Assembly l_asm_AssemblyClaseExportar_3 = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    Type l_typ_TypeClaseExportar_3 = l_asm_AssemblyClaseExportar_3.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                    object l_obj_DatosExportarExcell_3 = Activator.CreateInstance(l_typ_TypeClaseExportar_3);
                    // This lookup fetches the packagings defined for the article and takes just
                    // the article id as argument.
                    MethodInfo l_nfo_MetodoExportar_3 = l_obj_DatosExportarExcell_3.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSEMBALAJES_OBTENERMODELOLISTADO_POR_ARTICULO, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] l_param_MetodoExportar_3 = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idArticulo };
                    List<MAE_Articulos_Embalajes> l_mdl_MAE_Embalajes = (List<MAE_Articulos_Embalajes>)l_nfo_MetodoExportar_3.Invoke(l_obj_DatosExportarExcell_3, l_param_MetodoExportar_3);
                    // A null or empty result leaves the combo list empty but never null, because
                    // the list was created just above.
                    if (l_mdl_MAE_Embalajes != null &&
                        l_mdl_MAE_Embalajes.Count > 0)
                    {
                        // Each article packaging becomes one combo entry with the packaging id as
                        // text value and its description as label, e.g. id 7 with description
                        // "Box" gives ("7", "Box").
                        foreach (MAE_Articulos_Embalajes l_mdl_MAE_Articulos_Embalajes in l_mdl_MAE_Embalajes)
                        { l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajesPorArticulo.Add(new INTERNO_ComboBox_Modelo(l_mdl_MAE_Articulos_Embalajes.MAE_Embalajes.id.ToString(), l_mdl_MAE_Articulos_Embalajes.MAE_Embalajes.descripcion)); }
                    }
                    // Selected packaging, quantity, relation and operation are copied unchanged
                    // from the stored line, so the calculation starts from the saved values rather
                    // than recomputing them.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idEmbalaje;
                    // MAE_Embalajes is read without a check, unlike the second-unit packaging
                    // below, so the main packaging relation must always be loaded.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Embalajes.descripcion;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Principal = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.cantidad;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Relacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.relacion;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Operacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.operacion;
                    //SEGUNDA UNIDAD DEL EMBALAJE
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                    // For the packaging's second unit, a missing price-per-second-unit quantity
                    // becomes 0, a missing relation becomes 1 and a missing quantity becomes 0;
                    // the second-unit id is passed through as stored.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_idEmbalaje;
                    // The second-unit packaging is optional, so its text is only set when the
                    // relation is loaded and otherwise keeps the model's default.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Embalajes1 != null)
                    { l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Embalajes1.descripcion; }
                    // The relation defaults to 1 where the other missing numbers here default to
                    // 0.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_relacion.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_relacion.Value : 1);                    

                    // A null secondary quantity is stored as 0 so the calculation model never
                    // receives a null.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_cantidad.HasValue)
                    { l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Secundaria = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.segundaUnidad_cantidad.Value; }
                    else
                    { l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Secundaria = 0; }
                    // The stored price is loaded as the final price as is, with no recalculation
                    // at this point.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Precio_Final = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.precio;
                    // A missing general discount is treated as 0.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_DescuentoGeneral = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.descuentoGeneral.Value : 0);
                    // A missing rounding number becomes 3, the same default used for the promotion
                    // line.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_NumeroRedondeo = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.numeroRedondeo.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.numeroRedondeo.Value : 3);

                    //EMBALAJE PRINCIPAL DEL ARTICULO
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje;
                    // The article's main packaging data comes from columns stored on the line
                    // itself, not from a fresh read of the article.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_relacion;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_operacion;
                    // MAE_Embalajes2 is dereferenced without a null check, so the main-packaging
                    // relation must be loaded too.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Embalajes2.descripcion;
                    // The main packaging price list is explicitly left null; only the single
                    // stored main-packaging price is passed.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipal_Precios = null;
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_precio = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_precio;
                    //SEGUNDA UNIDAD DEL EMBALAJE PRINCIPAL
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                    // For the main packaging's second unit, a missing relation becomes 1 and a
                    // missing price-per-second-unit quantity becomes 0.
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value : 1);
                    l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                    // The main packaging's second-unit relation is optional, and its text is only
                    // filled when it is loaded.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Embalajes3 != null)
                    { l_mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Embalajes3.descripcion; }

                    //CAMPOS PARA TARIFAS                    
                    INTERNO_VentasCompras_Calculos_Modelo l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo = new INTERNO_VentasCompras_Calculos_Modelo();
                    // The promotion model is always created, but it is only filled when the line
                    // has a promotion line; otherwise CargaInicial receives a freshly constructed,
                    // empty model rather than null.
                    if(g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion != null)
                    { 
                        // Same type option as the main model, with every value below taken from
                        // the promotion line instead of the line itself.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_TipoCompraVenta_Opcion = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOCOMPRAVENTA_OPCION_9.Codigo;
                        //ARTICULO
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Articulo_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.id;
                        // The promotion line's own MAE_Articulos must be loaded, since it is
                        // dereferenced without a check.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Articulo_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.codigo;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Articulo_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.descripcion;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Articulo_TipoTrazabilidad = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Articulos.tipoTrazabilidad_Entradas;

                        //CARGA MODELO GENERAL
                        Assembly l_asm_AssemblyClaseExportar_4 = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        // Same reflection sequence as for the main model, resolving the same class
                        // and the same non-public code lookup method.
                        Type l_typ_TypeClaseExportar_4 = l_asm_AssemblyClaseExportar_4.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object l_obj_DatosExportarExcell_4 = Activator.CreateInstance(l_typ_TypeClaseExportar_4);
                        MethodInfo l_nfo_MetodoExportar_4 = l_obj_DatosExportarExcell_4.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The article id comes from the promotion line, but the supplier is still
                        // the header's, so codes are looked up for the promoted article with the
                        // same supplier.
                        object[] l_param_MetodoExportar_4 = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.idArticulo, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor };
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_CodigosArticuloProveedor = (List<MAE_Proveedores_CodigosArticuloProveedor>)l_nfo_MetodoExportar_4.Invoke(l_obj_DatosExportarExcell_4, l_param_MetodoExportar_4);

                        //IVAS DEL ARTICULO
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_ImpuestoTipo_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.id;
                        // Tax data is read from the promotion line's GEN_ImpuestosTipos
                        // navigation, which must be present.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_ImpuestoTipo_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.codigo;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_ImpuestoTipo_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.descripcion;

                        //NomeclaturaPrecio
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_NomenclaturaPrecio = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_NomenclaturasPrecios;
                        
                        //EMBALAJE
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajesPorArticulo = new List<INTERNO_ComboBox_Modelo>();
                        // Unlike the main model, the combo here lists every packaging in the
                        // g_lst_MAE_Embalajes field rather than the article's own packagings; that
                        // field must not be null, or the loop throws into the generic handler.
                        foreach (MAE_Embalajes l_mdl_MAE_Articulos_Embalajes in g_lst_MAE_Embalajes)
                        { l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajesPorArticulo.Add(new INTERNO_ComboBox_Modelo(l_mdl_MAE_Articulos_Embalajes.id.ToString(), l_mdl_MAE_Articulos_Embalajes.descripcion)); }
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Embalaje_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.idEmbalaje;
                        // The promotion line's MAE_Embalajes is read unchecked, as on the main
                        // line.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Embalaje_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes.descripcion;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Cantidad_Principal = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.cantidad;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Embalaje_Relacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.relacion;
                        // Relation and operation are copied as stored on the promotion line, with
                        // no defaults applied.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Embalaje_Operacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.operacion;                        
                        //SEGUNDA UNIDAD DEL EMBALAJE
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                        // Second-unit defaults match the main line: 0 for the
                        // price-per-second-unit quantity, 1 for the relation and 0 for the
                        // quantity.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_idEmbalaje;
                        // Text is only set when the promotion line's second-unit packaging is
                        // loaded.
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes1 != null)
                        { l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes1.descripcion; }
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_relacion.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_relacion.Value : 1);

                        // A null promotion secondary quantity becomes 0.
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad.HasValue)
                        { l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Cantidad_Secundaria = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad.Value; }
                        else
                        { l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Cantidad_Secundaria = 0; }
                        // Price, discount and rounding follow the same rules as the main line:
                        // price as stored, discount 0 when missing and rounding 3 when missing.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_Precio_Final = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.precio;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_DescuentoGeneral = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.descuentoGeneral.Value : 0);
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_NumeroRedondeo = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.numeroRedondeo.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.numeroRedondeo.Value : 3);

                        //EMBALAJE PRINCIPAL DEL ARTICULO
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_idEmbalaje;
                        // The main-packaging values are copied from the promotion line's own
                        // columns, not from the main line.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_relacion;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_operacion;
                        // MAE_Embalajes2 of the promotion line is dereferenced unchecked, so it
                        // must be loaded whenever a promotion line exists.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes2.descripcion;
                        // As on the main model, the main packaging price list is left null and
                        // only the single stored price is passed.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipal_Precios = null;
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_precio = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_precio;
                        //SEGUNDA UNIDAD DEL EMBALAJE PRINCIPAL
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                        // Second-unit relation defaults to 1 and its price-per-second-unit
                        // quantity to 0 when missing.
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value : 1);
                        l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0);
                        // The promotion line's MAE_Embalajes3 is optional and only supplies text
                        // when loaded.
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes3 != null)
                        { l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Embalajes3.descripcion; }
                    }

                    //CARGA INICIAL DEL VENTASCOMPRAS_CALCULOS
                    g_obj_VentasCompras_Calculos.CargaInicial(l_mdl_INTERNO_VentasCompras_Calculos_Modelo, l_mdl_INTERNO_VentasCompras_Calculos_Optimizado_Modelo, g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.TarifasPromociones);

                    // By this point CargaInicial has received the main model, the promotion model
                    // and the line's TarifasPromociones in that order; this concept text stays
                    // empty and is what the top menu receives below.
                    string l_str_Concepto = "";

                    // The title is only rebuilt when the screen's detail options exist and name at
                    // least one non-blank field to show.
                    if (g_frm_P_SolicitudOfertaLinea.g_mdl_PRV_OpcionesDetalle != null && 
                        g_frm_P_SolicitudOfertaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && 
                        g_frm_P_SolicitudOfertaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Entries are split on commas without trimming, so each one must be an
                        // exact property name of the line model with no surrounding spaces;
                        // GetProperty returns null for an unknown name and the GetValue call then
                        // throws into the generic handler.
                        string[] l_str_Campos = g_frm_P_SolicitudOfertaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string l_str_CampoMostrar = "";
                        // Any suffix from a previous load is cut at the first " [", e.g. "Line [
                        // 12 345] -Modificar" becomes "Line", so repeated loads do not stack
                        // suffixes.
                        if (g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        { g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla = g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0]; }
                        // Typing the model as dynamic still lets GetType return its runtime type,
                        // so the properties are looked up on the actual model class.
                        dynamic l_mdl_PRV_ModeloGenerico = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo;
                        foreach (var l_fld_Campo in l_str_Campos)
                        {
                            // Each non-null value is appended with a leading space, e.g. fields
                            // "id,idArticulo" with values 12 and 345 give " 12 345" and a title of
                            // "Line [ 12 345] -Modificar".
                            var l_str_Valor = l_mdl_PRV_ModeloGenerico.GetType().GetProperty(l_fld_Campo).GetValue(l_mdl_PRV_ModeloGenerico, null);
                            if (l_str_Valor != null)
                            { l_str_CampoMostrar += " " + l_str_Valor; }
                        }
                        // If every listed property is null, the title keeps only the part before
                        // the old suffix and gets no new brackets.
                        if (l_str_CampoMostrar != "")
                        { g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla = g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla + " [" + l_str_CampoMostrar + "] -Modificar"; }
                    }

                    // The form's Tag must be set, since ToString is called on it directly, and it
                    // identifies the screen whose description the top menu updates.
                    Selsaro_Aplicacion.General.Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(((Control)g_frm_P_SolicitudOfertaLinea).Tag.ToString(), l_str_Concepto);

                    // The flag is cleared only on the success path with a found record, after all
                    // loading, so the freshly loaded line counts as unmodified.
                    g_frm_P_SolicitudOfertaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) 
            { l_bln_Ok = false; }
            catch (Exception exc)
            {
                // Only exceptions other than Control_Errores are logged, with the origin written
                // as "ClassName/MethodName"; Control_Errores is swallowed silently and just yields
                // false.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", exc, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                l_bln_Ok = false;
            }

            // False means an exception was caught somewhere above, and loading may have stopped
            // partway, leaving the shared line model set but the title or flag not updated.
            return l_bln_Ok;
        }
    }
}
