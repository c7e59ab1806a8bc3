/*
 * Reshapes sales tables with one T-SQL script stored as a static string, next to the version it
 * belongs to. It drops descuentoFinalFactura from VTA_AlbaranesCabecera and
 * descuentoFinalFactura_Valor from VTA_AlbaranesCabecera_Resumen, which discards the values held
 * there; nothing copies them to the invoice columns of the same names. It then adds a series of
 * nullable columns to VTA_FacturasCabecera, several with a foreign key, and creates three child
 * tables keyed to VTA_FacturasCabecera. Each change sits behind an INFORMATION_SCHEMA test of its
 * column or table name, so a rerun skips whatever already exists and adds only what is missing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Each foreign-keyed column is added in the same IF block as its constraint. The column is
    /// created NULL, so every existing invoice row holds NULL there and passes the WITH CHECK
    /// validation, which does not test NULL keys; the following CHECK CONSTRAINT leaves the key
    /// enabled. Because the whole block is skipped once the column exists, a column that already
    /// exists without its constraint does not get one here. The five keys to MAE_Vendedores carry
    /// the suffixes _1 to _5 because constraint names must be unique within a schema.
    /// </summary>
    public class Scripts_Version_1171
    {
        /// <summary>
        /// Parses to Major 1, Minor 1, Build 7, Revision 1, one Revision above
        /// Scripts_Version_1170.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.7.1");
        public static long G_LNG_VERSION = 1171;
        /// <summary>
        /// The same value 0 as the other version scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each of the three new tables has a bigint IDENTITY primary key and a NOT NULL
        /// idFacturaCabecera whose key to VTA_FacturasCabecera uses ON DELETE CASCADE, so deleting
        /// an invoice header also deletes its Anexos, DatosViaje and Resumen rows. The Resumen keys
        /// to GEN_ImpuestosTipos and GEN_ImpuestosLineas have no cascade, so a tax type or tax line
        /// still named by a summary row cannot be deleted. All Resumen amounts are NOT NULL
        /// decimal(18,2): up to 16 digits before the point and 2 after. Scripts_Version_1173 later
        /// drops idRelacionClienteProveedor and four of the Anexos columns.
        /// </summary>
        public static string G_STR_SCRIPT =
       @"IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='descuentoFinalFactura' AND TABLE_NAME = 'VTA_AlbaranesCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_AlbaranesCabecera] DROP COLUMN [descuentoFinalFactura] 
         END

         IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='descuentoFinalFactura_Valor' AND TABLE_NAME = 'VTA_AlbaranesCabecera_Resumen' ) 
         BEGIN 
            ALTER TABLE [VTA_AlbaranesCabecera_Resumen] DROP COLUMN [descuentoFinalFactura_Valor] 
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[descripcion] varchar(50) NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='guid' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[guid] varchar(250) NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idMoneda' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idMoneda] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_GEN_Monedas] FOREIGN KEY([idMoneda])REFERENCES [GEN_Monedas] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_GEN_Monedas]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idImpuestoCabecera' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idImpuestoCabecera] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera])REFERENCES [GEN_ImpuestosCabecera] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_GEN_ImpuestosCabecera]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idRelacionClienteProveedor' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idRelacionClienteProveedor] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_SRV_Relacion_ClienteProveedor] FOREIGN KEY([idRelacionClienteProveedor])REFERENCES [SRV_Relacion_ClienteProveedor] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_SRV_Relacion_ClienteProveedor]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='descuentoProntoPago' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[descuentoProntoPago] decimal(18,2) NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='descuentoFinalFactura' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[descuentoFinalFactura] decimal(18,2) NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idEmpleado' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idEmpleado] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado])REFERENCES [MAE_Empleados] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Empleados]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idVendedor_Preventa' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idVendedor_Preventa] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa])REFERENCES [MAE_Vendedores] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idVendedor_PreventaHabitual' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idVendedor_PreventaHabitual] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual])REFERENCES [MAE_Vendedores] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_1]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idVendedor_Repartidor' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idVendedor_Repartidor] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor])REFERENCES [MAE_Vendedores] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_2]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idVendedor_Cobrador' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idVendedor_Cobrador] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_3] FOREIGN KEY([idVendedor_Cobrador])REFERENCES [MAE_Vendedores] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_3]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idVendedor_CobradorHabitual' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idVendedor_CobradorHabitual] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_4] FOREIGN KEY([idVendedor_CobradorHabitual])REFERENCES [MAE_Vendedores] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_4]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idVendedor_Autoventa' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idVendedor_Autoventa] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_5] FOREIGN KEY([idVendedor_Autoventa])REFERENCES [MAE_Vendedores] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_MAE_Vendedores_5]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='referencia' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[referencia] varchar(50) NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idPredefinidoCabecera_Servicios' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idPredefinidoCabecera_Servicios] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Servicios])REFERENCES [CTA_PredefinidosCabeceras] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_CTA_PredefinidosCabeceras_1]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idClaveAnalitica' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[idClaveAnalitica] bigint NULL 
            ALTER TABLE [VTA_FacturasCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])REFERENCES [CTA_ClavesAnaliticas] ([id]) 
            ALTER TABLE [VTA_FacturasCabecera] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_CTA_ClavesAnaliticas]
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='recargo' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[recargo] bit NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='situacionPago' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[situacionPago] int NULL
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE [VTA_FacturasCabecera]ADD[observaciones] text NULL
         END 

         IF not exists
         (
            SELECT *
            FROM INFORMATION_SCHEMA.TABLES
            WHERE TABLE_NAME = 'VTA_FacturasCabecera_Anexos'
         )
         BEGIN
            CREATE TABLE [VTA_FacturasCabecera_Anexos]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [idFacturaCabecera] [bigint] NOT NULL,
             [numeroDocumentoManual][varchar](100) NULL,
             [numeroPedidoCliente] [varchar](100) NULL,
             [identicket] [varchar](100) NULL,
             [seccion] [varchar](100) NULL,
             [departamento] [varchar](100) NULL,
             CONSTRAINT[PK_VTA_FacturasCabecera_Anexos] PRIMARY KEY CLUSTERED 
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
             ) ON[PRIMARY]
             ALTER TABLE [VTA_FacturasCabecera_Anexos]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_Anexos_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
            ALTER TABLE [VTA_FacturasCabecera_Anexos] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Anexos_VTA_FacturasCabecera]
         END

         IF not exists
         (
            SELECT *
            FROM INFORMATION_SCHEMA.TABLES
            WHERE TABLE_NAME = 'VTA_FacturasCabecera_DatosViaje'
         )
         BEGIN
            CREATE TABLE [VTA_FacturasCabecera_DatosViaje]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [idFacturaCabecera] [bigint] NOT NULL,
             [fechaCarga] [datetime] NULL,
             [matriculaVehiculo] [varchar](50) NULL,
             [matriculaRemolque] [varchar](50) NULL,
             [origen] [varchar](200) NULL,
             [destino] [varchar](200) NULL,
             [referencia] [varchar](100) NULL,
             CONSTRAINT[PK_VTA_FacturasCabecera_DatosViaje] PRIMARY KEY CLUSTERED 
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
             ) ON[PRIMARY]
             ALTER TABLE [VTA_FacturasCabecera_DatosViaje]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_DatosViaje_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
            ALTER TABLE [VTA_FacturasCabecera_DatosViaje] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_DatosViaje_VTA_FacturasCabecera]
         END

         IF not exists
         (
            SELECT *
            FROM INFORMATION_SCHEMA.TABLES
            WHERE TABLE_NAME = 'VTA_FacturasCabecera_Resumen'
         )
         BEGIN
            CREATE TABLE [VTA_FacturasCabecera_Resumen]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [idFacturaCabecera] [bigint] NOT NULL,
             [idImpuestoTipo] [bigint] NOT NULL,
             [idImpuestoLinea] [bigint] NOT NULL,
             [bruto] [decimal](18, 2) NOT NULL,
             [descuentoProntoPago_Valor] [decimal](18, 2) NOT NULL,
             [descuentoFinalFactura_Valor] [decimal](18, 2) NOT NULL,
             [baseImponible] [decimal](18, 2) NOT NULL,
             [impuesto_Porcentaje] [decimal](18, 2) NOT NULL,
             [impuesto_Valor] [decimal](18, 2) NOT NULL,
             [recargo_Porcentaje] [decimal](18, 2) NOT NULL,
             [recargo_Valor] [decimal](18, 2) NOT NULL,
             [total] [decimal](18, 2) NOT NULL,
             CONSTRAINT[PK_VTA_FacturasCabecera_Resumen] PRIMARY KEY CLUSTERED 
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
             ) ON[PRIMARY]
             ALTER TABLE [VTA_FacturasCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
            ALTER TABLE [VTA_FacturasCabecera_Resumen] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_ImpuestosLineas]
            ALTER TABLE [VTA_FacturasCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
            ALTER TABLE [VTA_FacturasCabecera_Resumen] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_ImpuestosTipos]
            ALTER TABLE [VTA_FacturasCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
            ALTER TABLE [VTA_FacturasCabecera_Resumen] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_VTA_FacturasCabecera]
         END 
        ";
    }
}
