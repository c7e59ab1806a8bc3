/*
 * Holds, as public static fields, a version marker in two forms and one T-SQL batch for SQL
 * Server. The batch adds payroll and cash-forecast tables and registers their options and
 * permissions. It first creates ten tables, each inside an IF NOT EXISTS test on
 * INFORMATION_SCHEMA.TABLES, in an order where every table exists before any foreign key that
 * points at it. It then inserts option, option-detail and permission rows for ten options, with
 * each group guarded by a lookup in PRV_Opciones only. Because of those guards, a second run
 * against the same database skips tables and options that are already present instead of failing
 * on duplicates.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Every member is static, so no instance is needed to reach the data. The four fields are
    /// public and not readonly, so any code in the process can read or reassign them, and every
    /// reader sees the same shared values.
    /// </summary>
    public class Scripts_Version_1107
    {
        public static Version G_VRS_VERSION = new Version("1.1.0.7");
        public static long G_LNG_VERSION = 1107;
        /// <summary>
        /// Integer set to 0 alongside the version pair; the script text below does not refer to it.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// A verbatim string, so line breaks and SQL single-quoted literals pass through unchanged.
        /// Later blocks need earlier tables: PER_NominasRemesasLinea references
        /// PER_NominasRemesasCabecera and PER_NominasVencimientos, PER_NominasPagos references
        /// PER_NominasRemesasLinea, and PRE_Previsiones comes last. Referenced tables not created
        /// here, such as GEN_Empresas, MAE_Tesorerias, CTA_PredefinidosCabeceras, VTA_Cobros and
        /// MAE_CuentasBancariasSEPA_Pagos, must already exist or the ALTER TABLE steps fail. Each
        /// key is added WITH CHECK on a new, empty table and then enabled; nullable key columns
        /// accept NULL. Options get permission ids 1 to 8, except PER_NOMINAREMESASLINEA (1, 2 and
        /// 4, parent PER_NOMINAREMESASCABECERA, mostrable_Arbol 0) and PRE_SALDOINICIAL (1, 2, 4,
        /// 6, 7 and 8).
        /// </summary>
        public static string G_STR_SCRIPT =

@" IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PER_Nominas'  
				)  
				BEGIN  
				CREATE TABLE PER_Nominas  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[codigo] [bigint] NOT NULL,  
				[idEmpresa] [bigint] NOT NULL,  
				[idEmpleado] [bigint] NOT NULL,  
				[idDelegacion][bigint] NOT NULL,  
				[idFormaPago][bigint] NOT NULL,  
				[idPredefinidoCabecera][bigint] NULL,  
				[fecha][datetime] NOT NULL,  
				[bruto] [decimal] (18,2) NULL,  
				[retencionSeguridadSocial] [decimal] (18,2) NULL,  
				[retencionIRPF] [decimal] (18,2) NULL,  
				[embargos] [decimal] (18,2) NULL,  
				[indemnizacion] [decimal] (18,2) NULL,  
				[anticipos] [decimal] (18,2) NULL,  
				[enEspecie] [decimal] (18,2) NULL,  
				[otrasRetenciones] [decimal] (18,2) NULL,  
				[dietasExentasIRPF] [decimal] (18,2) NULL,  
				[estado][varchar] (1) NOT NULL,  
				[fechaBorrado] [datetime]NULL,  
		 
				CONSTRAINT[PK_PER_Nominas] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PER_Nominas WITH CHECK ADD CONSTRAINT [FK_PER_Nominas_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES GEN_Empresas ([id])  
				ALTER TABLE PER_Nominas CHECK CONSTRAINT [FK_PER_Nominas_GEN_Empresas]  

				ALTER TABLE PER_Nominas WITH CHECK ADD CONSTRAINT [FK_PER_Nominas_MAE_Empleados] FOREIGN KEY([idEmpleado])REFERENCES MAE_Empleados ([id])  
				ALTER TABLE PER_Nominas CHECK CONSTRAINT [FK_PER_Nominas_MAE_Empleados]  

				ALTER TABLE PER_Nominas WITH CHECK ADD CONSTRAINT [FK_PER_Nominas_GEN_Delegaciones] FOREIGN KEY([idDelegacion])REFERENCES GEN_Delegaciones ([id])  
				ALTER TABLE PER_Nominas CHECK CONSTRAINT [FK_PER_Nominas_GEN_Delegaciones]  

				ALTER TABLE PER_Nominas WITH CHECK ADD CONSTRAINT [FK_PER_Nominas_MAE_FormasPago] FOREIGN KEY([idFormaPago])REFERENCES MAE_FormasPago ([id])  
				ALTER TABLE PER_Nominas CHECK CONSTRAINT [FK_PER_Nominas_MAE_FormasPago]  

				ALTER TABLE PER_Nominas WITH CHECK ADD CONSTRAINT [FK_PER_Nominas_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera])REFERENCES CTA_PredefinidosCabeceras ([id])  
				ALTER TABLE PER_Nominas CHECK CONSTRAINT [FK_PER_Nominas_CTA_PredefinidosCabeceras]  
				END 

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PER_NominasVencimientos'  
				)  
				BEGIN  
				CREATE TABLE PER_NominasVencimientos  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[codigo] [bigint] NOT NULL,  
				[observaciones] [varchar](250) NOT NULL,  
				[idNomina] [bigint]NOT NULL,  
				[importe][decimal](18, 2) NOT NULL,  
				[fechaVencimiento] [datetime]NOT NULL,  
				[idTesoreria] [bigint]NULL,  
				[estado][varchar] (1) NOT NULL,  
				[fechaBorrado] [datetime]NULL,  
		 
				CONSTRAINT[PK_PER_NominasVencimientos] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PER_NominasVencimientos WITH CHECK ADD CONSTRAINT [FK_PER_NominasVencimientos_PER_Nominas] FOREIGN KEY([idNomina])REFERENCES PER_Nominas ([id])  
				ALTER TABLE PER_NominasVencimientos CHECK CONSTRAINT [FK_PER_NominasVencimientos_PER_Nominas]  

				ALTER TABLE PER_NominasVencimientos WITH CHECK ADD CONSTRAINT [FK_PER_NominasVencimientos_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PER_NominasVencimientos CHECK CONSTRAINT [FK_PER_NominasVencimientos_MAE_Tesorerias]  
				END 

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PER_NominasRemesasCabecera'  
				)  
				BEGIN  
				CREATE TABLE PER_NominasRemesasCabecera  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[codigo] [bigint] NOT NULL,  
				[idEmpresa] [bigint] NOT NULL,  
				[idDelegacion] [bigint] NOT NULL,  
				[idTesoreria] [bigint] NOT NULL,  
				[idPredefinidoCabecera_Remesa] [bigint] NULL,  
				[idPredefinidoCabecera_Pago] [bigint] NULL,  
				[observaciones] [varchar](250) NULL,  
				[fecha][datetime] NOT NULL,  
				[negociar] [bit]NULL,  
				[fechaPagos][datetime]NULL,  
				[fechaContable][datetime]NULL,  
				[envio_Bloqueado][bit]NULL,  
				[pago_Bloqueado][bit]NULL,  
				[importe][decimal](18, 2) NOT NULL,  
				[importeOSSA][decimal](18, 2) NOT NULL,  
				[fechaEnvioFichero][datetime] NULL,  
				[norma_Tipo][int] NOT NULL,  
				[norma_TipoFecha][int] NULL,  
				[norma_DetalleCargo][int] NULL,  
				[estado] [varchar] (1) NOT NULL,  
				[fechaBorrado] [datetime]NULL,  
		 
				CONSTRAINT[PK_PER_NominasRemesasCabecera] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PER_NominasRemesasCabecera WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES GEN_Empresas ([id])  
				ALTER TABLE PER_NominasRemesasCabecera CHECK CONSTRAINT [FK_PER_NominasRemesasCabecera_GEN_Empresas]  

				ALTER TABLE PER_NominasRemesasCabecera WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion])REFERENCES GEN_Delegaciones ([id])  
				ALTER TABLE PER_NominasRemesasCabecera CHECK CONSTRAINT [FK_PER_NominasRemesasCabecera_GEN_Delegaciones]  

				ALTER TABLE PER_NominasRemesasCabecera WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasCabecera_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PER_NominasRemesasCabecera CHECK CONSTRAINT [FK_PER_NominasRemesasCabecera_MAE_Tesorerias]  

				ALTER TABLE PER_NominasRemesasCabecera WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasCabecera_CTA_PredefinidosCabeceras_R] FOREIGN KEY([idPredefinidoCabecera_Remesa])REFERENCES CTA_PredefinidosCabeceras ([id])  
				ALTER TABLE PER_NominasRemesasCabecera CHECK CONSTRAINT [FK_PER_NominasRemesasCabecera_CTA_PredefinidosCabeceras_R]  

				ALTER TABLE PER_NominasRemesasCabecera WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasCabecera_CTA_PredefinidosCabeceras_P] FOREIGN KEY([idPredefinidoCabecera_Pago])REFERENCES CTA_PredefinidosCabeceras ([id])  
				ALTER TABLE PER_NominasRemesasCabecera CHECK CONSTRAINT [FK_PER_NominasRemesasCabecera_CTA_PredefinidosCabeceras_P]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PER_NominasRemesasLinea'  
				)  
				BEGIN  
				CREATE TABLE PER_NominasRemesasLinea  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[idNominaRemesaCabecera][bigint] NOT NULL,  
				[idNominaVencimiento][bigint]NOT NULL,  
				[idCuentaBancariaSEPA_Pago] [bigint]NULL,  
				[importe][decimal](18, 2) NOT NULL,  
				[concepto] [varchar](5000) NOT NULL,  
				[posicion] [int] NOT NULL,  
				[bloqueado] [bit]NOT NULL,  
				[fechaBorrado] [datetime]NULL,  
				[tipoPago] [int] NOT NULL,  
				[prioridad] [int] NULL,  
				[gastos] [int] NULL,  
				[transferencia_MismoDia] [bit] NOT NULL,  
				[tipoCheque] [int]  NULL,  
				[cruzado] [int]  NULL,  
				[carta] [int]  NULL,  
				[tipoEntrega] [int]  NULL,                
		 
				CONSTRAINT[PK_PER_NominasRemesasLinea] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PER_NominasRemesasLinea WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasLinea_PER_NominasRemesasCabecera] FOREIGN KEY([idNominaRemesaCabecera])REFERENCES PER_NominasRemesasCabecera ([id])  
				ALTER TABLE PER_NominasRemesasLinea CHECK CONSTRAINT [FK_PER_NominasRemesasLinea_PER_NominasRemesasCabecera]  

				ALTER TABLE PER_NominasRemesasLinea WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasLinea_PER_NominasVencimientos] FOREIGN KEY([idNominaVencimiento])REFERENCES PER_NominasVencimientos ([id])  
				ALTER TABLE PER_NominasRemesasLinea CHECK CONSTRAINT [FK_PER_NominasRemesasLinea_PER_NominasVencimientos]  

				ALTER TABLE PER_NominasRemesasLinea WITH CHECK ADD CONSTRAINT [FK_PER_NominasRemesasLinea_MAE_CuentasBancariasSEPA_Pagos] FOREIGN KEY([idCuentaBancariaSEPA_Pago])REFERENCES MAE_CuentasBancariasSEPA_Pagos ([id])  
				ALTER TABLE PER_NominasRemesasLinea CHECK CONSTRAINT [FK_PER_NominasRemesasLinea_MAE_CuentasBancariasSEPA_Pagos]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PER_NominasPagos'  
				)  
				BEGIN  
				CREATE TABLE PER_NominasPagos  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[codigo] [bigint] NOT NULL,  
				[idNominaVencimiento][bigint] NOT NULL,  
				[fecha] [datetime]NOT NULL,  
				[idTesoreria] [bigint]NULL,  
				[observaciones][varchar](250) NULL,  
				[idClaveAnalitica][bigint]NULL,  
				[idPredefinidoCabecera_Pago][bigint]NULL,  
				[importe][decimal](18, 2) NOT NULL,  
				[idNominaRemesaLinea] [bigint]NULL,  
				[estado][varchar] (1) NOT NULL,  
				[fechaBorrado] [datetime]NULL,  
				[confirmado][datetime]NULL,  
		 
				CONSTRAINT[PK_PER_NominasPagos] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PER_NominasPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasPagos_PER_NominasVencimientos] FOREIGN KEY([idNominaVencimiento])REFERENCES PER_NominasVencimientos ([id])  
				ALTER TABLE PER_NominasPagos CHECK CONSTRAINT [FK_PER_NominasPagos_PER_NominasVencimientos]  

				ALTER TABLE PER_NominasPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasPagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PER_NominasPagos CHECK CONSTRAINT [FK_PER_NominasPagos_MAE_Tesorerias]  

				ALTER TABLE PER_NominasPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasPagos_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])REFERENCES CTA_ClavesAnaliticas ([id])  
				ALTER TABLE PER_NominasPagos CHECK CONSTRAINT [FK_PER_NominasPagos_CTA_ClavesAnaliticas]  

				ALTER TABLE PER_NominasPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasPagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Pago])REFERENCES CTA_PredefinidosCabeceras ([id])  
				ALTER TABLE PER_NominasPagos CHECK CONSTRAINT [FK_PER_NominasPagos_CTA_PredefinidosCabeceras]  

				ALTER TABLE PER_NominasPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasPagos_PER_NominasRemesasLinea] FOREIGN KEY([idNominaRemesaLinea])REFERENCES PER_NominasRemesasLinea ([id])  
				ALTER TABLE PER_NominasPagos CHECK CONSTRAINT [FK_PER_NominasPagos_PER_NominasRemesasLinea]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PER_NominasDevolucionesPagos'  
				)  
				BEGIN  
				CREATE TABLE PER_NominasDevolucionesPagos  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[codigo] [bigint] NOT NULL,  
				[idNominaCobro][bigint] NOT NULL,  
				[fecha] [datetime]NOT NULL,  
				[idTesoreria] [bigint]NULL,  
				[observaciones][varchar](250) NULL,  
				[idClaveAnalitica][bigint]NULL,  
				[idPredefinidoCabecera_DevolucionPago][bigint]NULL,  
				[importe][decimal](18, 2) NOT NULL,  
				[estado][varchar] (1) NOT NULL,  
				[fechaBorrado] [datetime]NULL,  
				[confirmado][datetime]NULL,  
		 
				CONSTRAINT[PK_PER_NominasDevolucionesPagos] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PER_NominasDevolucionesPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasDevolucionesPagos_PER_NominasPagos] FOREIGN KEY([idNominaCobro])REFERENCES PER_NominasPagos ([id])  
				ALTER TABLE PER_NominasDevolucionesPagos CHECK CONSTRAINT [FK_PER_NominasDevolucionesPagos_PER_NominasPagos]  

				ALTER TABLE PER_NominasDevolucionesPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasDevolucionesPagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PER_NominasDevolucionesPagos CHECK CONSTRAINT [FK_PER_NominasDevolucionesPagos_MAE_Tesorerias]  

				ALTER TABLE PER_NominasDevolucionesPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasDevolucionesPagos_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])REFERENCES CTA_ClavesAnaliticas ([id])  
				ALTER TABLE PER_NominasDevolucionesPagos CHECK CONSTRAINT [FK_PER_NominasDevolucionesPagos_CTA_ClavesAnaliticas]  

				ALTER TABLE PER_NominasDevolucionesPagos WITH CHECK ADD CONSTRAINT [FK_PER_NominasDevolucionesPagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_DevolucionPago])REFERENCES CTA_PredefinidosCabeceras ([id])  
				ALTER TABLE PER_NominasDevolucionesPagos CHECK CONSTRAINT [FK_PER_NominasDevolucionesPagos_CTA_PredefinidosCabeceras]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PRE_SaldosIniciales'  
				)  
				BEGIN  
				CREATE TABLE PRE_SaldosIniciales  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[idTesoreria] [bigint] NOT NULL,  
				[saldo] [decimal] (18,4) NOT NULL,  
				[fecha] datetime NOT NULL,  
				[fechaBorrado] datetime NULL,  
		 
				CONSTRAINT[PK_PRE_SaldosIniciales] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PRE_SaldosIniciales WITH CHECK ADD CONSTRAINT [FK_PRE_SaldosIniciales_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PRE_SaldosIniciales CHECK CONSTRAINT [FK_PRE_SaldosIniciales_MAE_Tesorerias]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PRE_PrevisionesAuxiliares'  
				)  
				BEGIN  
				CREATE TABLE PRE_PrevisionesAuxiliares  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[idTesoreria] [bigint] NOT NULL,  
				[importe] [decimal] (18,4) NOT NULL,  
				[tipo] [int] NOT NULL,  
				[fecha] datetime NOT NULL,  
				[estado] varchar (1) NOT NULL,  
				[fechaBorrado] datetime NULL,  
		 
				CONSTRAINT[PK_PRE_PrevisionesAuxiliares] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PRE_PrevisionesAuxiliares WITH CHECK ADD CONSTRAINT [FK_PRE_PrevisionesAuxiliares_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PRE_PrevisionesAuxiliares CHECK CONSTRAINT [FK_PRE_PrevisionesAuxiliares_MAE_Tesorerias]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PRE_PrevisionesAuxiliaresCobrosPagos'  
				)  
				BEGIN  
				CREATE TABLE PRE_PrevisionesAuxiliaresCobrosPagos  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[idTesoreria] [bigint] NOT NULL,  
				[importe] [decimal] (18,4) NOT NULL,  
				[tipo] [int] NOT NULL,  
				[fecha] datetime NOT NULL,  
				[estado] varchar (1) NOT NULL,  
				[fechaBorrado] datetime NULL,  
		 
				CONSTRAINT[PK_PRE_PrevisionesAuxiliaresCobrosPagos] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PRE_PrevisionesAuxiliaresCobrosPagos WITH CHECK ADD CONSTRAINT [FK_PRE_PrevisionesAuxiliaresCobrosPagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PRE_PrevisionesAuxiliaresCobrosPagos CHECK CONSTRAINT [FK_PRE_PrevisionesAuxiliaresCobrosPagos_MAE_Tesorerias]  
				END  

				IF not exists  
				(  
				    SELECT *  
				    FROM INFORMATION_SCHEMA.TABLES  
				    WHERE TABLE_NAME = 'PRE_Previsiones'  
				)  
				BEGIN  

				CREATE TABLE PRE_Previsiones  
				(  
				[id] [bigint] IDENTITY (1,1) NOT NULL,  
				[importe] [decimal] (18,4) NOT NULL,  
				[fecha] datetime NOT NULL,                
				[idTesoreria] [bigint] NULL,  
				[idVencimiento_Venta] [bigint] NULL,  
				[idCobro_Venta] [bigint] NULL,  
				[idVencimiento_Compra] [bigint] NULL,  
				[idPago_Compra] [bigint] NULL,  
				[idNominaVencimiento_Nomina] [bigint] NULL,  
				[idNominaPago_Nomina] [bigint] NULL,  
				[idPrevisionAuxiliar_Venta] [bigint] NULL,  
				[idPrevisionAuxiliarCobroPago_Venta] [bigint] NULL,  
				[idPrevisionAuxiliar_Compra] [bigint] NULL,  
				[idPrevisionAuxiliarCobroPago_Compra] [bigint] NULL,  
				[idPrevisionAuxiliar_Nomina] [bigint] NULL,  
				[idPrevisionAuxiliarCobroPago_Nomina] [bigint] NULL,  
				[concepto] [text] NULL,  
				[fechaBorrado] datetime NULL,  
		 
				CONSTRAINT[PK_PRE_Previsiones] PRIMARY KEY CLUSTERED  
				(  
				[id] ASC  
				)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
				) ON[PRIMARY]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES MAE_Tesorerias ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_MAE_Tesorerias]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_VTA_Vencimientos] FOREIGN KEY([idVencimiento_Venta])REFERENCES VTA_Vencimientos ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_VTA_Vencimientos]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_VTA_Cobros] FOREIGN KEY([idCobro_Venta])REFERENCES VTA_Cobros ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_VTA_Cobros]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PER_NominasVencimientos] FOREIGN KEY([idNominaVencimiento_Nomina])REFERENCES PER_NominasVencimientos ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PER_NominasVencimientos]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PER_NominasPagos] FOREIGN KEY([idNominaPago_Nomina])REFERENCES PER_NominasPagos ([id])    
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PER_NominasPagos]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliares_V] FOREIGN KEY([idPrevisionAuxiliar_Venta])REFERENCES PRE_PrevisionesAuxiliares ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliares_V]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliaresCobrosPagos_V] FOREIGN KEY([idPrevisionAuxiliarCobroPago_Venta])REFERENCES PRE_PrevisionesAuxiliaresCobrosPagos ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliaresCobrosPagos_V]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliares_C] FOREIGN KEY([idPrevisionAuxiliar_Compra])REFERENCES PRE_PrevisionesAuxiliares ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliares_C]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliaresCobrosPagos_C] FOREIGN KEY([idPrevisionAuxiliarCobroPago_Compra])REFERENCES PRE_PrevisionesAuxiliaresCobrosPagos ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliaresCobrosPagos_C]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliares_N] FOREIGN KEY([idPrevisionAuxiliar_Nomina])REFERENCES PRE_PrevisionesAuxiliares ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliares_N]  

				ALTER TABLE PRE_Previsiones WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliaresCobrosPagos_N] FOREIGN KEY([idPrevisionAuxiliarCobroPago_Nomina])REFERENCES PRE_PrevisionesAuxiliaresCobrosPagos ([id])  
				ALTER TABLE PRE_Previsiones CHECK CONSTRAINT [FK_PRE_Previsiones_PRE_PrevisionesAuxiliaresCobrosPagos_N]  
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINA'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PER_NOMINA','Nominas','Nomina','Nominas','Nomina', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PER_NOMINA','Selsaro_Personal','Nominas',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINA',8, NULL,NULL,1)  
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINAVENCIMIENTO'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PER_NOMINAVENCIMIENTO','Vencimientos','Vencimiento','Vencimientos','Vencimiento', 'codigo')  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PER_NOMINAVENCIMIENTO','Selsaro_Personal','Vencimientos',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAVENCIMIENTO',8, NULL,NULL,1)  
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINACOBRO'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PER_NOMINACOBRO','Cobros','Cobro','Cobros','Cobro', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PER_NOMINACOBRO','Selsaro_Personal','Cobros',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINACOBRO',8, NULL,NULL,1)  
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINADEVOLUCION'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PER_NOMINADEVOLUCION','Devoluciones','Devolución','Devoluciones','Devolución', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PER_NOMINADEVOLUCION','Selsaro_Personal','Devoluciones',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINADEVOLUCION',8, NULL,NULL,1)  
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINAREMESASCABECERA'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PER_NOMINAREMESASCABECERA','Remesas nominas','Remesa nomina','Remesas nominas','Remesa nomina', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PER_NOMINAREMESASCABECERA','Selsaro_Personal','Remesas nominas',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASCABECERA',8, NULL,NULL,1)  
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINAREMESASLINEA'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PER_NOMINAREMESASLINEA','Remesas lineas nominas','Remesa linea nomina','Remesas lineas nominas','Remesa linea nomina', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PER_NOMINAREMESASLINEA','Selsaro_Personal','Remesas lineas nomina',0,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASLINEA',1, NULL,'PER_NOMINAREMESASCABECERA',1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASLINEA',2, NULL,'PER_NOMINAREMESASCABECERA',1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PER_NOMINAREMESASLINEA',4, NULL,'PER_NOMINAREMESASCABECERA',1)  
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PRE_SALDOINICIAL'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PRE_SALDOINICIAL','Inicio previsiones','Inicio previsión','Inicio previsiones','Inicio previsión', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PRE_SALDOINICIAL','Selsaro_Previsiones','Inicio previsiones',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_SALDOINICIAL',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_SALDOINICIAL',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_SALDOINICIAL',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_SALDOINICIAL',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_SALDOINICIAL',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_SALDOINICIAL',8, NULL,NULL,1)   
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PRE_PREVISIONAUXILIAR'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PRE_PREVISIONAUXILIAR','Previsiones auxiliares','Previsión auxiliar','Previsiones auxiliares','Previsión auxiliar', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PRE_PREVISIONAUXILIAR','Selsaro_Previsiones','Previsiones auxiliares',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIAR',8, NULL,NULL,1)   
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PRE_PREVISIONAUXILIARCOBROPAGO'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PRE_PREVISIONAUXILIARCOBROPAGO','Previsiones auxiliares c/p','Previsión auxiliar c/p','Previsiones auxiliares c/p','Previsión auxiliar c/p', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PRE_PREVISIONAUXILIARCOBROPAGO','Selsaro_Previsiones','Previsiones auxiliares cobros/pagos',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISIONAUXILIARCOBROPAGO',8, NULL,NULL,1)       
		 
				END 

				IF not exists  
				(  
						SELECT * FROM PRV_Opciones WHERE opcion = 'PRE_PREVISION'  
				)  
				BEGIN           
						INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  
								VALUES('PRE_PREVISION','Previsiones ','Previsión','Previsiones','Previsión', null)  
						INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)  
								VALUES('PRE_PREVISION','Selsaro_Previsiones','Previsiones',1,GETDATE()) 

						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',1, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',2, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',3, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',4, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',5, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',6, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',7, NULL,NULL,1)  
						INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  
						VALUES('PRE_PREVISION',8, NULL,NULL,1)         
				END ";
    }
}
