/*
 * Carries the 1.3.5 schema upgrade as one T-SQL batch in which each step sits inside an IF on
 * INFORMATION_SCHEMA, so a step whose result is already present is skipped. The batch creates
 * three tables, adds retention, discount and total columns to the Partes and line-summary tables,
 * narrows importe from scale 3 to 2 and makes tax columns nullable. The MYTS summary key is
 * rebuilt in order: numero arrives NOT NULL with DEFAULT 0, the old key is dropped because a table
 * holds one primary key, and then (idParte, fechaHora, numero) is added. The batch also drops both
 * PartesLineas_Cobros tables and recreates four foreign keys with ON DELETE CASCADE.
 */
namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds one database upgrade step as static data: the version it brings the database to and
    /// the T-SQL that gets it there. Nothing in this class runs the script. Callers read these
    /// fields and decide when to apply it, so the three fields below must stay consistent with each
    /// other and with the content of the script.
    /// </summary>
    class Scripts_Version_1350
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.3.5.0");
        /// <summary>
        /// The same version flattened to a number, which allows simple ordering comparisons against
        /// other upgrade steps: 1350 sorts after 1340 and before 1360. It must stay unique among
        /// the steps and must match the dotted version above.
        /// </summary>
        public static long G_LNG_VERSION = 1350;
        /// <summary>
        /// This step sets the value to 0. Its meaning depends on the code that reads it, and
        /// nothing in this class uses it. Like the other fields, it is public and writable. The
        /// compiler joins the script below from literals into a single string. Where a fragment has
        /// no trailing space, the pieces run together, as in [PRIMARY]ALTER. SQL Server still reads
        /// that as two tokens because the closing bracket ends the name.
        /// </summary>
        public static int G_INT_TIPO = 0;
        //1.3.5
        public static string G_STR_SCRIPT = 
            " IF not exists " +
                " ( " +
                " SELECT * " +
                " FROM INFORMATION_SCHEMA.TABLES " +
                " WHERE TABLE_NAME = 'GEN_Terminales_Delegaciones_Configuracion' " +
                " ) " +
            " BEGIN " +
            " CREATE TABLE GEN_Terminales_Delegaciones_Configuracion " +
                " ( " +
                "[id] [bigint] IDENTITY(1,1) NOT NULL," +
                "[idTerminal] [bigint] NOT NULL," +
                "[idDelegacion] [bigint] NOT NULL," +
                "[tipoDocumento] [varchar](1) NOT NULL," +
                "[contador_Inicial] [int] NOT NULL," +
                "CONSTRAINT [PK_GEN_Terminales_Delegaciones_Configuracion] PRIMARY KEY CLUSTERED " +
                "( " +
	            "[id] ASC " +
                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                ") ON [PRIMARY]" +
                "ALTER TABLE GEN_Terminales_Delegaciones_Configuracion  WITH CHECK ADD  CONSTRAINT [FK_GEN_Terminales_Delegaciones_Configuracion_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES GEN_Terminales ([id]) " +
                "ALTER TABLE GEN_Terminales_Delegaciones_Configuracion CHECK CONSTRAINT [FK_GEN_Terminales_Delegaciones_Configuracion_GEN_Terminales] " +
                "ALTER TABLE GEN_Terminales_Delegaciones_Configuracion  WITH CHECK ADD  CONSTRAINT [FK_GEN_Terminales_Delegaciones_Configuracion_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES GEN_Delegaciones ([id]) " +
                "ALTER TABLE GEN_Terminales_Delegaciones_Configuracion CHECK CONSTRAINT [FK_GEN_Terminales_Delegaciones_Configuracion_GEN_Delegaciones] " +
            " END "+
            " IF not exists " +
                " ( " +
                " SELECT * " +
                " FROM INFORMATION_SCHEMA.TABLES " +
                " WHERE TABLE_NAME = 'MYTS_PartesCabecera' " +
                " ) " +
            " BEGIN " +
            " CREATE TABLE MYTS_PartesCabecera " +
                " ( " +
                "[idParte] [bigint] NOT NULL," +
                "[numeroDocumento] [bigint] NOT NULL," +
                "[idTerminal] [bigint] NOT NULL," +
                "[idCliente] [bigint] NOT NULL," +
                "[idDelegacion] [bigint] NOT NULL," +
                "[fechaHora] [datetime] NOT NULL," +
                "[idFormaPago] [bigint] NULL," +
                "[idEmpresa] [bigint] NOT NULL," +
                "[tipoDocumento] [varchar](5) NOT NULL," +
                "[guid] [varchar](250) NOT NULL," +
                "[idMoneda] [bigint] NULL," +
                "[idImpuestoCabecera] [bigint] NULL," +
                "[descuentoProntoPago] [decimal](18, 2) NULL," +
                "[descuentoFinalFactura] [decimal](18, 2) NULL," +
                "[descuentoFinalAlbaran] [decimal](18, 2) NULL," +
                "[recargo] [bit] NULL," +
                "[aplicarRetencion] [int] NULL," +
                "[retencion_Porcentaje][decimal](18, 2) NULL," +
                "[retencion_Valor][decimal](18, 2) NULL," +
                "[retencion_Base][decimal](18,2) NULL," +
                "[total_bruto][decimal](18,2) NULL," +
                "[total_descuentoProntoPago][decimal](18,2) NULL," +
                "[total_descuentoFinalFactura][decimal](18,2) NULL," +
                "[total_descuentoFinalAlbaran][decimal](18,2) NULL," +
                "[total_baseImponible][decimal](18,2) NULL," +
                "[total_impuesto][decimal](18,2) NULL," +
                "[total_recargo][decimal](18,2) NULL," +
                "[total_retencion][decimal](18,2) NULL," +
                "[total][decimal](18,2) NULL," +
                "[total_Final][decimal](18,2) NULL," +
                "[comentarios] [varchar](50) NULL," +
                "CONSTRAINT [PK_MYTS_PartesCabecera] PRIMARY KEY CLUSTERED " +
                "( " +
	            "[idParte] ASC, " +
	            "[numeroDocumento] ASC " +
                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                ") ON [PRIMARY]" +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES MYT_Partes ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_MYT_Partes] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES GEN_Terminales ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Terminales] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_MAE_Clientes] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES GEN_Delegaciones ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Delegaciones] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES MAE_FormasPago ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_MAE_FormasPago] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES GEN_Empresas ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Empresas] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES GEN_Monedas ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_GEN_Monedas] " +
                "ALTER TABLE MYTS_PartesCabecera  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES GEN_ImpuestosCabecera ([id]) " +
                "ALTER TABLE MYTS_PartesCabecera CHECK CONSTRAINT [FK_MYTS_PartesCabecera_GEN_ImpuestosCabecera] " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='numeroDocumento' AND TABLE_NAME = 'MYTS_PartesLineas' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas]ADD[numeroDocumento] bigint NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'MYTS_PartesLineas' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas]ADD[idRetencionTipo] bigint NULL " +
            " ALTER TABLE[dbo].[MYTS_PartesLineas]  WITH CHECK ADD  CONSTRAINT[FK_MYTS_PartesLineas_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])REFERENCES[dbo].[GEN_RetencionesTipos] ([id]) " +
            " ALTER TABLE[dbo].[MYTS_PartesLineas] CHECK CONSTRAINT[FK_MYTS_PartesLineas_GEN_RetencionesTipos] " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'MYT_PartesLineas' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas]ADD[idRetencionTipo] bigint NULL " +
            " ALTER TABLE[dbo].[MYT_PartesLineas]  WITH CHECK ADD  CONSTRAINT[FK_MYT_PartesLineas_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])REFERENCES[dbo].[GEN_RetencionesTipos] ([id]) " +
            " ALTER TABLE[dbo].[MYT_PartesLineas] CHECK CONSTRAINT[FK_MYT_PartesLineas_GEN_RetencionesTipos] " +
            " END " +
            "IF exists (" +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.COLUMNS " +
            " WHERE COLUMN_NAME = 'importe' AND TABLE_NAME = 'MYT_PartesLineas' AND NUMERIC_SCALE=3 "+
            ") BEGIN "+
            " ALTER TABLE MYT_PartesLineas ALTER COLUMN importe decimal(18,2) null "+
            " END " +
            "IF exists (" +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.COLUMNS " +
            " WHERE COLUMN_NAME = 'importe' AND TABLE_NAME = 'MYTS_PartesLineas' AND NUMERIC_SCALE=3 " +
            ") BEGIN " +
            " ALTER TABLE MYTS_PartesLineas ALTER COLUMN importe decimal(18,2) null " +
            " END " +
            //NO DA ERRORES SI NO EXISTE PK_MYTS_PartesLineas_Resumen_2
            "IF exists (" +
            "SELECT * " +
            "FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS " +
            " WHERE " +
            " CONSTRAINT_NAME='PK_MYTS_PartesLineas_Resumen_2' and TABLE_NAME = 'MYTS_PartesLineas_Resumen') "+
            " BEGIN " +
            "     DELETE FROM MYTS_PartesLineas_Resumen " +
            " ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [PK_MYTS_PartesLineas_Resumen_2] " +
            " END " +
            "IF exists (" +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.COLUMNS " +
            "WHERE COLUMN_NAME = 'idImpuestoLinea' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' AND IS_NULLABLE = 'NO' " +
            ") BEGIN " +
            "    ALTER TABLE MYTS_PartesLineas_Resumen ALTER COLUMN idImpuestoLinea bigint null "+
            " END " +
            "IF exists (" +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.COLUMNS " +
            " WHERE COLUMN_NAME = 'idImpuestoTipo' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' AND IS_NULLABLE = 'NO' " +
            ") BEGIN " +
            "    ALTER TABLE MYTS_PartesLineas_Resumen ALTER COLUMN idImpuestoTipo bigint null " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoProntoPago_Valor' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[descuentoProntoPago_Valor] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoFinalFactura_Valor' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[descuentoFinalFactura_Valor] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoFinalAlbaran_Valor' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[descuentoFinalAlbaran_Valor] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Porcentaje' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[retencion_Porcentaje] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[retencion_Valor] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[retencion_Base] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[idRetencionTipo] bigint NULL " +
            " ALTER TABLE[dbo].[MYTS_PartesLineas_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_MYTS_PartesLineas_Resumen_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])REFERENCES[dbo].[GEN_RetencionesTipos] ([id]) " +
            " ALTER TABLE[dbo].[MYTS_PartesLineas_Resumen] CHECK CONSTRAINT[FK_MYTS_PartesLineas_Resumen_GEN_RetencionesTipos] " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idRetencion' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[idRetencion] bigint NULL " +
            " ALTER TABLE[dbo].[MYTS_PartesLineas_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_MYTS_PartesLineas_Resumen_GEN_Retenciones] FOREIGN KEY([idRetencion])REFERENCES[dbo].[GEN_Retenciones] ([id]) " +
            " ALTER TABLE[dbo].[MYTS_PartesLineas_Resumen] CHECK CONSTRAINT[FK_MYTS_PartesLineas_Resumen_GEN_Retenciones] " +
            " END "+
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_Final' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[total_Final] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='numero' AND TABLE_NAME = 'MYTS_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYTS_PartesLineas_Resumen]ADD[numero] bigint NOT NULL DEFAULT 0 " +
            " END " +
            //LA CLAVE DE 1.3.1.6 (idParte, fechaHora) IMPIDE CREAR PK_MYTS_PartesLineas_Resumen_3
            "IF exists (" +
            "SELECT * " +
            "FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS " +
            " WHERE " +
            " CONSTRAINT_NAME='PK_MYTS_PartesLineas_Resumen' and TABLE_NAME = 'MYTS_PartesLineas_Resumen') " +
            " BEGIN " +
            " ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [PK_MYTS_PartesLineas_Resumen] " +
            " END " +
            "IF NOT exists (" +
            "SELECT * " +
            "FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS " +
            " WHERE " +
            " CONSTRAINT_NAME='PK_MYTS_PartesLineas_Resumen_3' and TABLE_NAME = 'MYTS_PartesLineas_Resumen') " +
            " BEGIN " +
            "ALTER TABLE MYTS_PartesLineas_Resumen ADD CONSTRAINT PK_MYTS_PartesLineas_Resumen_3 PRIMARY KEY CLUSTERED(idParte, fechaHora,numero) " +
            " END " +
            "IF exists (" +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.COLUMNS " +
            "WHERE COLUMN_NAME = 'idImpuestoLinea' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' AND IS_NULLABLE = 'NO' " +
            ") BEGIN " +
            "    ALTER TABLE MYT_PartesLineas_Resumen ALTER COLUMN idImpuestoLinea bigint null " +
            " END " +
            "IF exists (" +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.COLUMNS " +
            " WHERE COLUMN_NAME = 'idImpuestoTipo' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' AND IS_NULLABLE = 'NO' " +
            ") BEGIN " +
            "    ALTER TABLE MYT_PartesLineas_Resumen ALTER COLUMN idImpuestoTipo bigint null " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoProntoPago_Valor' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[descuentoProntoPago_Valor] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoFinalFactura_Valor' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[descuentoFinalFactura_Valor] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoFinalAlbaran_Valor' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[descuentoFinalAlbaran_Valor] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Porcentaje' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[retencion_Porcentaje] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[retencion_Valor] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[retencion_Base] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[idRetencionTipo] bigint NULL " +
            " ALTER TABLE[dbo].[MYT_PartesLineas_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_MYT_PartesLineas_Resumen_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])REFERENCES[dbo].[GEN_RetencionesTipos] ([id]) " +
            " ALTER TABLE[dbo].[MYT_PartesLineas_Resumen] CHECK CONSTRAINT[FK_MYT_PartesLineas_Resumen_GEN_RetencionesTipos] " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idRetencion' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[idRetencion] bigint NULL " +
            " ALTER TABLE[dbo].[MYT_PartesLineas_Resumen]  WITH CHECK ADD  CONSTRAINT[FK_MYT_PartesLineas_Resumen_GEN_Retenciones] FOREIGN KEY([idRetencion])REFERENCES[dbo].[GEN_Retenciones] ([id]) " +
            " ALTER TABLE[dbo].[MYT_PartesLineas_Resumen] CHECK CONSTRAINT[FK_MYT_PartesLineas_Resumen_GEN_Retenciones] " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_Final' AND TABLE_NAME = 'MYT_PartesLineas_Resumen' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_PartesLineas_Resumen]ADD[total_Final] decimal(18,2) NULL " +
            " END " +
            " " +
            //Tablas antiguas
            "IF exists " +
                "( " +
                "SELECT * " +
                "FROM INFORMATION_SCHEMA.TABLES " +
                "WHERE TABLE_NAME = 'MYTS_PartesLineas_Cobros' " +
                ") " +
            "BEGIN " +
            "DROP TABLE MYTS_PartesLineas_Cobros " +
            "END " +
            " " +
            "IF exists " +
                "( " +
                "SELECT * " +
                "FROM INFORMATION_SCHEMA.TABLES " +
                "WHERE TABLE_NAME = 'MYT_PartesLineas_Cobros' " +
                ") " +
            "BEGIN " +
            "DROP TABLE MYT_PartesLineas_Cobros " +
            "END " +
            "IF not exists " +
                "( " +
                "SELECT * " +
                "FROM INFORMATION_SCHEMA.TABLES " +
                "WHERE TABLE_NAME = 'MYTS_PartesCobros' " +
                ") " +
            "BEGIN " +
            "CREATE TABLE [dbo].[MYTS_PartesCobros](" +
                "	[idParte] [bigint] NOT NULL, " +
                "	[fechaHora] [datetime] NOT NULL, " +
                "	[numeroDocumento] [bigint] NOT NULL, " +
                "	[idTipoPago] [bigint] NULL, " +
                "	[importe] [decimal](20, 2) NOT NULL, " +
                "[otroTipoPago] [decimal](20, 2) NOT NULL, " +
                "[otroTipoPago_Numero] [varchar](20) NULL, " +
                "[otroTipoPago_FechaVencimiento] datetime NULL, " +
                "	[guid] [varchar](50) NOT NULL, " +
                " CONSTRAINT [PK_MYTS_PartesCobros] PRIMARY KEY CLUSTERED " +
                "( " +
                "	[idParte] ASC, " +
                "	[fechaHora] ASC, " +
                "	[numeroDocumento] ASC " +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                ") ON [PRIMARY] " +
                "ALTER TABLE [dbo].[MYTS_PartesCobros]  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCobros_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) " +
                "REFERENCES [dbo].[MAE_TiposPagos] ([id]) " +
                "ALTER TABLE [dbo].[MYTS_PartesCobros] CHECK CONSTRAINT [FK_MYTS_PartesCobros_MAE_TiposPagos] " +
                "ALTER TABLE [dbo].[MYTS_PartesCobros]  WITH CHECK ADD  CONSTRAINT [FK_MYTS_PartesCobros_MYT_Partes] FOREIGN KEY([idParte]) " +
                "REFERENCES [dbo].[MYT_Partes] ([id]) " +
                "ALTER TABLE [dbo].[MYTS_PartesCobros] CHECK CONSTRAINT [FK_MYTS_PartesCobros_MYT_Partes] " +
                "END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoProntoPago' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[descuentoProntoPago] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoFinalFactura' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[descuentoFinalFactura] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='descuentoFinalAlbaran' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[descuentoFinalAlbaran] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='aplicarRetencion' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[aplicarRetencion] int NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Porcentaje' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[retencion_Porcentaje] decimal(18, 2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[retencion_Valor] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[retencion_Base] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_descuentoProntoPago' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[total_descuentoProntoPago] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_descuentoFinalFactura' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[total_descuentoFinalFactura] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_descuentoFinalAlbaran' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[total_descuentoFinalAlbaran] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_retencion' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[total_retencion] decimal(18,2) NULL " +
            " END " +
            "IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='total_Final' AND TABLE_NAME = 'MYT_Partes' " +
            ") BEGIN " +
            " ALTER TABLE [MYT_Partes]ADD[total_Final] decimal(18,2) NULL " +
            " END " +
            "IF exists " +
            "( " +
            "SELECT * " +
            "FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS " +
            "WHERE (CONSTRAINT_NAME = 'FK_MYT_PartesLineas_Comentarios_MYT_PartesLineas') " +
            ") " +
            "BEGIN " +
            "ALTER TABLE MYT_PartesLineas_Comentarios DROP CONSTRAINT [FK_MYT_PartesLineas_Comentarios_MYT_PartesLineas] " +
            "ALTER TABLE MYT_PartesLineas_Comentarios  WITH CHECK ADD  CONSTRAINT [FK_MYT_PartesLineas_Comentarios_MYT_PartesLineas_1] FOREIGN KEY(idParteLinea) " +
            "REFERENCES [MYT_PartesLineas] (id) " +
            "ON DELETE CASCADE " +
            "ALTER TABLE MYT_PartesLineas_Comentarios CHECK CONSTRAINT [FK_MYT_PartesLineas_Comentarios_MYT_PartesLineas_1] " +
            "END " +
            "IF exists " +
                "( " +
                "SELECT * " +
                "FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS " +
                "WHERE (CONSTRAINT_NAME = 'FK_MYT_PartesLineas_TarifasPromociones_MYT_PartesLineas') " +
                ") " +
            "BEGIN " +
            "ALTER TABLE MYT_PartesLineas_TarifasPromociones DROP CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MYT_PartesLineas] " +
            "ALTER TABLE MYT_PartesLineas_TarifasPromociones  WITH CHECK ADD  CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MYT_PartesLineas_1] FOREIGN KEY(idParteLinea) " +
            "REFERENCES [MYT_PartesLineas] (id) " +
            "ON DELETE CASCADE " +
            "ALTER TABLE MYT_PartesLineas_TarifasPromociones CHECK CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MYT_PartesLineas_1]" +
            "END " +
            "IF exists " +
            "( " +
            "SELECT * " +
            "FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS " +
            "WHERE (CONSTRAINT_NAME = 'FK_MYT_PartesLineas_TarifasPromociones_Condicionantes_MYT_PartesLineas_TarifasPromociones') " +
            ") " +
            "BEGIN " +
            "ALTER TABLE MYT_PartesLineas_TarifasPromociones_Condicionantes DROP CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_Condicionantes_MYT_PartesLineas_TarifasPromociones] " +
            "ALTER TABLE MYT_PartesLineas_TarifasPromociones_Condicionantes  WITH CHECK ADD  CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_Condicionantes_MYT_PartesLineas_TarifasPromociones_1] FOREIGN KEY(idParteLineaTarifaPromocion) " +
            "REFERENCES [MYT_PartesLineas_TarifasPromociones] (id) " +
            "ON DELETE CASCADE " +
            "ALTER TABLE MYT_PartesLineas_TarifasPromociones_Condicionantes CHECK CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_Condicionantes_MYT_PartesLineas_TarifasPromociones_1] " +
            "END " +
            "IF exists " +
            "( " +
            "SELECT * " +
            "FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS " +
            "WHERE (CONSTRAINT_NAME = 'FK_MYT_PartesLineas_Trazabilidad_MYT_PartesLineas') " +
            ") " +
            "BEGIN " +
            "ALTER TABLE MYT_PartesLineas_Trazabilidad DROP CONSTRAINT [FK_MYT_PartesLineas_Trazabilidad_MYT_PartesLineas] " +
            "ALTER TABLE MYT_PartesLineas_Trazabilidad  WITH CHECK ADD  CONSTRAINT [FK_MYT_PartesLineas_Trazabilidad_MYT_PartesLineas_1] FOREIGN KEY(idParteLinea) " +
            "REFERENCES [MYT_PartesLineas] (id) " +
            "ON DELETE CASCADE " +
            "ALTER TABLE MYT_PartesLineas_Trazabilidad CHECK CONSTRAINT [FK_MYT_PartesLineas_Trazabilidad_MYT_PartesLineas_1] " +
            "END ";
    }
}
