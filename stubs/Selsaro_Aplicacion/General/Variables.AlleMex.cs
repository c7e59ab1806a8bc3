// Stand-in for the host's Selsaro_Aplicacion.General.Variables: the global constants that only the accounting
// module (AlleMex) reads. Option names are the `opcion` values of PRV_Opciones, library names the `libreria`
// values, procedure names the names of the methods they are used to find.
using System;

namespace Selsaro_Aplicacion.General
{
    public static partial class Variables
    {
        #region Opciones de contabilidad
        public static string G_STR_OPCION_CTA_AMORTIZACIONESCABECERA = "CTA_AMORTIZACIONESCABECERA";
        public static string G_STR_OPCION_CTA_AMORTIZACIONESLINEA = "CTA_AMORTIZACIONESLINEA";
        public static string G_STR_OPCION_CTA_CONCEPTO = "CTA_CONCEPTO";
        public static string G_STR_OPCION_CTA_DEPARTAMENTO = "CTA_DEPARTAMENTO";
        public static string G_STR_OPCION_CTA_DIARIOCABECERA = "CTA_DIARIOCABECERA";
        public static string G_STR_OPCION_CTA_DIARIOLINEA = "CTA_DIARIOLINEA";
        public static string G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA = "CTA_INFORMESCONTABLESCABECERA";
        public static string G_STR_OPCION_CTA_INFORMESCONTABLESLINEA = "CTA_INFORMESCONTABLESLINEA";
        public static string G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO = "CTA_INFORMESCONTABLESLINEAACUMULADO";
        public static string G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE = "CTA_INFORMESCONTABLESLINEADESGLOSE";
        public static string G_STR_OPCION_CTA_INFORMESOFICIALES = "CTA_INFORMESOFICIALES";
        public static string G_STR_OPCION_CTA_INMOVILIZADOS = "CTA_INMOVILIZADOS";
        public static string G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA = "CTA_INMOVILIZADOSMOTIVOSBAJA";
        public static string G_STR_OPCION_CTA_MAYORAUXILIAR = "CTA_MAYORAUXILIAR";
        public static string G_STR_OPCION_CTA_MODELO347CABECERA = "CTA_MODELO347CABECERA";
        public static string G_STR_OPCION_CTA_MODELO347LINEAS = "CTA_MODELO347LINEAS";
        public static string G_STR_OPCION_CTA_PLANGENERALCONTABLE = "CTA_PLANGENERALCONTABLE";
        public static string G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR = "CTA_PREDEFINIDOAUXILIAR";
        public static string G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO = "CTA_PREDEFINIDOCONCEPTO";
        public static string G_STR_OPCION_CTA_PREDEFINIDOCUENTA = "CTA_PREDEFINIDOCUENTA";
        public static string G_STR_OPCION_CTA_PREDEFINIDOENTIDAD = "CTA_PREDEFINIDOENTIDAD";
        public static string G_STR_OPCION_CTA_PREDEFINIDOFECHA = "CTA_PREDEFINIDOFECHA";
        public static string G_STR_OPCION_CTA_PREDEFINIDOIMPORTE = "CTA_PREDEFINIDOIMPORTE";
        public static string G_STR_OPCION_CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA = "CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA";
        public static string G_STR_OPCION_CTA_UTILIDADESCONTABLES = "CTA_UTILIDADESCONTABLES";
        public static string G_STR_OPCION_CTA_VOLCADOLINEA = "CTA_VOLCADOLINEA";
        public static string G_STR_OPCION_OTROS_EXTRACTO = "OTROS_EXTRACTO";
        public static string G_STR_OPCION_OTROS_SALDO = "OTROS_SALDO";
        #endregion

        #region Opciones de otros módulos que abre la contabilidad
        public static string G_STR_OPCION_PRE_PREVISION = "PRE_PREVISION";
        public static string G_STR_OPCION_RALVAVEL_SOCIO_PROCESOS_GENERAREMESA = "RALVAVEL_SOCIO_PROCESOS_GENERAREMESA";
        public static string G_STR_OPCION_VTA_COBRO = "VTA_COBRO";
        public static string G_STR_OPCION_VTA_COBROALBARAN = "VTA_COBROALBARAN";
        public static string G_STR_OPCION_VTA_FACTURACABECERA = "VTA_FACTURACABECERA";
        public static string G_STR_OPCION_VTA_FACTURACABECERA_AUX_1 = "VTA_FACTURACABECERA_AUX_1";
        public static string G_STR_OPCION_VTA_VENCIMIENTO = "VTA_VENCIMIENTO";
        public static string G_STR_OPCION_VTA_VENCIMIENTO_AUX_1 = "VTA_VENCIMIENTO_AUX_1";
        public static string G_STR_OPCION_VTA_DEVOLUCIONCOBRO = "VTA_DEVOLUCIONCOBRO";
        public static string G_STR_OPCION_VTA_REMESASCABECERA = "VTA_REMESASCABECERA";
        public static string G_STR_OPCION_CTG_ANTICIPOS = "CTG_ANTICIPOS";
        public static string G_STR_OPCION_CTG_GASTOSCABECERA = "CTG_GASTOSCABECERA";
        public static string G_STR_OPCION_CTG_PAGOS = "CTG_PAGOS";
        public static string G_STR_OPCION_PER_NOMINA = "PER_NOMINA";
        public static string G_STR_OPCION_PER_NOMINAPAGO = "PER_NOMINAPAGO";
        public static string G_STR_OPCION_PER_NOMINAREMESASCABECERA = "PER_NOMINAREMESASCABECERA";
        /// <summary>INF_Rutas.id of the folder where the Contaplus export (ASCII .txm files) is written
        /// (CalraVo's routes are 1 and 2).</summary>
        public static long G_LNG_RUTA_GENERACION_ASCII_CONTABILIDAD_TXM = 3;
        #endregion

        #region Librerías y procedimientos
        public static string G_STR_LIBRERIA_VENTAS = "Selsaro_Ventas";
        public static string G_STR_LIBRERIA_DATOSVENTAS = "Datos_Ventas";
        public static string G_STR_LIBRERIA_PERSONAL = "Selsaro_Personal";
        public static string G_STR_LIBRERIA_DATOSPERSONAL = "Datos_Personal";
        public static string G_STR_LIBRERIA_PREVISIONES = "Selsaro_Previsiones";
        public static string G_STR_LIBRERIA_DATOSPREVISIONES = "Datos_Previsiones";
        public static string G_STR_LIBRERIA_KAIROSPRO = "Selsaro_KairosPRO";
        public static string G_STR_LIBRERIA_DATOSKAIROSPRO = "Datos_KairosPRO";

        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_REGISTRO = "BORRAR_REGISTRO";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_DESVOLCAR_DOCUMENTOS = "DESVOLCAR_DOCUMENTOS";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_INFORMECONTABLE_IMPRESION = "INFORMECONTABLE_IMPRESION";
        public static string G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_VOLCAR_DOCUMENTOS = "VOLCAR_DOCUMENTOS";

        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMDEVOLUCIONESPAGOS_OBTENER_VOLCADO = "COM_DevolucionesPagos_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENERMODELO_POR_ID_AUX_1 = "COM_FacturasCabecera_Obtener_Modelo_Por_Id_AUX_1";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENER_AUXILIAR = "COM_FacturasCabecera_Obtener_Auxiliar";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENER_VOLCADO = "COM_FacturasCabecera_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPAGOS_OBTENER_VOLCADO = "COM_Pagos_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMREMESASCABECERA_OBTENER_VOLCADO = "COM_RemesasCabecera_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMVENCIMIENTOS_OBTENER_POR_IDFACTURACOMPRA = "COM_Vencimientos_Obtener_Por_IdFacturaCabeceraCompra";
        public static string G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_PERNOMINASREMESA_OBTENER_VOLCADO = "PER_NominasRemesasCabecera_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGANTICIPOS_OBTENER_VOLCADO = "CTG_Anticipos_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGGASTOSCABECERA_OBTENER_VOLCADO = "CTG_GastosCabecera_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGPAGOS_OBTENER_VOLCADO = "CTG_Pagos_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTADIARIOLINEA_OBTENERLISTADO_EXTRACTOS = "CTA_DiarioLinea_Obtener_Listado_Extractos";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTADIARIOLINEA_OBTENERLISTADO_SALDO = "CTA_DiarioLinea_Obtener_Listado_Saldo";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTADIARIOLINEA_OBTENERLISTADO_SALDO_POR_GRUPOS = "CTA_DiarioLinea_Obtener_Listado_Saldo_Por_Grupos";
        public static string G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAAMORTIZACIONESLINEA_OBTENERMODELOLISTADO_POR_IDINMOVILIZADO = "CTA_AmortizacionesLinea_Obtener_Modelo_Listado_Por_IdInmovilizado";
        public static string G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMECONTABLE = "AbrirPantalla_PI_Informe_Contable";
        public static string G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMEOFICIALBALANCESSUMASYSALDOS = "AbrirPantalla_PI_InformeOficial_BalancesSumasYSaldos";
        public static string G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMEOFICIALLIBRODIARIO = "AbrirPantalla_PI_InformeOficial_LibroDiario";
        public static string G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMEOFICIALLIBROMAYOR = "AbrirPantalla_PI_InformeOficial_LibroMayor";
        public static string G_STR_LIBRERIA_DATOSKAIROSPRO_PROCEDIMIENTO_KRSDEPARTAMENTOS_BORRAR = "KRS_Departamentos_Borrar";
        public static string G_STR_LIBRERIA_DATOSKAIROSPRO_PROCEDIMIENTO_KRSDEPARTAMENTOS_INSERTAROACTUALIZAR = "KRS_Departamentos_InsertarOActualizar";
        public static string G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECLIENTES_OBTENERMODELO_POR_ID = "MAE_Clientes_Obtener_Modelo_Por_Id";
        public static string G_STR_LIBRERIA_DATOSPERSONAL_PROCEDIMIENTO_PERNOMINASPAGOS_OBTENER_VOLCADO = "PER_NominasPagos_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSPERSONAL_PROCEDIMIENTO_PERNOMINAS_NOMINAS_OBTENER_VOLCADO = "PER_Nominas_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSPREVISIONES_PROCEDIMIENTO_PREPREVISIONES_OBTENER_POR_VENCIMIENTO = "PRE_Previsiones_Obtener_Por_Vencimiento";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROSALBARANES_OBTENER = "VTA_CobrosAlbaranes_Obtener";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROSALBARANES_OBTENER_VOLCADO = "VTA_CobrosAlbaranes_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROS_OBTENER = "VTA_Cobros_Obtener";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROS_OBTENER_VOLCADO = "VTA_Cobros_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTADEVOLUCIONESCOBROS_OBTENER_VOLCADO = "VTA_DevolucionesCobros_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAFACTURASCABECERA_OBTENER_VOLCADO = "VTA_FacturasCabecera_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAREMESASCABECERA_OBTENER_VOLCADO = "VTA_RemesasCabecera_Obtener_Volcado";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_BORRAR_POR_IDFACTURACABECERA = "VTA_Vencimientos_Borrar_Por_IdFacturaCabecera";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_CERRARABRIRVOLCARDESVOLCAR_DOCUMENTO = "VTA_Vencimientos_CerrarAbrirVolcarDesvolcar_Documento";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER = "VTA_Vencimientos_Obtener";
        public static string G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA = "VTA_Vencimientos_Obtener_Por_Factura";
        #endregion

        #region Conexiones externas
        /// <summary>
        /// Base de datos de KairosPro (control de presencia); vacía cuando la instalación no la tiene, y entonces
        /// los departamentos no se copian allí.
        /// </summary>
        public static string G_STR_CONEXION_BASEDATOS_KAIROSPRO = "";
        #endregion

        #region Ficheros de predefinidos contables (CTA_PredefinidosFicheros)
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_FACTURASDEVENTA = new INTERNO_IdDescripcion_Modelo(10, "Facturas de venta");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_FACTURASDEVENTASOLOCREDITO = new INTERNO_IdDescripcion_Modelo(11, "Facturas de venta sólo crédito");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_COBROS = new INTERNO_IdDescripcion_Modelo(12, "Cobros");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_COBROPOREFECTO = new INTERNO_IdDescripcion_Modelo(13, "Cobro por efecto");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_COBRORECIBOREMESADOINDIVIDUAL = new INTERNO_IdDescripcion_Modelo(14, "Cobro de recibo remesado individual");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_COBROALBARANVENTA = new INTERNO_IdDescripcion_Modelo(15, "Cobro de albarán de venta");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS = new INTERNO_IdDescripcion_Modelo(16, "Devoluciones de cobros");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA = new INTERNO_IdDescripcion_Modelo(17, "Remesas de efectos de venta");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA = new INTERNO_IdDescripcion_Modelo(18, "Cancelación de riesgo de remesa de venta");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_NOMINAS = new INTERNO_IdDescripcion_Modelo(19, "Nóminas");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_PAGONOMINAS = new INTERNO_IdDescripcion_Modelo(20, "Pago de nóminas");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_REMESADENOMINAS = new INTERNO_IdDescripcion_Modelo(21, "Remesa de nóminas");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_ANTICIPOS_CTG = new INTERNO_IdDescripcion_Modelo(50, "Anticipos de gastos");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_GASTOS_CTG = new INTERNO_IdDescripcion_Modelo(52, "Gastos");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_PAGOS_CTG = new INTERNO_IdDescripcion_Modelo(51, "Pagos de gastos");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHEROS_AMORTIZACION = new INTERNO_IdDescripcion_Modelo(25, "Amortización");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHERO_GENERAL_APERTURA = new INTERNO_IdDescripcion_Modelo(26, "Apertura");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION = new INTERNO_IdDescripcion_Modelo(27, "Regularización");
        public static INTERNO_IdDescripcion_Modelo G_PREDEFINIDOFICHERO_GENERAL_CIERRE = new INTERNO_IdDescripcion_Modelo(28, "Cierre");
        #endregion

        #region Tipos
        /// <summary>
        /// Punteo de asientos y apuntes: código guardado en la columna punteado y texto que se muestra (Auxiliar_2).
        /// </summary>
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPUNTEO_NOPUNTEADO = new INTERNO_CodigoDescripcion_Modelo("0", "No punteado") { Auxiliar_2 = "" };
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPUNTEO_SEMIPUNTEADO = new INTERNO_CodigoDescripcion_Modelo("1", "Semipunteado") { Auxiliar_2 = "-" };
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPUNTEO_PUNTEADO = new INTERNO_CodigoDescripcion_Modelo("2", "Punteado") { Auxiliar_2 = "X" };

        /// <summary>
        /// Naturaleza de un inmovilizado (columna naturaleza, entera).
        /// </summary>
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL = new INTERNO_CodigoDescripcion_Modelo("0", "Material");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL = new INTERNO_CodigoDescripcion_Modelo("1", "Inmaterial");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO = new INTERNO_CodigoDescripcion_Modelo("2", "Gastos de establecimiento");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO = new INTERNO_CodigoDescripcion_Modelo("3", "En curso");

        /// <summary>
        /// Condiciones de búsqueda numérica de los filtros por importe y por cuenta.
        /// </summary>
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA = new INTERNO_CodigoDescripcion_Modelo("1", "Igual a");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA = new INTERNO_CodigoDescripcion_Modelo("2", "Distinto de");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA = new INTERNO_CodigoDescripcion_Modelo("3", "Mayor que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA = new INTERNO_CodigoDescripcion_Modelo("4", "Mayor o igual que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA = new INTERNO_CodigoDescripcion_Modelo("5", "Menor que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA = new INTERNO_CodigoDescripcion_Modelo("6", "Menor o igual que");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR = new INTERNO_CodigoDescripcion_Modelo("7", "Comienza por");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR = new INTERNO_CodigoDescripcion_Modelo("8", "No comienza por");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR = new INTERNO_CodigoDescripcion_Modelo("9", "Termina por");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR = new INTERNO_CodigoDescripcion_Modelo("10", "No termina por");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE = new INTERNO_CodigoDescripcion_Modelo("11", "Contiene");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE = new INTERNO_CodigoDescripcion_Modelo("12", "No contiene");

        /// <summary>
        /// Pantalla de vencimientos de ventas: la normal o la auxiliar, según el control de pantallas del perfil
        /// (GEN_ControlPantallas de tipo G_STR_PANTALLATIPO_VENCIMIENTOSVENTAS).
        /// </summary>
        public static string G_STR_PANTALLATIPO_VENCIMIENTOSVENTAS = "VENCIMIENTOSVENTAS";
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PANTALLA_VENCIMIENTOSVENTAS = new INTERNO_CodigoDescripcion_Modelo("P_Vencimiento", "Vencimientos de ventas");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PANTALLA_VENCIMIENTOSVENTAS_AUX_1 = new INTERNO_CodigoDescripcion_Modelo("P_Vencimiento_Auxiliar_1", "Vencimientos de ventas (auxiliar)");
        #endregion

        #region Permisos
        public static int G_INT_PERMISOS_AÑADIR = (int)G_ENUM_PERMISOS.NUEVO;
        public static int G_INT_PERMISOS_MODIFICAR = (int)G_ENUM_PERMISOS.MODIFICAR;
        public static int G_INT_PERMISOS_BORRAR = (int)G_ENUM_PERMISOS.BORRAR;

        public enum G_ENUM_PERMISOS
        {
            VER = 0,
            NUEVO = 1,
            MODIFICAR = 2,
            CONSULTAR = 3,
            BORRAR = 4
        }

        public enum G_ENUM_USUARIOS_PERMISOS
        {
            Alta = 1,
            Modificacion = 2,
            Baja = 4
        }

        public enum EnumTipoPermisos
        {
            Alta_TMUR = 1,
            Ver_TMUR = 3,
            Borrar_TMUR = 4
        }

        public enum EnumTipoAperturaPantalla
        {
            Nuevo = 0,
            Editando = 1
        }
        #endregion

        /// <summary>
        /// Columnas fijas de los listados de cabeceras del diario (la 0 es el id).
        /// </summary>
        public enum EColumnasCabeceras
        {
            id = 0
        }

        /// <summary>
        /// Fecha de trabajo por defecto: el día de hoy.
        /// </summary>
        public static DateTime G_DTT_FECHA_INICIAL_PORDEFECTO = DateTime.Today;
    }
}
