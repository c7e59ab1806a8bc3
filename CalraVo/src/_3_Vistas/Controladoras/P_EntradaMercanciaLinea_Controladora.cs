/*
 * Sets up the P_EntradaMercanciaLinea form for one header model and holds the state its controller
 * shares. The constructor stores the form, the header, the tax amounts list and the line count,
 * picks the default compra type, and builds the listing objects and the VentasCompras_Calculos
 * object from header values. Datos_Iniciales reads the fields the constructor sets, so it has to
 * run after it. It writes a summary label, fills the selector controls from the header, the active
 * exercise for the header date and the user's warehouse, loads MAE_Embalajes through reflection,
 * and last fills the secondary selection tree. Both methods log exceptions instead of rethrowing
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows.Forms;
using System.Transactions;
using System.Reflection;
using System.ComponentModel;
using System.Linq.Expressions;


using Selsaro_Aplicacion.General;
using BrireRio;
using CalraVo._0_Modelos;
using Selsaro_General;
using CalraVo;
using CalraVo._1_Datos;
using CalraVo._3_Vistas;
using CalraVo._3_Vistas.Listados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {

        #region VARIABLES..

        /// <summary>
        /// Set by the constructor and used for every UI write in this class; the constructor reads
        /// its P_Base_ValoresGenerales straight away, so a null form fails at construction.
        /// </summary>
        P_EntradaMercanciaLinea g_frm_P_EntradaMercanciaLinea = null;

        Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// These four data objects come from field initializers, which C# runs before the
        /// constructor body, so each controller instance gets its own set.
        /// </summary>
        COM_EntradasMercanciaLineas_Datos g_obj_COM_EntradasMercanciaLineas_Datos = new COM_EntradasMercanciaLineas_Datos();
        COM_EntradasMercanciaLineas_TarifasPromociones_Datos g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Datos = new COM_EntradasMercanciaLineas_TarifasPromociones_Datos();
        COM_EntradasMercanciaLineas_Trazabilidad_Datos g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
        COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos = new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos();
        
        /// <summary>
        /// Built in the constructor from the proveedor client/provider type and the header's
        /// provider, date, company and general discount.
        /// </summary>
        public Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos g_obj_VentasCompras_Calculos = null;
        /// <summary>
        /// Filled by the reflective call in Datos_Iniciales; if any earlier step there throws, it
        /// stays null.
        /// </summary>
        public List<MAE_Embalajes> g_lst_MAE_Embalajes = null;
        /// <summary>
        /// The default compra type chosen in the constructor; Datos_Iniciales copies it into the
        /// TipoCompra selector only when it is not null.
        /// </summary>
        public GEN_TiposCompraVenta g_mdl_GEN_TiposCompraVenta_SELECCIONADA = null;

        /// <summary>
        /// False while the constructor body runs and set to true as its last statement.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        public bool g_bol_ModificacionDatosAfectaTrazabilidad = true;

        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        public INTERNO_COM_EntradasMercanciaLineas_Modelo g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = null;
        /// <summary>
        /// Header model passed to the constructor; it supplies the calculation arguments, the
        /// summary text and every relation filter built in Datos_Iniciales.
        /// </summary>
        public INTERNO_COM_EntradasMercanciaCabecera_Modelo g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = null;
        /// <summary>
        /// Tax amounts list handed in by the caller and kept as received.
        /// </summary>
        private List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = null;

        /// <summary>
        /// Line count supplied by the caller at construction.
        /// </summary>
        public int g_int_TotalLineas = 0;
        public int g_int_NumeroLinea_Principal_Inicial = -1;
        public int g_int_NumeroLinea_Relacionado_Inicial = -1;
        public bool g_bol_CargarDatos_Termino = true;
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        public bool g_bol_GrabarDatos_VaciarDatos = false;
        public bool g_bol_TareaAsincrona_CambioArticulo_Termino = true;

        #region F3_TarifasPromociones..
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        BackgroundWorker g_obj_TareaAsincrona_Cambio_Articulo;
        BackgroundWorker g_obj_TareaAsincrona_Cambio_TipoCompraVenta;
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor;
        BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones;
        BackgroundWorker g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos;
        

        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_TarifasPromociones = new List<string>();
        /// <summary>
        /// Built here with its parameterless constructor, unlike the line and trazabilidad
        /// listings, which the constructor builds with the form's P_Base_ValoresGenerales.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones g_obj_ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones = new ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones();
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas;

        private int g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
        private int g_int_TotalRegistros_TarifasPromociones = 0;
        #endregion

        #region F3_Trazabilidad..
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad;
        BackgroundWorker g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad;

        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = null;
        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad = new List<string>();
        /// <summary>
        /// Null until the constructor creates it with the form's general values.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad = null;
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad = new Dictionary<string, object>();
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas;


        private int g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad = 0;
        private int g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad = 0;
        #endregion

        #region F3_Trazabilidad_ArticuloEnPromocion..
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
        BackgroundWorker g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;

        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = null;
        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = new List<string>();
        /// <summary>
        /// Same type as the trazabilidad listing above but a separate instance, so the two listings
        /// do not share state.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = null;
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = new Dictionary<string, object>();
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Columnas;

        private int g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = 0;
        private int g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = 0;
        #endregion

        #region Lineas..
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_Lineas;

        public List<string> g_lst_ColumnasAMostrar_Lineas = new List<string>();
        /// <summary>
        /// Null until the constructor assigns it, after g_frm_P_EntradaMercanciaLinea is set.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea = null;
        public Dictionary<string, object> g_dct_ListadoFiltros_Lineas = new Dictionary<string, object>();
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = null;


        /// <summary>
        /// Starts false.
        /// </summary>
        private bool g_bol_Rellenar_DataGrid_Lineas_CANCELAR = false;

        private int g_int_TotalRegistrosInsertados_Lineas = 0;
        private int g_int_TotalRegistros_Lineas = 0;
        #endregion

        #region Parámetros..
        public Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CIERRE_ANUAL;
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        #endregion

        #region Variables para en Cambio de Artículo Promoción Por Unidad..
        private long g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = -1;
        private long g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = -1;
        private string g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = "";
        #endregion
        #endregion

        #region CONSTRUCTORES..

        /// <summary>
        /// Keeps the arguments in fields and then derives the rest from them. The order matters:
        /// the form must be stored before its P_Base_ValoresGenerales is read, and the header
        /// before the calculation object is built. No argument is checked for null.
        /// </summary>
        public P_EntradaMercanciaLinea_Controladora(P_EntradaMercanciaLinea _frm_P_EntradaMercanciaLinea, INTERNO_COM_EntradasMercanciaCabecera_Modelo _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo, 
                                                       List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo , int _int_TotalLineas)
        {
            g_frm_P_EntradaMercanciaLinea = _frm_P_EntradaMercanciaLinea;
            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo;
            g_lst_INTERNO_ImportesImpuestos_Modelo = _lst_INTERNO_ImportesImpuestos_Modelo;
            g_int_TotalLineas = _int_TotalLineas;
            // Uses the form stored two lines above, so this assignment cannot move before it.
            g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea = new ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea(g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales);

            // Usaremos por defecto el tipo de compra predeterminado..
            g_mdl_GEN_TiposCompraVenta_SELECCIONADA = Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));


            // The last argument falls back to 0 when the provider has no descuentoGeneral. For
            // example, null passes 0 and 5 passes 5. The header's MAE_Proveedores has to be
            // loaded, because its property is read without a null check.
            g_obj_VentasCompras_Calculos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                                                                                                                 g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor,
                                                                                                                 g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                                                                                                                 g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa,
                                                                                                                 g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ?
                                                                                                                 g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0);

            #region Listados..
            // Both trazabilidad listings get the same general values but separate instances, one
            // for each grid.
            g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad = new ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad(g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales);
            g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = new ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad(g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales); 
            #endregion




            // Reached only when every earlier statement succeeded, since the constructor has no
            // try block.
            g_bol_Termino_CargaDatos_Inicial = true;
        }
        #endregion



        #region Datos_Iniciales..
        /// <summary>
        /// Pushes header, exercise, warehouse and compra type data into the form's controls, loads
        /// the embalajes and fills the tree. Everything sits in one try block, so an exception at
        /// any step is logged and all later steps are skipped, including the embalajes load and the
        /// tree fill.
        /// </summary>
        public void Datos_Iniciales()
        {
            try
            {
                // Número de entrada..
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Resumen.Text = "▬ Nº de Entrada de Mercancia: " + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.numeroDocumento.ToString();

                // The delegation part is appended only when the navigation object is loaded. With
                // numeroDocumento 125, code "d01" and description "central", the label reads "▬ Nº
                // de Entrada de Mercancia: 125   ▬ Delegación: (D01) CENTRAL".
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones != null)
                { g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Delegación: (" + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.descripcion.ToUpper(); }

                // In a .NET custom format the "/" becomes the current culture's date separator, so
                // the shown separator depends on the culture.
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Fecha: " + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy");

                // The provider's code and razonSocial are shown uppercased, in the same "(code)
                // NAME" layout as the delegation.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores != null)
                { g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Proveedor: (" + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.razonSocial.ToUpper(); }

                // Delegación de la cabecera..
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones != null)
                {
                    // The delegation selector gets the same id, code, description and deletion
                    // date as the header's delegation. It is left untouched when the header has
                    // none.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.fechaBorrado;
                }

                // Ejercicio de la cabecera..
                GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(
                                                                                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                                                                                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa);
                // The exercise is looked up by the header's date and company. When none is found,
                // this whole block is skipped, and the header and line selectors get neither
                // filters nor an Enabled change.
                if (_mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    // The exercise selector shows anioControl as its code.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Id = _mdl_GEN_EjerciciosActivos_Empresa.id;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = _mdl_GEN_EjerciciosActivos_Empresa.anioControl;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_GEN_EjerciciosActivos_Empresa.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_GEN_EjerciciosActivos_Empresa.fechaBorrado;


                    // Cabecera del Documento Cabecera..
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
                    // The header selector's code is the document number converted to text.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.numeroDocumento.ToString();
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fechaBorrado;

                    //Filtro Relacionado..
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Padres = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The header selector's relation filters are the provider first, then the
                    // exercise, then the delegation when there is one.
                    INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                    _lst_Padres.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo);

                    // The exercise filter key is the literal "idEjercicio", while the provider and
                    // delegation keys come from Variables constants.
                    INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Ejercicio = new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_GEN_EjerciciosActivos_Empresa.id);
                    _lst_Padres.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Ejercicio);

                    // Documento Cabecera Filtro..
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones != null)
                    {
                        // This filter takes idDelegacion from the header itself, while the
                        // condition above checks the loaded GEN_Delegaciones object.
                        INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Delegacion = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion);
                        _lst_Padres.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Delegacion);
                    }

                    // Relacionados..
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Selsaro_F3_RELACIONADOS = _lst_Padres;
                    // Enabled only in this branch, after its relations are assigned.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_DocumentoPrincipal_Cabecera.Enabled = true;




                    // Documento Linea..
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Padres_Lineas = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The line selector is filtered only by the header id, so it offers the lines
                    // of this one header.
                    INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Lineas = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id);
                    _lst_Padres_Lineas.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Lineas);

                    // Relacionados..
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_Padres_Lineas;
                    // Enabled together with the header selector, and only when an exercise was
                    // found.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Enabled = true;

                }






                // Almacén del Usuario..
                if (g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes != null)
                {
                    // The warehouse comes from the user's general values, not from the header, and
                    // is skipped when none is set.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.id;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.codigo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_FechaBorrado = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.fechaBorrado;
                }

                // Tipo Compra Venta..
                if (g_mdl_GEN_TiposCompraVenta_SELECCIONADA != null)
                {
                    // Shows the compra type picked in the constructor.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.codigo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.descripcion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.fechaBorrado;
                }

                //Cargar embalajes..
                var _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type name is the library name used as the namespace, a dot, then the class
                // name. If no such type exists, GetType returns null and the next call throws.
                var _class = _assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance needs a parameterless constructor on that type.
                var _object = Activator.CreateInstance(_class);
                // The flags give NonPublic and Instance without Public, so only a non-public
                // instance method matches. If none matches, the method is null and Invoke throws.
                var _method = _object.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                // An empty argument array, so the target method must take no parameters.
                object[] n_args = new object[] { };
                // The result is cast directly, so any other return type throws
                // InvalidCastException and leaves g_lst_MAE_Embalajes null.
                g_lst_MAE_Embalajes = (List<MAE_Embalajes>)_method.Invoke(_object, n_args);

                // Styles the price nomenclature label with the shared label font, label background
                // and attention colour.
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Font = Selsaro_Aplicacion.Visualizacion.Fuentes.G_FONT_ETIQUETAS;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.BackColor = Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_FONDO_ETIQUETAS;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_ATENCION;

                // Runs last, so any failure earlier in Datos_Iniciales also leaves the tree empty.
                Rellenar_ArbolSecundarioSeleccion();
            }
            catch (Exception ex)
            {
                // Logged with an empty first argument and not rethrown, so the form stays partly
                // filled up to the failing step.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_ControladoraDatos_Iniciales");
            }
        }
        #endregion


        #region Rellenar_ArbolSecundarioSeleccion..
        /// <summary>
        /// Joins five predefined proveedor node lists in a fixed order and loads them into the
        /// form's tree. It passes the form's general values, its work date and the form itself.
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

                // AddRange keeps this order, so the tree receives the provider nodes first and
                // then cartera, contabilidad and the two article lists. A null list makes AddRange
                // throw, and the tree is not loaded.
                _lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                _lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                _lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                _lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO_AUX_1);
                _lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO_AUX_1);
                


                // Cargar gets the combined list together with the form, its general values and its
                // work date.
                g_frm_P_EntradaMercanciaLinea.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea.Cargar(_lst_INTERNO_ArbolSecundarioSeleccion_Modelo, g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales, g_frm_P_EntradaMercanciaLinea.P_Base_FechaTrabajo, g_frm_P_EntradaMercanciaLinea);
            }
            catch (Exception ex)
            {
                // Errors are logged under this method's name and not rethrown, so Datos_Iniciales
                // goes on after a failed tree load.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }
        #endregion
    }
}
