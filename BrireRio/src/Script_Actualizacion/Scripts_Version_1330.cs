/*
 * Creates MYTS_Gastos and MYT_Gastos, each only when INFORMATION_SCHEMA.TABLES lacks it, and gives
 * both foreign keys to GEN_Terminales, MYT_Tecnicos, MAE_TiposGastos, MAE_TiposPagos and
 * GEN_Empresas, which must therefore exist first. MYTS_Gastos is keyed on idTerminal, idTecnico,
 * fechaHora and idTipoGasto together, so a second expense of the same type for the same terminal
 * and technician at the same datetime is rejected. MYT_Gastos instead gets an IDENTITY id, has no
 * tipoAccion column, and otherwise holds the same columns.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1330
    {
        public Scripts_Version_1330()
        {

        }
        /// <summary>
        /// Parsed by System.Version into 1, 3, 3 and 0; an invalid string would throw while the
        /// static fields initialise.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.3.3.0");
        /// <summary>
        /// The parts of G_VRS_VERSION run together as a long: 1, 3, 3 and 0 give 1330.
        /// </summary>
        public static long G_LNG_VERSION = 1330;
        public static int G_INT_TIPO = 0; //0=es bbdd; 1=es parámetro
        /// <summary>
        /// The pieces are joined with + and contain no line breaks, so the whole script reaches the
        /// server as one line. Each piece therefore keeps a space at its start or end: without
        /// them, " BEGIN " + " CREATE TABLE" would become BEGINCREATE. For the same reason, a --
        /// comment placed in any piece would swallow every statement after it. idEmpresa is the
        /// only nullable key column in either table, and a row with NULL there is not checked
        /// against GEN_Empresas.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists " +
" ( " +
"	SELECT * " +
"	FROM INFORMATION_SCHEMA.TABLES " +
"	WHERE TABLE_NAME = 'MYTS_Gastos' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[MYTS_Gastos] " +
" ( " +
"	idTerminal[bigint] NOT NULL, " +
"		idTecnico[bigint] NOT NULL, " +
"		fechaHora[datetime] NOT NULL, " +
"		idTipoGasto[bigint] NOT NULL, " +
"	[idTipoPago] [bigint] NOT NULL, " +
"	[importe] [decimal](14, 2) NOT NULL, " +
"	[kilometros] [int] NULL, " +
"	[observaciones] [varchar](500) NULL, " +
"	[guid] [varchar](50) NOT NULL, " +
"	[tipoAccion] [varchar](1) NOT NULL, " +
"	[idEmpresa] [bigint] NULL, " +
" CONSTRAINT [PK_MYTS_Gastos] PRIMARY KEY CLUSTERED " +
"( " +
"	[idTerminal] ASC, " +
"	[idTecnico] ASC, " +
"	[fechaHora] ASC , " +
"	[idTipoGasto] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
" ) ON[PRIMARY] " +
" " +
" ALTER TABLE[dbo].[MYTS_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYTS_Gastos_GEN_Terminales] FOREIGN KEY([idTerminal])REFERENCES[dbo].[GEN_Terminales] ([id]) " +
" ALTER TABLE[dbo].[MYTS_Gastos] CHECK CONSTRAINT[FK_MYTS_Gastos_GEN_Terminales] " +
"	 " +
" ALTER TABLE[dbo].[MYTS_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYTS_Gastos_MYT_Tecnicos] FOREIGN KEY([idTecnico])REFERENCES[dbo].[MYT_Tecnicos] ([id]) " +
" ALTER TABLE[dbo].[MYTS_Gastos] CHECK CONSTRAINT[FK_MYTS_Gastos_MYT_Tecnicos] " +
" " +
" ALTER TABLE[dbo].[MYTS_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYTS_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto])REFERENCES[dbo].[MAE_TiposGastos] ([id]) " +
" ALTER TABLE[dbo].[MYTS_Gastos] CHECK CONSTRAINT[FK_MYTS_Gastos_MAE_TiposGastos] " +
" " +
" ALTER TABLE[dbo].[MYTS_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYTS_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago])REFERENCES[dbo].[MAE_TiposPagos] ([id]) " +
" ALTER TABLE[dbo].[MYTS_Gastos] CHECK CONSTRAINT[FK_MYTS_Gastos_MAE_TiposPagos] " +
" " +
" ALTER TABLE[dbo].[MYTS_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYTS_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id]) " +
" ALTER TABLE[dbo].[MYTS_Gastos] CHECK CONSTRAINT[FK_MYTS_Gastos_GEN_Empresas] " +
" " +
" END " +
" " +
" IF not exists " +
" ( " +
"	SELECT * " +
"	FROM INFORMATION_SCHEMA.TABLES " +
"	WHERE TABLE_NAME = 'MYT_Gastos' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[MYT_Gastos] " +
" ( " +
"	[id] [bigint] IDENTITY(1,1) NOT NULL,  " +
"	[idTerminal] [bigint] NOT NULL,  " +
"	[idTecnico] [bigint] NOT NULL,  " +
"	[fechaHora] [datetime] NOT NULL,  " +
"	[idTipoGasto] [bigint] NOT NULL,  " +
"	[idTipoPago] [bigint] NOT NULL,  " +
"	[importe] [decimal](14, 2) NOT NULL,  " +
"	[kilometros] [int] NULL,  " +
"	[observaciones] [varchar](500) NULL,  " +
"	[guid] [varchar](50) NOT NULL,  " +
"	[idEmpresa] [bigint] NULL, " +
" CONSTRAINT[PK_MYT_Gastos] PRIMARY KEY CLUSTERED " +
"( " +
"	[id] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
" ) ON[PRIMARY] " +
" " +
" ALTER TABLE[dbo].[MYT_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYT_Gastos_GEN_Terminales] FOREIGN KEY([idTerminal])REFERENCES[dbo].[GEN_Terminales] ([id]) " +
" ALTER TABLE[dbo].[MYT_Gastos] CHECK CONSTRAINT[FK_MYT_Gastos_GEN_Terminales] " +
"	 " +
" ALTER TABLE[dbo].[MYT_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYT_Gastos_MYT_Tecnicos] FOREIGN KEY([idTecnico])REFERENCES[dbo].[MYT_Tecnicos] ([id]) " +
" ALTER TABLE[dbo].[MYT_Gastos] CHECK CONSTRAINT[FK_MYT_Gastos_MYT_Tecnicos] " +
" " +
" ALTER TABLE[dbo].[MYT_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYT_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto])REFERENCES[dbo].[MAE_TiposGastos] ([id]) " +
" ALTER TABLE[dbo].[MYT_Gastos] CHECK CONSTRAINT[FK_MYT_Gastos_MAE_TiposGastos] " +
" " +
" ALTER TABLE[dbo].[MYT_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYT_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago])REFERENCES[dbo].[MAE_TiposPagos] ([id]) " +
" ALTER TABLE[dbo].[MYT_Gastos] CHECK CONSTRAINT[FK_MYT_Gastos_MAE_TiposPagos] " +
" " +
" ALTER TABLE[dbo].[MYT_Gastos] WITH CHECK ADD CONSTRAINT[FK_MYT_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id]) " +
" ALTER TABLE[dbo].[MYT_Gastos] CHECK CONSTRAINT[FK_MYT_Gastos_GEN_Empresas] " +
" " +
" END ";

    }
}
