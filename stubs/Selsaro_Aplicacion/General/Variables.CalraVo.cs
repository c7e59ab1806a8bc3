// Stand-in for the host's Selsaro_Aplicacion.General.Variables: the global constants and session values that the
// purchasing module (CalraVo) reads. Option names are the `opcion` values of PRV_Opciones, library names the `libreria`
// values, procedure names the names of the methods they are used to find; session values are set by the host's start.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Selsaro_Aplicacion.General
{
    public static partial class Variables
    {
        public static string G_STR_LIBRERIA_COMPRAS = "CalraVo";
        public static string G_STR_LIBRERIA_CONTABILIDAD = "AlleMex";
        public static string G_STR_LIBRERIA_CONTRATOSPUBLICOS = "Selsaro_ContratosPublicos";
        public static string G_STR_LIBRERIA_CONTROLGASTOS = "Selsaro_ControlGastos";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS = "Datos_Compras";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPEDIDOSCOMPRACABECERA_BUCARDATOSFILTROSRELACIONADOS = "COM_PedidosComprasCabecera_Buscar_Datos_Filtros_Relacionados";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD = "Datos_Contabilidad";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR = "AccionDocumento_Abrir";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR = "AccionDocumento_Cerrar";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR = "AccionDocumento_Desvolcar";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS = "AccionDocumento_Exportar_Contaplus";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR = "AccionDocumento_Volcar";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID = "CTA_ClavesAnaliticas_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO = "CTA_PredefinidosCabeceras_Obtener_Modelo_Por_Defecto";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID = "CTA_PredefinidosCabeceras_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO = "CTA_VolcadoCabecera_Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros";
        public static string G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS = "Datos_ContratosPublicos";
        public static string G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS_PROCEDIMIENTO_CTPCONTRATOS_OBTENERMODELO_POR_ID = "CTP_Contratos_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSCONTROLGASTOS = "Datos_ControlGastos";
        public static string G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGCONCEPTOS_OBTENERMODELO_POR_ID = "CTG_Conceptos_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGEXPEDIENTES_OBTENERMODELO_POR_ID = "CTG_Expedientes_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSINFORMES = "Datos_Informes";
        public static string G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORME_PEDIDO_COMPRA = "AbrirPantalla_PI_Informe_Pedido_Compra";
        public static string G_STR_LIBRERIA_DATOSMAESTROS = "Datos_Maestros";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSEMBALAJES_OBTENERMODELOLISTADO_POR_ARTICULO = "MAE_ArticulosEmbalajes_Obtener_ModeloListado_Por_Articulo";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELOLISTADO_POR_IDS = "MAE_Articulos_Trazabilidad_Obtener_ModeloListado_Por_Ids";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELO_POR_ID_AUX_1 = "MAE_Articulos_Trazabilidad_Obtener_Modelo_Por_Id_AUX_1";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS = "MAE_Articulos_Obtener_ModeloListado_Por_Ids";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_CODIGOARTICULOPROVEEDOR = "MAE_Articulos_Obtener_Modelo_Por_CodigoArticuloProveedor";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID = "MAE_Articulos_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENER = "MAE_CuentasBancariasSEPA_Pagos_Obtener";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENERLISTADO_RELACIONREMESASLINEAS_COMPRA = "MAE_CuentasBancariasSEPA_Pagos_Obtener_Listado_RelacionRemesasLineas_Compra";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENER_POR_DEFECTO = "MAE_CuentasBancariasSEPA_Pagos_Obtener_Por_Defecto";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEEMPLEADOS_OBTENERMODELO_POR_ID = "MAE_Empleados_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEFORMASDEPAGO_OBTENERMODELO_POR_ID = "MAE_FormasPago_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERLISTADO = "MAE_Embalajes_Obtener_Listado";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS = "MAE_Embalajes_Obtener_ModeloListado_Por_Ids";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID = "MAE_Embalajes_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELOLISTADO_POR_IDS = "MAE_NomenclaturasPrecios_Obtener_ModeloListado_Por_Ids";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELO_POR_ID = "MAE_NomenclaturasPrecios_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESBOLSA_OBTENERLISTADO_IDS_POR_USUARIO = "MAE_Proveedores_Bolsa_Obtener_Listado_Ids_Por_Usuario";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO = "MAE_Proveedores_CodigosArticuloProveedor_Obtener_ModeloListado";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO_POR_IDS = "MAE_Proveedores_CodigosArticuloProveedor_Obtener_ModeloListado_Por_Ids";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELO_POR_ID = "MAE_Proveedores_CodigosArticuloProveedor_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID = "MAE_Proveedores_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1 = "MAE_Proveedores_Obtener_Modelo_Por_Id_AUX_1";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENER_IDMAYORCUENTACONTABLE = "MAE_Proveedores_Obtener_IdMayorCuentaContable";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID = "MAE_Tesorerias_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERLISTADO_POR_IDS = "MAE_Ubicaciones_Obtener_Listado_Por_Ids";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO = "MAE_Ubicaciones_Obtener_Modelo_Por_Defecto";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_POR_ID = "MAE_Ubicaciones_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_INFORMES = "Selsaro_Informes";
        public static string G_STR_LIBRERIA_MAESTROS = "Selsaro_Maestros";
        public static string G_STR_LIBRERIA_OPCIONES = "Opciones";
        public static string G_STR_LIBRERIA_OPCIONES_EVENTO_REGISTROSELECCIONADO = "ABS_Opciones_Evento_RegistroSeleccionado";
        public static string G_STR_OPCION_COM_DEVOLUCIONPAGO = "COM_DEVOLUCIONPAGO";
        public static string G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA = "COM_DEVOLUCIONPAGO_BOLSA";
        public static string G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA = "COM_ENTRADAMERCANCIACABECERA";
        public static string G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA = "COM_ENTRADAMERCANCIACABECERA_BOLSA";
        public static string G_STR_OPCION_COM_ENTRADAMERCANCIALINEA = "COM_ENTRADAMERCANCIALINEA";
        public static string G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES = "COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES";
        public static string G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD = "COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD";
        public static string G_STR_OPCION_COM_FACTURACABECERA_AUX = "COM_FACTURACABECERA_AUX";
        public static string G_STR_OPCION_COM_FACTURACABECERA_AUX_2 = "COM_FACTURACABECERA_AUX_2";
        public static string G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA = "COM_FACTURACABECERA_AUX_BOLSA";
        public static string G_STR_OPCION_COM_LISTADOPROCESOS = "COM_LISTADOPROCESOS";
        public static string G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA = "COM_LISTADOPROCESOS_DESDEBOLSA";
        public static string G_STR_OPCION_COM_PAGO = "COM_PAGO";
        public static string G_STR_OPCION_COM_PAGO_BOLSA = "COM_PAGO_BOLSA";
        public static string G_STR_OPCION_COM_PEDIDOCOMPRACABECERA = "COM_PEDIDOCOMPRACABECERA";
        public static string G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA = "COM_PEDIDOCOMPRACABECERA_BOLSA";
        public static string G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR = "COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR";
        public static string G_STR_OPCION_COM_PEDIDOCOMPRALINEA = "COM_PEDIDOCOMPRALINEA";
        public static string G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES = "COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES";
        public static string G_STR_OPCION_COM_REMESASACUMULADO = "COM_REMESASACUMULADO";
        public static string G_STR_OPCION_COM_REMESASCABECERA = "COM_REMESASCABECERA";
        public static string G_STR_OPCION_COM_REMESASLINEA = "COM_REMESASLINEA";
        public static string G_STR_OPCION_COM_SOLICITUDOFERTACABECERA = "COM_SOLICITUDOFERTACABECERA";
        public static string G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA = "COM_SOLICITUDOFERTACABECERA_BOLSA";
        public static string G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO = "COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO";
        public static string G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR = "COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR";
        public static string G_STR_OPCION_COM_SOLICITUDOFERTALINEA = "COM_SOLICITUDOFERTALINEA";
        public static string G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES = "COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES";
        public static string G_STR_OPCION_COM_VENCIMIENTO = "COM_VENCIMIENTO";
        public static string G_STR_OPCION_COM_VENCIMIENTO_BOLSA = "COM_VENCIMIENTO_BOLSA";
        public static string G_STR_OPCION_CTA_CLAVEANALITICA = "CTA_CLAVEANALITICA";
        public static string G_STR_OPCION_CTA_MAYOR = "CTA_MAYOR";
        public static string G_STR_OPCION_CTA_PREDEFINIDOCABECERA = "CTA_PREDEFINIDOCABECERA";
        public static string G_STR_OPCION_CTA_PREDEFINIDOFICHERO = "CTA_PREDEFINIDOFICHERO";
        public static string G_STR_OPCION_CTA_VOLCADOCABECERA = "CTA_VOLCADOCABECERA";
        public static string G_STR_OPCION_CTG_CONCEPTO = "CTG_CONCEPTO";
        public static string G_STR_OPCION_CTG_EXPEDIENTES = "CTG_EXPEDIENTES";
        public static string G_STR_OPCION_CTP_CONTRATOS = "CTP_CONTRATOS";
        public static string G_STR_OPCION_GEN_ALMACEN = "GEN_ALMACEN";
        public static string G_STR_OPCION_GEN_DELEGACION = "GEN_DELEGACION";
        public static string G_STR_OPCION_GEN_EJERCICIOACTIVO = "GEN_EJERCICIOACTIVO";
        public static string G_STR_OPCION_GEN_EMPRESA = "GEN_EMPRESA";
        public static string G_STR_OPCION_GEN_IMPUESTOCABECERA = "GEN_IMPUESTOCABECERA";
        public static string G_STR_OPCION_GEN_IMPUESTOTIPO = "GEN_IMPUESTOTIPO";
        public static string G_STR_OPCION_GEN_MONEDA = "GEN_MONEDA";
        public static string G_STR_OPCION_GEN_MUNICIPIO = "GEN_MUNICIPIO";
        public static string G_STR_OPCION_GEN_PAIS = "GEN_PAIS";
        public static string G_STR_OPCION_GEN_POBLACION = "GEN_POBLACION";
        public static string G_STR_OPCION_GEN_PROVINCIA = "GEN_PROVINCIA";
        public static string G_STR_OPCION_GEN_RETENCIONTIPO = "GEN_RETENCIONTIPO";
        public static string G_STR_OPCION_GEN_TIPOCOMPRAVENTA = "GEN_TIPOCOMPRAVENTA";
        public static string G_STR_OPCION_MAE_ARTICULO = "MAE_ARTICULO";
        public static string G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD = "MAE_ARTICULOS_TRAZABILIDAD";
        public static string G_STR_OPCION_MAE_CUENTABANCARIA_PROVEEDOR = "MAE_CUENTABANCARIA_PROVEEDOR";
        public static string G_STR_OPCION_MAE_EMPLEADO = "MAE_EMPLEADO";
        public static string G_STR_OPCION_MAE_FORMADEPAGO = "MAE_FORMADEPAGO";
        public static string G_STR_OPCION_MAE_NOMENCLATURAPRECIO = "MAE_NOMENCLATURAPRECIO";
        public static string G_STR_OPCION_MAE_PROVEEDOR = "MAE_PROVEEDOR";
        public static string G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR = "MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR";
        public static string G_STR_OPCION_MAE_TARIFAPROMOCION = "MAE_TARIFAPROMOCION";
        public static string G_STR_OPCION_MAE_TESORERIA = "MAE_TESORERIA";
        public static string G_STR_OPCION_MAE_UBICACION = "MAE_UBICACION";
            #region Sesion (valores que fija el arranque del host)
        /// <summary>Carpeta del programa en ejecución: de ella se cargan las librerías de las opciones.</summary>
        public static string G_STR_LIBRERIA_RUTAINICIAL = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static INTERNO_UsuarioValidado_Modelo G_MDL_USUARIOVALIDADO_MODELO;
        /// <summary>Valores generales de la sesión (un Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo: su tipo usa BrireRio, que lee esta clase; se lee por lo que declara INTERNO_ValoresGenerales_Sesion_Modelo).</summary>
        public static INTERNO_ValoresGenerales_Sesion_Modelo G_MDL_INTERNO_VALORESGENERALES_MODELO;
        public static bool G_BOL_MODULO_CONTABILIDAD_ACTIVA;
        public static Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo> G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
        /// <summary>Detalles de las opciones (INTERNO_OpcionesDetalle_Modelo, de Selsaro_Aplicacion_Capas) ya leídos.</summary>
        public static List<dynamic> G_LST_OPCIONESDETALLE;
        /// <summary>Rutas de ficheros (filas de INF_Rutas) leídas por el host al arrancar.</summary>
        public static List<dynamic> G_LST_RUTAS = new List<dynamic>();
        public static Selsaro_MenuSuperior G_EMS_CONTROL_MENUSUPERIOR = new Selsaro_MenuSuperior();
        #endregion

        #region Nombres de los procedimientos de Opciones
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA = "AGREGAR_BOLSA";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA = "BORRAR_BOLSA";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_CARGAR_LISTADO = "CARGAR_LISTADO";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA = "FILTRAR_REGISTROS_PARA_BOLSA";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO = "GRABAR_REGISTRO";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA = "MOSTRAR_BOLSA";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO = "MOSTRAR_EN_MANTENIMIENTO";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_OBTENER_LISTADO = "OBTENER_LISTADO";
        #endregion

        #region Tablas
        public static string G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIACABECERA = "COM_EntradasMercanciaCabecera";
        public static string G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS = "COM_EntradasMercanciaLineas";
        public static string G_STR_NOMBRE_TABLA_GEN_ALMACENES = "GEN_Almacenes";
        public static string G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA = "GEN_TiposCompraVenta";
        public static string G_STR_NOMBRE_TABLA_MAE_ARTICULOS = "MAE_Articulos";
        #endregion

        #region Constantes
        public static string G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS = "LISTADOS";
        public static string G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS_TAB_ACTIVO = "LISTADOS_TAB_ACTIVO";
        public static string G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO = "MANTENIMIENTO";
        public static string G_STR_ESTADO_CONTABILIDAD_ABIERTO = "A";
        public static string G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO = "Abierto";
        public static string G_STR_ESTADO_CONTABILIDAD_CERRADO = "C";
        public static string G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO = "Cerrado";
        public static string G_STR_ESTADO_CONTABILIDAD_VOLCADO = "V";
        public static string G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO = "Volcado";
        public static string G_STR_PRECIOPOR_CANTIDAD_CODIGO = "C";
        public static string G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION = "Cantidad";
        public static string G_STR_TIPODIRECCION_FISCAL = "1";
        public static string G_STR_TIPODIRECCION_ENVIO = "2";
        public static string G_STR_TIPODIRECCION_FACTURACION = "3";
        public static string G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION = "Tarifa";
        public static string G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION = "Promoción";
        public static string G_WIN_COMMON_ELEMENTO_LISTADO_ID = "id";
        public static int G_INT_MULTIAPUNTE_UNAPUNTEPORCADACARGO = 1;
        public static int G_INT_MULTIAPUNTE_UNSOLOAPUNTEACUMULADO = 2;
        public static int G_INT_PERMISOS_GET = 1;
        public static int G_INT_PERMISOS_ADD = 2;
        public static int G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO = 2;
        public static int G_INT_TIPOPRECIO_FIJO_CODIGO = 0;
        public static long G_LNG_RUTA_EXCEL = 1;
        public static long G_LNG_RUTA_GENERACION_CUADERNO19 = 2;
        public static long G_LNG_VOLCADOEXPORTACION_CONTAPLUS = 1;

        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA = new INTERNO_CodigoDescripcion_Modelo("=", "Igual a");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA = new INTERNO_CodigoDescripcion_Modelo(">", "Mayor que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA = new INTERNO_CodigoDescripcion_Modelo(">=", "Mayor o igual que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA = new INTERNO_CodigoDescripcion_Modelo("<", "Menor que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA = new INTERNO_CodigoDescripcion_Modelo("<=", "Menor o igual que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PARAMETRO_RUTA_CODIGO_EMPRESA = new INTERNO_CodigoDescripcion_Modelo("[EMPRESA]", "Código de la empresa");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PARAMETRO_RUTA_EJERCICIO = new INTERNO_CodigoDescripcion_Modelo("[EJERCICIO]", "Ejercicio");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PARAMETRO_RUTA_FECHA = new INTERNO_CodigoDescripcion_Modelo("[FECHA]", "Fecha");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PARAMETRO_RUTA_FICHERO = new INTERNO_CodigoDescripcion_Modelo("[FICHERO]", "Fichero");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PARAMETRO_RUTA_HORA = new INTERNO_CodigoDescripcion_Modelo("[HORA]", "Hora");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PARAMETRO_RUTA_NUMEROREMESA = new INTERNO_CodigoDescripcion_Modelo("[NUMEROREMESA]", "Número de remesa");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOCOMPRAVENTA_COMPRA = new INTERNO_CodigoDescripcion_Modelo("2", "Compra");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOCOMPRAVENTA_OPCION_9 = new INTERNO_CodigoDescripcion_Modelo("9", "Opción 9");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPODOCUMENTOS_COMPRA_FACTURA = new INTERNO_CodigoDescripcion_Modelo("FC", "Factura de compra");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPODOCUMENTOS_COMPRA_VENCIMIENTO = new INTERNO_CodigoDescripcion_Modelo("VC", "Vencimiento de compra");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPODOCUMENTOS_COMPRA_PAGO = new INTERNO_CodigoDescripcion_Modelo("PC", "Pago de compra");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPODOCUMENTOS_COMPRA_DEVOLUCION = new INTERNO_CodigoDescripcion_Modelo("DC", "Devolución de pago");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA = new INTERNO_CodigoDescripcion_Modelo("EM", "Entrada de mercancía");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOFUNCION_PICKING = new INTERNO_CodigoDescripcion_Modelo("1", "Picking");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA = new INTERNO_CodigoDescripcion_Modelo("0", "");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO = new INTERNO_CodigoDescripcion_Modelo("1", "Vacío");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR = new INTERNO_CodigoDescripcion_Modelo("2", "Sin completar");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO = new INTERNO_CodigoDescripcion_Modelo("3", "Correcto");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO = new INTERNO_CodigoDescripcion_Modelo("4", "Sobrepasado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO = new INTERNO_CodigoDescripcion_Modelo("5", "Incorrecto");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE = new INTERNO_CodigoDescripcion_Modelo("0", "Pendiente");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE = new INTERNO_CodigoDescripcion_Modelo("1", "Parte pendiente");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO = new INTERNO_CodigoDescripcion_Modelo("2", "Servido");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO = new INTERNO_CodigoDescripcion_Modelo("3", "Cancelado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO = new INTERNO_CodigoDescripcion_Modelo("4", "Anulado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE = new INTERNO_CodigoDescripcion_Modelo("0", "Pendiente");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO = new INTERNO_CodigoDescripcion_Modelo("1", "Aceptado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO = new INTERNO_CodigoDescripcion_Modelo("2", "Rechazado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD = new INTERNO_CodigoDescripcion_Modelo("0", "Sin trazabilidad");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSTRAZABILIDAD_OPCIONAL = new INTERNO_CodigoDescripcion_Modelo("1", "Opcional");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA = new INTERNO_CodigoDescripcion_Modelo("2", "Obligatoria");

        /// <summary>Ficheros de predefinidos contables (CTA_PredefinidosFicheros) de cada documento de compra.</summary>
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA = new INTERNO_IdDescripcion_Modelo(1, "Pedido de compra");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO = new INTERNO_IdDescripcion_Modelo(2, "Pedido de compra anulado");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO = new INTERNO_IdDescripcion_Modelo(3, "Pedido de compra cancelado");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA = new INTERNO_IdDescripcion_Modelo(4, "Facturas de compra");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA = new INTERNO_IdDescripcion_Modelo(5, "Abonos en compra");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_PAGOS = new INTERNO_IdDescripcion_Modelo(6, "Pagos");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS = new INTERNO_IdDescripcion_Modelo(7, "Devoluciones de pagos");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA = new INTERNO_IdDescripcion_Modelo(8, "Remesas de efectos de compra");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESACOMPRA = new INTERNO_IdDescripcion_Modelo(9, "Cancelación de riesgo de remesa de compra");
        #endregion

        #region Árbol secundario
        private static INTERNO_ArbolSecundarioSeleccion_Modelo Entrada_ArbolSecundario(string _str_Descripcion, string _str_Libreria, string _str_Opcion, int _int_Tipo, string _str_OpcionPadre)
        {
            return new INTERNO_ArbolSecundarioSeleccion_Modelo(_str_Descripcion, Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDORES) { Libreria = _str_Libreria, Opcion = _str_Opcion, Tipo = _int_Tipo, OpcionPadre = _str_OpcionPadre };
        }
        /// <summary>El centro de información del proveedor: sus documentos de compra.</summary>
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> { new INTERNO_ArbolSecundarioSeleccion_Modelo("Proveedor", Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDORES) { Entradas = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> {
            Entrada_ArbolSecundario("Solicitudes de oferta", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Líneas de solicitudes de oferta", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_SOLICITUDOFERTALINEA, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Pedidos", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Líneas de pedidos", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_PEDIDOCOMPRALINEA, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Entradas de mercancía", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Líneas de entradas de mercancía", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Trazabilidad de las entradas", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Facturas", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_FACTURACABECERA_AUX, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Vencimientos", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_VENCIMIENTO, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Pagos", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_PAGO, 0, G_STR_OPCION_MAE_PROVEEDOR),
            Entrada_ArbolSecundario("Devoluciones de pagos", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_COM_DEVOLUCIONPAGO, 0, G_STR_OPCION_MAE_PROVEEDOR) } } };
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> { Entrada_ArbolSecundario("Cartera de compras", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_MAE_PROVEEDOR, 2, G_STR_OPCION_MAE_PROVEEDOR) };
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> { Entrada_ArbolSecundario("Contabilidad del proveedor", G_STR_LIBRERIA_COMPRAS, G_STR_OPCION_MAE_PROVEEDOR, 3, G_STR_OPCION_MAE_PROVEEDOR) };
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> { Entrada_ArbolSecundario("Artículo", G_STR_LIBRERIA_MAESTROS, G_STR_OPCION_MAE_ARTICULO, -1, G_STR_OPCION_MAE_ARTICULO) };
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO_AUX_1 = G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO;
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> { Entrada_ArbolSecundario("Artículos del proveedor", G_STR_LIBRERIA_MAESTROS, G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, -1, G_STR_OPCION_MAE_PROVEEDOR) };
        public static List<INTERNO_ArbolSecundarioSeleccion_Modelo> G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO_AUX_1 = G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO;
        #endregion
    }
}
