/*
 * Holds one schema update written as a single T-SQL text, together with the version values it is
 * tagged with. The text is a chain of blocks. Each block checks INFORMATION_SCHEMA.TABLES for a
 * table name and, only when no match is found, creates that table with its clustered primary key
 * and then adds and enables its foreign keys. Running the text a second time therefore creates
 * nothing new. The class itself never opens a connection or executes the text; it only exposes the
 * four values as public static fields.
 */
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. Most tables
    /// come in pairs. The SGMS_ table is keyed by natural columns such as terminal, vendor and
    /// start time. Its SGM_ twin adds an IDENTITY(1,1) id as the clustered key. For example, two
    /// SGMS_Liquidaciones rows for terminal 5 and vendor 9 must differ in fechaHora_Inicio. Two
    /// SGM_Liquidaciones rows with the same three values are accepted, because only id must be
    /// unique there.
    /// </summary>
    class Scripts_Version_1362
    {
        /// <summary>
        /// Every member is static, so the values can be read without creating an instance. The
        /// constructor sets nothing.
        /// </summary>
        public Scripts_Version_1362() { }

        /// <summary>
        /// Parsed by System.Version into Major 1, Minor 3, Build 6 and Revision 2. The parsing runs
        /// when the type is first initialised. A malformed string would throw at that point and
        /// surface as a TypeInitializationException on first access to any static member. The field
        /// is neither const nor readonly, so any code in the assembly can replace it at run time.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.3.6.2");
        /// <summary>
        /// Holds the same four components as G_VRS_VERSION with the dots removed: 1, 3, 6, 2
        /// becomes 1362. If one is edited, keep the other in step, because nothing in this class
        /// derives one from the other. Being Int64 and mutable, the field can be reassigned like
        /// the Version field above.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1362;
        /// <summary>
        /// Set to 0 with no other use inside this class. Like the other fields, it is a mutable
        /// static rather than a constant.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The fragments are joined with no GO separator, so the whole text forms one batch. Blocks
        /// run in order, and SGM_Liquidaciones must be created before the two SGM_ detail tables,
        /// whose idLiquidacion foreign keys reference it with ON DELETE CASCADE. Deleting a
        /// liquidation therefore removes its payment-type and vehicle rows. Other referenced
        /// tables, such as GEN_Terminales and MAE_Vendedores, must already exist. The guard tests
        /// only TABLE_NAME, so an existing table or view of that name in any schema skips both the
        /// create and its constraints. Where a fragment ends in ] or ) without a space, that
        /// bracket is what separates tokens.
        /// </summary>
        public static String G_STR_SCRIPT = " " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Liquidaciones' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGMS_Liquidaciones" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[fechaHora_Inicio] [datetime]  NOT NULL," +
"[fechaHora_Fin] [datetime] NULL," +
"[firma] [varbinary](max) NULL, " +
"[firmanteObservaciones] [varchar](50) NULL," +
"[arqueo_001] [int] NULL, [arqueo_002] [int] NULL, [arqueo_005] [int] NULL, [arqueo_010] [int] NULL, [arqueo_020] [int] NULL, [arqueo_050] [int] NULL," +
"[arqueo_1] [int] NULL, [arqueo_2] [int] NULL, [arqueo_5] [int] NULL, [arqueo_10] [int] NULL, [arqueo_20] [int] NULL, [arqueo_50] [int] NULL," +
"[arqueo_100] [int] NULL, [arqueo_200] [int] NULL, [arqueo_500] [int] NULL," +
"[cierre_CajaInicial_Metalico] [decimal](14, 2) NULL," +
"[cierre_ImporteAEntregar_Metalico] [decimal](14, 2) NULL," +
"[cierre_ImporteEntregado_Metalico] [decimal](14, 2) NULL," +
"[cierre_Gastos_Metalico] [decimal](14, 2) NULL," +
"[cierre_Deuda_Total] [decimal](14, 2) NULL," +
"[ventas_Base_Contado] [decimal](14, 2) NULL," +
"[ventas_Total_Contado] [decimal](14, 2) NULL," +
"[ventas_Base_Credito] [decimal](14, 2) NULL," +
"[ventas_Total_Credito] [decimal](14, 2) NULL," +
"[ventas_Base_Servicio] [decimal](14, 2) NULL," +
"[ventas_Total_Servicio] [decimal](14, 2) NULL," +
"[ventas_Base_Pedidos] [decimal](14, 2) NULL," +
"[ventas_Total_Pedidos] [decimal](14, 2) NULL," +
"[ventas_Base_PedidosServicios] [decimal](14, 2) NULL," +
"[ventas_Total_PedidosServicios] [decimal](14, 2) NULL," +
"[ventas_Base_Total] [decimal](14, 2) NULL," +
"[ventas_Total_Total] [decimal](14, 2) NULL," +
"[documentos_Confirmados_Albaranes] [int] NULL, [documentos_Impresos_Albaranes] [int] NULL," +
"[documentos_Confirmados_Facturas] [int] NULL, [documentos_Impresos_Facturas] [int] NULL," +
"[documentos_Confirmados_Movimientos] [int] NULL, [documentos_Impresos_Movimientos] [int] NULL," +
"[documentos_Confirmados_Servicios] [int] NULL, [documentos_Impresos_Servicios] [int] NULL," +
"[documentos_Confirmados_Pedidos] [int] NULL, [documentos_Impresos_Pedidos] [int] NULL," +
"[documentos_Confirmados_PedidosServicio] [int] NULL, [documentos_Impresos_PedidosServicio] [int] NULL," +
"[documentos_Confirmados_FacturaSimplificadas] [int] NULL, [documentos_Impresos_FacturaSimplificadas] [int] NULL," +
"[cobrosRealizados_Periodo_Metalico_Albaran] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Metalico_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Metalico_FacturaSimplificada] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Total] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Metalico_Albaran] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Metalico_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Metalico_FacturaSimplificada] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Total] [decimal](14, 2) NULL," +
"[cobrosRealizados_Total] [decimal](14, 2) NULL," +
"[observaciones] [varchar](500) NULL," +
"[guid] [varchar](50) NOT NULL," +
"[tipoAccion] [varchar](50) NULL, " +
"[idEmpresa] [bigint] NULL, " +
"CONSTRAINT[PK_SGMS_Liquidaciones] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idVendedor] ASC," +
"[fechaHora_Inicio] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Liquidaciones WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Liquidaciones CHECK CONSTRAINT [FK_SGMS_Liquidaciones_GEN_Terminales] " +
"ALTER TABLE SGMS_Liquidaciones WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Liquidaciones CHECK CONSTRAINT [FK_SGMS_Liquidaciones_MAE_Vendedores]" +
"ALTER TABLE SGMS_Liquidaciones WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
"REFERENCES GEN_Empresas ([id]) " +
"ALTER TABLE SGMS_Liquidaciones CHECK CONSTRAINT [FK_SGMS_Liquidaciones_GEN_Empresas] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGM_Liquidaciones' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGM_Liquidaciones" +
"( " +
"[id] [bigint] IDENTITY(1,1) NOT NULL," +
"[idTerminal] [bigint] NOT NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[fechaHora_Inicio] [datetime]  NOT NULL," +
"[fechaHora_Fin] [datetime] NULL," +
"[firma] [varbinary](max) NULL, " +
"[firmanteObservaciones] [varchar](50) NULL," +
"[arqueo_001] [int] NULL, [arqueo_002] [int] NULL, [arqueo_005] [int] NULL, [arqueo_010] [int] NULL, [arqueo_020] [int] NULL, [arqueo_050] [int] NULL," +
"[arqueo_1] [int] NULL, [arqueo_2] [int] NULL, [arqueo_5] [int] NULL, [arqueo_10] [int] NULL, [arqueo_20] [int] NULL, [arqueo_50] [int] NULL," +
"[arqueo_100] [int] NULL, [arqueo_200] [int] NULL, [arqueo_500] [int] NULL," +
"[cierre_CajaInicial_Metalico] [decimal](14, 2) NULL," +
"[cierre_ImporteAEntregar_Metalico] [decimal](14, 2) NULL," +
"[cierre_ImporteEntregado_Metalico] [decimal](14, 2) NULL," +
"[cierre_Gastos_Metalico] [decimal](14, 2) NULL," +
"[cierre_Deuda_Total] [decimal](14, 2) NULL," +
"[ventas_Base_Contado] [decimal](14, 2) NULL," +
"[ventas_Total_Contado] [decimal](14, 2) NULL," +
"[ventas_Base_Credito] [decimal](14, 2) NULL," +
"[ventas_Total_Credito] [decimal](14, 2) NULL," +
"[ventas_Base_Servicio] [decimal](14, 2) NULL," +
"[ventas_Total_Servicio] [decimal](14, 2) NULL," +
"[ventas_Base_Pedidos] [decimal](14, 2) NULL," +
"[ventas_Total_Pedidos] [decimal](14, 2) NULL," +
"[ventas_Base_PedidosServicios] [decimal](14, 2) NULL," +
"[ventas_Total_PedidosServicios] [decimal](14, 2) NULL," +
"[ventas_Base_Total] [decimal](14, 2) NULL," +
"[ventas_Total_Total] [decimal](14, 2) NULL," +
"[documentos_Confirmados_Albaranes] [int] NULL, [documentos_Impresos_Albaranes] [int] NULL," +
"[documentos_Confirmados_Facturas] [int] NULL, [documentos_Impresos_Facturas] [int] NULL," +
"[documentos_Confirmados_Movimientos] [int] NULL, [documentos_Impresos_Movimientos] [int] NULL," +
"[documentos_Confirmados_Servicios] [int] NULL, [documentos_Impresos_Servicios] [int] NULL," +
"[documentos_Confirmados_Pedidos] [int] NULL, [documentos_Impresos_Pedidos] [int] NULL," +
"[documentos_Confirmados_PedidosServicio] [int] NULL, [documentos_Impresos_PedidosServicio] [int] NULL," +
"[documentos_Confirmados_FacturaSimplificadas] [int] NULL, [documentos_Impresos_FacturaSimplificadas] [int] NULL," +
"[cobrosRealizados_Periodo_Metalico_Albaran] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Metalico_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Metalico_FacturaSimplificada] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Total] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Metalico_Albaran] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Metalico_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Metalico_FacturaSimplificada] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Total] [decimal](14, 2) NULL," +
"[cobrosRealizados_Total] [decimal](14, 2) NULL," +
"[observaciones] [varchar](500) NULL," +
"[guid] [varchar](50) NOT NULL," +
"[idEmpresa] [bigint] NULL, " +
"CONSTRAINT[PK_SGM_Liquidaciones] PRIMARY KEY CLUSTERED " +
"( " +
"[id] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGM_Liquidaciones WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGM_Liquidaciones CHECK CONSTRAINT [FK_SGM_Liquidaciones_GEN_Terminales] " +
"ALTER TABLE SGM_Liquidaciones WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGM_Liquidaciones CHECK CONSTRAINT [FK_SGM_Liquidaciones_MAE_Vendedores]" +
"ALTER TABLE SGM_Liquidaciones WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
"REFERENCES GEN_Empresas ([id]) " +
"ALTER TABLE SGM_Liquidaciones CHECK CONSTRAINT [FK_SGM_Liquidaciones_GEN_Empresas] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Liquidaciones_TiposPagos' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGMS_Liquidaciones_TiposPagos" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[fechaHora_Inicio] [datetime]  NOT NULL," +
"[idTipoPago] [bigint] NOT NULL," +
"[cierre_ImporteAEntregar] [decimal](14, 2) NULL," +
"[cierre_ImporteEntregado] [decimal](14, 2) NULL," +
"[cierre_Gastos] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Albaran] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_FacturaSimplificada][decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Albaran][decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_FacturaSimplificada] [decimal](14, 2) NULL," +
"CONSTRAINT[PK_SGMS_Liquidaciones_TiposPagos] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idVendedor] ASC," +
"[fechaHora_Inicio] ASC ," +
"[idTipoPago] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_TiposPagos_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_SGMS_Liquidaciones_TiposPagos_GEN_Terminales] " +
"ALTER TABLE SGMS_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_TiposPagos_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_SGMS_Liquidaciones_TiposPagos_MAE_Vendedores]" +
"ALTER TABLE SGMS_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_TiposPagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago])" +
"REFERENCES MAE_TiposPagos ([id]) " +
"ALTER TABLE SGMS_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_SGMS_Liquidaciones_TiposPagos_MAE_TiposPagos] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGM_Liquidaciones_TiposPagos' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGM_Liquidaciones_TiposPagos" +
"( " +
"[id][bigint] IDENTITY(1,1) NOT NULL," +
"[idLiquidacion] [bigint] NOT NULL," +
"[idTerminal] [bigint] NOT NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[fechaHora_Inicio] [datetime]  NOT NULL," +
"[idTipoPago] [bigint] NOT NULL," +
"[cierre_ImporteAEntregar] [decimal](14, 2) NULL," +
"[cierre_ImporteEntregado] [decimal](14, 2) NULL," +
"[cierre_Gastos] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Albaran] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Periodo_FacturaSimplificada][decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Albaran][decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_Factura] [decimal](14, 2) NULL," +
"[cobrosRealizados_Historico_FacturaSimplificada] [decimal](14, 2) NULL," +
"[fechaBorrado] [datetime]  NULL," +
"CONSTRAINT[PK_SGM_Liquidaciones_TiposPagos] PRIMARY KEY CLUSTERED " +
"( " +
"[id] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGM_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_TiposPagos_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGM_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_SGM_Liquidaciones_TiposPagos_GEN_Terminales] " +
"ALTER TABLE SGM_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_TiposPagos_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGM_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_SGM_Liquidaciones_TiposPagos_MAE_Vendedores]" +
"ALTER TABLE SGM_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_TiposPagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago])" +
"REFERENCES MAE_TiposPagos ([id]) " +
"ALTER TABLE SGM_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_SGM_Liquidaciones_TiposPagos_MAE_TiposPagos]" +
"ALTER TABLE SGM_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT[FK_SGM_Liquidaciones_TiposPagos_SGM_Liquidaciones] FOREIGN KEY([idLiquidacion]) REFERENCES[dbo].[SGM_Liquidaciones] ([id]) ON DELETE CASCADE " +
"ALTER TABLE SGM_Liquidaciones_TiposPagos CHECK CONSTRAINT[FK_SGM_Liquidaciones_TiposPagos_SGM_Liquidaciones] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Liquidaciones_VehiculosAsociados' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGMS_Liquidaciones_VehiculosAsociados" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[fechaHora_Inicio] [datetime]  NOT NULL," +
"[idVehiculo] [bigint] NOT NULL," +
"[fechaAsociacion_Inicial] [datetime]  NOT NULL," +
"[kmInicial] [int]  NULL," +
"[kmFinal] [int]  NULL," +
"[fechaAsociacion_Final] [datetime] NULL," +
"[guid] [varchar](50) NOT NULL, " +
"CONSTRAINT[PK_SGMS_Liquidaciones_VehiculosAsociados] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idVendedor] ASC," +
"[fechaHora_Inicio] ASC ," +
"[idVehiculo] ASC," +
"[fechaAsociacion_Inicial] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_VehiculosAsociados_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT [FK_SGMS_Liquidaciones_VehiculosAsociados_GEN_Terminales] " +
"ALTER TABLE SGMS_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_VehiculosAsociados_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT [FK_SGMS_Liquidaciones_VehiculosAsociados_MAE_Vendedores]" +
"ALTER TABLE SGMS_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT [FK_SGMS_Liquidaciones_VehiculosAsociados_MAE_Vehiculos] FOREIGN KEY([idVehiculo])" +
"REFERENCES MAE_Vehiculos ([id]) " +
"ALTER TABLE SGMS_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT [FK_SGMS_Liquidaciones_VehiculosAsociados_MAE_Vehiculos] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGM_Liquidaciones_VehiculosAsociados' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGM_Liquidaciones_VehiculosAsociados" +
"( " +
"[id][bigint] IDENTITY(1,1) NOT NULL," +
"[idLiquidacion] [bigint] NOT NULL," +
"[idTerminal] [bigint] NOT NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[fechaHora_Inicio] [datetime]  NOT NULL," +
"[idVehiculo] [bigint] NOT NULL," +
"[fechaAsociacion_Inicial] [datetime]  NOT NULL," +
"[kmInicial] [int]  NULL," +
"[kmFinal] [int]  NULL," +
"[fechaAsociacion_Final] [datetime] NULL," +
"[guid] [varchar](50) NOT NULL," +
"[fechaBorrado] [datetime]  NULL," +
"CONSTRAINT[PK_SGM_Liquidaciones_VehiculosAsociados] PRIMARY KEY CLUSTERED " +
"( " +
"[id] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_VehiculosAsociados_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT [FK_SGM_Liquidaciones_VehiculosAsociados_GEN_Terminales] " +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_VehiculosAsociados_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT [FK_SGM_Liquidaciones_VehiculosAsociados_MAE_Vendedores]" +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT [FK_SGM_Liquidaciones_VehiculosAsociados_MAE_Vehiculos] FOREIGN KEY([idVehiculo])" +
"REFERENCES MAE_Vehiculos ([id]) " +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT [FK_SGM_Liquidaciones_VehiculosAsociados_MAE_Vehiculos]" +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados WITH CHECK ADD CONSTRAINT[FK_SGM_Liquidaciones_VehiculosAsociados_SGM_Liquidaciones] FOREIGN KEY([idLiquidacion]) REFERENCES[dbo].[SGM_Liquidaciones] ([id]) ON DELETE CASCADE " +
"ALTER TABLE SGM_Liquidaciones_VehiculosAsociados CHECK CONSTRAINT[FK_SGM_Liquidaciones_VehiculosAsociados_SGM_Liquidaciones] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Gastos' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE[dbo].[SGMS_Gastos]" +
"( " +
"idTerminal[bigint] NOT NULL, " +
"idVendedor[bigint] NOT NULL, " +
"fechaHora[datetime] NOT NULL, " +
"idTipoGasto[bigint] NOT NULL, " +
"idTipoPago[bigint] NULL, " +
"importe[decimal](14, 2)NOT NULL, " +
"kilometros[int] NULL, " +
"observaciones[varchar](500) NULL, " +
"guid[varchar](50) NOT NULL, " +
"tipoAccion[varchar](1) NOT NULL, " +
"idEmpresa[bigint] NULL, " +
"CONSTRAINT[PK_SGMS_Gastos] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idVendedor] ASC," +
"[fechaHora] ASC ," +
"[idTipoGasto] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY] " +
"ALTER TABLE[dbo].[SGMS_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGMS_Gastos_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES[dbo].[GEN_Terminales] ([id]) " +
"ALTER TABLE[dbo].[SGMS_Gastos] CHECK CONSTRAINT[FK_SGMS_Gastos_GEN_Terminales] " +
"ALTER TABLE[dbo].[SGMS_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGMS_Gastos_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES[dbo].[MAE_Vendedores] ([id]) " +
"ALTER TABLE[dbo].[SGMS_Gastos] CHECK CONSTRAINT[FK_SGMS_Gastos_MAE_Vendedores]" +
"ALTER TABLE[dbo].[SGMS_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGMS_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto])" +
"REFERENCES[dbo].[MAE_TiposGastos] ([id]) " +
"ALTER TABLE[dbo].[SGMS_Gastos] CHECK CONSTRAINT[FK_SGMS_Gastos_MAE_TiposGastos] " +
"ALTER TABLE[dbo].[SGMS_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGMS_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago])" +
"REFERENCES[dbo].[MAE_TiposPagos] ([id]) " +
"ALTER TABLE[dbo].[SGMS_Gastos] CHECK CONSTRAINT[FK_SGMS_Gastos_MAE_TiposPagos]" +
"ALTER TABLE[dbo].[SGMS_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGMS_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
"REFERENCES[dbo].[GEN_Empresas] ([id]) " +
"ALTER TABLE[dbo].[SGMS_Gastos] CHECK CONSTRAINT[FK_SGMS_Gastos_GEN_Empresas] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGM_Gastos' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE[dbo].[SGM_Gastos]" +
"( " +
"id [bigint] IDENTITY(1,1) NOT NULL, " +
"idTerminal[bigint] NOT NULL, " +
"idVendedor[bigint] NOT NULL, " +
"fechaHora[datetime] NOT NULL, " +
"idTipoGasto[bigint] NOT NULL, " +
"idTipoPago[bigint] NULL, " +
"importe[decimal](14, 2)NOT NULL, " +
"kilometros[int] NULL, " +
"observaciones[varchar](500) NULL, " +
"guid[varchar](50) NOT NULL, " +
"idEmpresa[bigint] NULL, " +
"CONSTRAINT[PK_SGM_Gastos] PRIMARY KEY CLUSTERED " +
"( " +
"[id] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY] " +
"ALTER TABLE[dbo].[SGM_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGM_Gastos_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES[dbo].[GEN_Terminales] ([id]) " +
"ALTER TABLE[dbo].[SGM_Gastos] CHECK CONSTRAINT[FK_SGM_Gastos_GEN_Terminales] " +
"ALTER TABLE[dbo].[SGM_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGM_Gastos_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES[dbo].[MAE_Vendedores] ([id]) " +
"ALTER TABLE[dbo].[SGM_Gastos] CHECK CONSTRAINT[FK_SGM_Gastos_MAE_Vendedores]" +
"ALTER TABLE[dbo].[SGM_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGM_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto])" +
"REFERENCES[dbo].[MAE_TiposGastos] ([id]) " +
"ALTER TABLE[dbo].[SGM_Gastos] CHECK CONSTRAINT[FK_SGM_Gastos_MAE_TiposGastos] " +
"ALTER TABLE[dbo].[SGM_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGM_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago])" +
"REFERENCES[dbo].[MAE_TiposPagos] ([id]) " +
"ALTER TABLE[dbo].[SGM_Gastos] CHECK CONSTRAINT[FK_SGM_Gastos_MAE_TiposPagos]" +
"ALTER TABLE[dbo].[SGM_Gastos] WITH CHECK ADD CONSTRAINT[FK_SGM_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
"REFERENCES[dbo].[GEN_Empresas] ([id]) " +
"ALTER TABLE[dbo].[SGM_Gastos] CHECK CONSTRAINT[FK_SGM_Gastos_GEN_Empresas] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Cabecera' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGMS_Venta_Cabecera" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] [datetime] NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[idFormaPago] [bigint]  NULL," +
"[idEmpresa] [bigint] NOT NULL," +
"[tipoDocumento] [varchar](5) NOT NULL," +
"[fechaPrevista] [datetime] NULL," +
"[guid] [varchar](250) NOT NULL," +
"[idMoneda] [bigint] NULL," +
"[idImpuestoCabecera] [bigint] NULL," +
"[descuentoProntoPago] [decimal](18,2) NULL," +
"[descuentoFinalFactura] [decimal](18,2) NULL," +
"[descuentoFinalAlbaran] [decimal](18,2) NULL," +
"[idVendedor_Preventa] [bigint] NULL," +
"[idVendedor_PreventaHabitual] [bigint] NULL," +
"[idVendedor_Repartidor] [bigint] NULL," +
"[idVendedor_Cobrador] [bigint] NULL," +
"[idVendedor_CobradorHabitual] [bigint] NULL," +
"[idVendedor_Autoventa] [bigint] NULL," +
"[recargo] [bit] NULL," +
"[aplicarRetencion] [int] NULL," +
"[idRelacionClienteProveedor] [bigint] NULL, " +
"[tipoVisita] [varchar](1) NOT NULL," +
"[retencion_Porcentaje][decimal](18,2) NULL," +
"[retencion_Valor][decimal](18,2) NULL," +
"[retencion_Base][decimal](18,2) NULL," +

"[total_bruto][decimal](18,2) NULL," +
"[total_descuentoProntoPago][decimal](18,2) NULL," +
"[total_descuentoFinalFactura][decimal](18,2) NULL," +
"[total_descuentoFinalAlbaran][decimal](18,2) NULL," +
"[total_baseImponible][decimal](18,2) NULL," +
"[total_impuesto][decimal](18,2) NULL," +
"[total_recargo][decimal](18,2) NULL," +
"[total_retencion][decimal](18,2) NULL," +
"[total][decimal](18,2) NULL ," +
"[total_Final][decimal](18,2) NULL ," +
"[comentarios] [varchar](50) NULL," +
"[tipoAccion] [varchar](50) NULL, " +
"CONSTRAINT[PK_SGMS_Venta_Cabecera] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Delegaciones]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago])" +
"REFERENCES MAE_FormasPago ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_FormasPago]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
"REFERENCES GEN_Empresas ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Empresas]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Monedas] FOREIGN KEY([idMoneda])" +
"REFERENCES GEN_Monedas ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_Monedas]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera])" +
"REFERENCES GEN_ImpuestosCabecera ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_GEN_ImpuestosCabecera]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_1]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_2]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_3] FOREIGN KEY([idVendedor_Cobrador])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_3]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_4] FOREIGN KEY([idVendedor_CobradorHabitual])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_4]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_5] FOREIGN KEY([idVendedor_Autoventa])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_MAE_Vendedores_5]" +
"ALTER TABLE SGMS_Venta_Cabecera WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_SRV_Relacion_ClienteProveedor] FOREIGN KEY([idRelacionClienteProveedor])" +
"REFERENCES SRV_Relacion_ClienteProveedor ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_SRV_Relacion_ClienteProveedor] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Cabecera_Anexo' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE SGMS_Venta_Cabecera_Anexo" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] [datetime] NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[numeroDocumentoManual] [varchar](100) NULL," +
"[numeroPedidoCliente] [varchar](100) NULL," +
"[identicket] [varchar](100) NULL," +
"[seccion] [varchar](100) NULL," +
"[departamento] [varchar](100) NULL, " +
"CONSTRAINT[PK_SGMS_Venta_Cabecera_Anexo] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Cabecera_Anexo WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_Anexo_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera_Anexo CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_Anexo_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Cabecera_Anexo WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_Anexo_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera_Anexo CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_Anexo_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Cabecera_Anexo WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_Anexo_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera_Anexo CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_Anexo_GEN_Delegaciones] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Cabecera_Resumen' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Cabecera_Resumen]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] [datetime] NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[idImpuestoTipo] [bigint] NOT NULL," +
"[idImpuestoLinea] [bigint] NOT NULL," +
"[bruto][decimal](20,2) NOT NULL," +
"[descuentoProntoPago_Valor][decimal](20,2) NOT NULL," +
"[descuentoFinalFactura_Valor][decimal](20,2) NOT NULL," +
"[descuentoFinalAlbaran][decimal](20,2) NOT NULL," +
"[descuentoFinalAlbaran_Valor][decimal](20,2) NOT NULL," +
"[baseImponible][decimal](20,2) NOT NULL," +
"[impuesto_Porcentaje][decimal](20,2) NOT NULL," +
"[impuesto_Valor][decimal](20,2) NOT NULL," +
"[recargo_Porcentaje][decimal](20,2) NOT NULL," +
"[recargo_Valor][decimal](20,2) NOT NULL," +
"[total][decimal](20,2) NOT NULL," +
"[retencion_Porcentaje][decimal](20,2) NOT NULL," +
"[retencion_Valor][decimal](20,2) NOT NULL," +
"[retencion_Base][decimal](20,2) NOT NULL," +
"[idRetencionTipo] [bigint]  NULL," +
"[idRetencion] [bigint]  NULL," +
"[total_Final][decimal](20,2) NOT NULL, " +
"CONSTRAINT[PK_SGMS_Venta_Cabecera_Resumen] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC, " +
"[idImpuestoTipo] ASC, " +
" [idImpuestoLinea] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Cabecera_Resumen WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_Resumen_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera_Resumen CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_Resumen_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Cabecera_Resumen WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_Resumen_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera_Resumen CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_Resumen_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Cabecera_Resumen WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cabecera_Resumen_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Cabecera_Resumen CHECK CONSTRAINT [FK_SGMS_Venta_Cabecera_Resumen_GEN_Delegaciones] " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES[dbo].[GEN_ImpuestosTipos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] CHECK CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_ImpuestosTipos] " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES[dbo].[GEN_ImpuestosLineas] ([id]) " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] CHECK CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_ImpuestosLineas] " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES[dbo].[GEN_RetencionesTipos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] CHECK CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_RetencionesTipos] " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_Retenciones] FOREIGN KEY([idRetencion]) REFERENCES[dbo].[GEN_Retenciones] ([id]) " +
"ALTER TABLE [SGMS_Venta_Cabecera_Resumen] CHECK CONSTRAINT[FK_SGMS_Venta_Cabecera_Resumen_GEN_Retenciones] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Cobros' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Cobros]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] [datetime] NOT NULL," +
"[numeroCobro] [bigint] NOT NULL," +
"[tipoPeriodoGestion] [varchar](1) NOT NULL," +
"[documentoGestion_idVencimiento] [bigint] NULL," +
"[documentoGestion_idAlbaranCabecera] [bigint] NULL," +
"[documentoPeriodo_idTerminal] [bigint] NULL," +
"[documentoPeriodo_idCliente] [bigint] NULL," +
"[documentoPeriodo_idDelegacion] [bigint] NULL," +
"[documentoPeriodo_fechaHora] [varchar](20) NULL," +
"[documentoPeriodo_numeroDocumento] [bigint] NULL," +
"[observaciones] [varchar](100) NULL," +
"[fechaVencimientoTalon] [datetime] NULL," +
"[datosCobro] [varchar](20) NULL," +
"[idTipoPago] [bigint] NULL," +
"[idVendedor] [bigint] NOT NULL," +
"[importe][decimal](20,2) NOT NULL," +
"tipoAccion[varchar](1) NOT NULL," +
"guid[varchar](50) NOT NULL ," +
"CONSTRAINT[PK_SGMS_Venta_Cobros] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroCobro] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Delegaciones]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_VTA_Vencimientos] FOREIGN KEY([documentoGestion_idVencimiento])" +
"REFERENCES VTA_Vencimientos ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_VTA_Vencimientos]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_VTA_AlbaranesCabecera] FOREIGN KEY([documentoGestion_idAlbaranCabecera])" +
"REFERENCES VTA_AlbaranesCabecera ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_VTA_AlbaranesCabecera]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Terminales_2] FOREIGN KEY([documentoPeriodo_idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Terminales_2]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_MAE_Clientes_2] FOREIGN KEY([documentoPeriodo_idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_MAE_Clientes_2]" +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Delegaciones_2] FOREIGN KEY([documentoPeriodo_idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_GEN_Delegaciones_2]" +
"ALTER TABLE [SGMS_Venta_Cobros] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Cobros_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES[dbo].[MAE_TiposPagos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Cobros] CHECK CONSTRAINT[FK_SGMS_Venta_Cobros_MAE_TiposPagos] " +
"ALTER TABLE SGMS_Venta_Cobros WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Cobros_MAE_Vendedores] FOREIGN KEY([idVendedor])" +
"REFERENCES MAE_Vendedores ([id]) " +
"ALTER TABLE SGMS_Venta_Cobros CHECK CONSTRAINT [FK_SGMS_Venta_Cobros_MAE_Vendedores] " +
"END" +
" " +
"if not exists " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Lineas' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Lineas]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] Datetime NOT NULL," +
"[numeroDocumento]  [bigint] NOT NULL, " +
"[numeroLinea]  [int] NOT NULL, " +
"[idTipoCompraVenta] [bigint] NOT NULL, " +
"[idPedidoLinea] [bigint], " +
"[idArticulo] [bigint], " +
"[idArticuloComodin] [bigint], " +
"[descripcionArticuloComodin] [varchar](300), " +
"[idAlmacen] [bigint]  NOT NULL , " +
"[idUbicacion] [bigint], " +
"[cantidad] [decimal](14, 3) NOT NULL, " +
"[idEmbalaje] [bigint] NOT NULL, " +
"[relacion] [decimal](14, 3) NOT NULL, " +
"[operacion] [varchar](1), " +
"[segundaUnidad_Precio_Cantidad_SegundaUnidad] [int], " +
"[segundaUnidad_relacion] [decimal](14, 3), " +
"[segundaUnidad_idEmbalaje] [bigint], " +
"[segundaUnidad_cantidad][decimal](20, 3), " +
"[idNomenclaturaPrecio] [bigint] NOT NULL, " +
"[precio] [decimal](20, 3) NOT NULL, " +
"[numeroRedondeo] [int], " +
"[descuentoGeneral] [decimal](18, 2), " +
"[importe] [decimal](18, 3), " +
"[idImpuestoTipo] [bigint], " +
"[idTerminal_Padre] [bigint], " +
"[idCliente_Padre] [bigint], " +
"[idDelegacion_Padre] [bigint], " +
"[fechaHora_Padre] Datetime NULL , " +
"[numeroDocumento_Padre] [bigint], " +
"[numeroLinea_Padre] [int], " +
"[embalajePrincipalDelArticulo_idEmbalaje] [bigint] NOT NULL, " +
"[embalajePrincipalDelArticulo_relacion] [decimal](14, 3) NOT NULL, " +
"[embalajePrincipalDelArticulo_operacion] [varchar](1), " +
"[embalajePrincipalDelArticulo_precio] [decimal](20, 3) NOT NULL, " +
"[embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] [int], " +
"[embalajePrincipalDelArticulo_segundaUnidad_relacion] [decimal](14, 3), " +
"[embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] [bigint], " +
"[idRetencionTipo] [bigint], " +
"CONSTRAINT[PK_SGMS_Venta_Lineas] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC," +
"[numeroLinea] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Lineas WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Lineas WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Lineas WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Delegaciones] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES[dbo].[GEN_TiposCompraVenta] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_TiposCompraVenta] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea]) REFERENCES[dbo].[VTA_PedidosLineas] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_VTA_PedidosLineas] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES[dbo].[MAE_Articulos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Articulos] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin]) REFERENCES[dbo].[MAE_ArticulosComodin] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_ArticulosComodin] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_Almacenes] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES[dbo].[MAE_Ubicaciones] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Ubicaciones] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes_2] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES[dbo].[MAE_NomenclaturasPrecios] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_NomenclaturasPrecios] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES[dbo].[GEN_ImpuestosTipos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_ImpuestosTipos] " +
"ALTER TABLE SGMS_Venta_Lineas WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Terminales_2] FOREIGN KEY([idTerminal_Padre])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Terminales_2] " +
"ALTER TABLE SGMS_Venta_Lineas WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_MAE_Clientes_2] FOREIGN KEY([idCliente_Padre])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_MAE_Clientes_2]" +
"ALTER TABLE SGMS_Venta_Lineas WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Delegaciones_2] FOREIGN KEY([idDelegacion_Padre])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_GEN_Delegaciones_2] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes_3] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_MAE_Embalajes_4] " +
"ALTER TABLE [SGMS_Venta_Lineas] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES[dbo].[GEN_RetencionesTipos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_GEN_RetencionesTipos] " +
"END" +
" " +
"IF NOT EXISTS " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Lineas_Comentarios' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Lineas_Comentarios]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] Datetime NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[numeroLinea] [int] NOT NULL," +
"[numeroComentario] [int] NOT NULL," +
"[comentario] [varchar](500) NOT NULL," +
"[mostrarImpresion] [bit]," +
"CONSTRAINT[PK_SGMS_Venta_Lineas_Comentarios] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC," +
"[numeroLinea] ASC," +
"[numeroComentario] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Lineas_Comentarios WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_Comentarios_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_Comentarios CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_Comentarios_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Lineas_Comentarios WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_Comentarios_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_Comentarios CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_Comentarios_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Lineas_Comentarios WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_Comentarios_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_Comentarios CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_Comentarios_GEN_Delegaciones] " +
"END" +
" " +
"IF NOT EXISTS " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Lineas_TarifasPromociones' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Lineas_TarifasPromociones]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] Datetime NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[numeroLinea] [int] NOT NULL," +
"[numeroTarifaPromocion] [int] NOT NULL," +
"[codigo] [varchar](10)    NOT NULL," +
"[descripcion] [varchar](100)   NOT NULL," +
"[descuento_1] [decimal] (18, 2)," +
"[descuento_2]  [decimal] (18, 2)," +
"[descuento_3]  [decimal] (18, 2)," +
"[descuento_4]  [decimal] (18, 2)," +
"[descuento_5]  [decimal] (18, 2)," +
"[incremento]  [decimal] (18, 2)," +
"[numeroRedondeo] [int]," +
"[tipo] [int] NOT NULL," +
"[precioFijoDinamico] [int] NOT NULL," +
"[precio]  [decimal] (18, 2)," +
"[idNomenclaturaPrecio] [bigint]," +
"[descuentoMoneda] [decimal] (18, 2)," +
"[AB_Cantidad_A]  [decimal] (18, 2)," +
"[AB_Cantidad_B]  [decimal] (18, 2)," +
"[AB_Porcentaje]  [decimal] (18, 2)," +
"[AB_idArticulo] [bigint]," +
"[AB_idEmbalaje] [bigint]," +
"[AB_Cancelado] [bit]," +
"[orden] [int] NOT NULL," +
"[mensaje_Error] [varchar](500)," +
"[desactivado] [bit]," +
"[noAplicarTarifa] [bit]," +
"[aplicadaEnLinea] [bit], " +
"CONSTRAINT[PK_SGMS_Venta_Lineas_TarifasPromociones] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC," +
"[numeroLinea] ASC," +
"[numeroTarifaPromocion] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_GEN_Delegaciones] " +
"ALTER TABLE [SGMS_Venta_Lineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES[dbo].[MAE_NomenclaturasPrecios] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas_TarifasPromociones] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_NomenclaturasPrecios] " +
"ALTER TABLE [SGMS_Venta_Lineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES[dbo].[MAE_Articulos] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas_TarifasPromociones] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_Articulos] " +
"ALTER TABLE [SGMS_Venta_Lineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_Embalajes] FOREIGN KEY([AB_idEmbalaje]) REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas_TarifasPromociones] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_TarifasPromociones_MAE_Embalajes] " +
"END" +
" " +
"IF NOT EXISTS " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Lineas_TarifasPromociones_Condicionantes' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Lineas_TarifasPromociones_Condicionantes]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] Datetime NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[numeroLinea] [int] NOT NULL," +
"[numeroTarifaPromocion] [int] NOT NULL," +
"[numeroTarifaPromocionCondicionante] [int] NOT NULL," +
"[cantidad_Desde_Operador] [varchar](1)," +
"[cantidad_Desde_Valor] [decimal](18, 2)," +
"[cantidad_Hasta_Operador] [varchar](1)," +
"[cantidad_Hasta_Valor] [decimal](18, 2)," +
"[condicionante_Y_O] [int]," +
"[importe_Desde_Operador] [varchar](1)," +
"[importe_Desde_Valor] [decimal](18, 2)," +
"[importe_Hasta_Operador] [varchar](1)," +
"[importe_Hasta_Valor] [decimal](18, 2) , " +
"CONSTRAINT[PK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC," +
"[numeroLinea] ASC," +
"[numeroTarifaPromocion] ASC ," +
"[numeroTarifaPromocionCondicionante] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones_Condicionantes WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones_Condicionantes CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones_Condicionantes WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones_Condicionantes CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones_Condicionantes WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_TarifasPromociones_Condicionantes CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_TarifasPromociones_Condicionantes_GEN_Delegaciones] " +
"END" +
" " +
"IF NOT EXISTS " +
"( " +
"SELECT * " +
"FROM INFORMATION_SCHEMA.TABLES " +
"WHERE TABLE_NAME = 'SGMS_Venta_Lineas_Trazabilidad' " +
") " +
"BEGIN" +
" " +
"CREATE TABLE [SGMS_Venta_Lineas_Trazabilidad]" +
"( " +
"[idTerminal] [bigint] NOT NULL," +
"[idCliente] [bigint] NOT NULL," +
"[idDelegacion] [bigint] NOT NULL," +
"[fechaHora] Datetime NOT NULL," +
"[numeroDocumento] [bigint] NOT NULL," +
"[numeroLinea] [int] NOT NULL," +
"[numeroTrazabilidad]  [int] NOT NULL," +
"[idArticulo_Trazabilidad] [bigint] NOT NULL," +
"[cantidad] [decimal] (14, 3) NOT NULL, " +
"[segundaUnidad_cantidad] [decimal](20, 3), " +
"CONSTRAINT[PK_SGMS_Venta_Lineas_Trazabilidad] PRIMARY KEY CLUSTERED " +
"( " +
"[idTerminal] ASC," +
"[idCliente] ASC," +
"[idDelegacion] ASC," +
"[fechaHora] ASC," +
"[numeroDocumento] ASC," +
"[numeroLinea] ASC," +
"[numeroTrazabilidad] ASC " +
")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
") ON[PRIMARY]" +
"ALTER TABLE SGMS_Venta_Lineas_Trazabilidad WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_Trazabilidad_GEN_Terminales] FOREIGN KEY([idTerminal])" +
"REFERENCES GEN_Terminales ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_Trazabilidad CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_Trazabilidad_GEN_Terminales] " +
"ALTER TABLE SGMS_Venta_Lineas_Trazabilidad WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_Trazabilidad_MAE_Clientes] FOREIGN KEY([idCliente])" +
"REFERENCES MAE_Clientes ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_Trazabilidad CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_Trazabilidad_MAE_Clientes]" +
"ALTER TABLE SGMS_Venta_Lineas_Trazabilidad WITH CHECK ADD CONSTRAINT [FK_SGMS_Venta_Lineas_Trazabilidad_GEN_Delegaciones] FOREIGN KEY([idDelegacion])" +
"REFERENCES GEN_Delegaciones ([id]) " +
"ALTER TABLE SGMS_Venta_Lineas_Trazabilidad CHECK CONSTRAINT [FK_SGMS_Venta_Lineas_Trazabilidad_GEN_Delegaciones] " +
"ALTER TABLE [SGMS_Venta_Lineas_Trazabilidad] WITH CHECK ADD CONSTRAINT[FK_SGMS_Venta_Lineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES[dbo].[MAE_Articulos_Trazabilidad] ([id]) " +
"ALTER TABLE [SGMS_Venta_Lineas_Trazabilidad] CHECK CONSTRAINT[FK_SGMS_Venta_Lineas_Trazabilidad_MAE_Articulos_Trazabilidad] " +
"END ";
    }
}
