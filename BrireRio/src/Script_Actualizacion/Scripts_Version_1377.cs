/*
 * Creates, in one guarded T-SQL batch, three linked tables for logistic units.
 * SGA_UnidadesLogisticasCabecera is a header referencing a support row and a location row.
 * SGA_UnidadesLogisticasLineas holds lines with article, packaging, quantity, optional lot and
 * expiry. SGA_UnidadesLogisticasHistorico holds movement rows pointing at both. They are created
 * in that order because each later table declares foreign keys to the earlier ones, and the header
 * needs SGA_Soportes from Scripts_Version_1376. Each table has its own IF not exists test, so an
 * earlier partial run only gets what is missing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
     /// <summary>
     /// Static holder of a release number and its script. Because every ALTER TABLE ... ADD
     /// CONSTRAINT sits inside the same BEGIN...END as its CREATE TABLE, a table that already
     /// exists keeps whatever keys it has and none are added again. All referenced tables must be
     /// in place before the batch runs: GEN_Empresas, SGA_Soportes, MAE_Ubicaciones, MAE_Articulos,
     /// MAE_Embalajes and USR_Usuarios.
     /// </summary>
     class Scripts_Version_1377
    {
        /// <summary>
        /// Empty, since every member is static.
        /// </summary>
        public Scripts_Version_1377()
        {
        }


        /// <summary>
        /// Parses to major 1, minor 3, build 7, revision 7, the parts G_LNG_VERSION spells as 1377.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.3.7.7");
        /// <summary>
        /// 1, 3, 7, 7 written side by side as digits gives 1377; change it together with
        /// G_VRS_VERSION.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1377;
        /// <summary>
        /// Left at 0, as in the other script classes shown.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Deleting a header row cascades to its lines and its history rows through the two on
        /// delete cascade keys. The history-to-line key has no rule, so the default NO ACTION
        /// rejects deleting a line that history rows still reference. idUbicacionOrigen and
        /// idUbicacionDestino are nullable, and a NULL skips the foreign key check. Both reference
        /// MAE_Ubicaciones, so the second key carries the _1 suffix to keep constraint names
        /// unique. decimal(20,3) holds 17 integer digits plus 3 decimals. IDENTITY(1,1) gives ids
        /// 1, 2, 3 and so on.
        /// </summary>
        public static String G_STR_SCRIPT = " IF not exists " +
                                                       " ( " +
                                                      " SELECT * " +
                                                 		    " FROM INFORMATION_SCHEMA.TABLES " +
                                                		    " WHERE TABLE_NAME = 'SGA_UnidadesLogisticasCabecera' " +
                                                       " ) " +
                                                        " BEGIN " +
                                        " CREATE TABLE SGA_UnidadesLogisticasCabecera " +
                                            " ( " +
                                            " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                            " [codigo] [varchar](20) NOT NULL, " +
                                            " [idEmpresa] [bigint] NOT NULL, " +
											" [idSoporte][bigint] NOT NULL, " +
											" [idUbicacion][bigint] NOT NULL, " +
											" [finalizado] [bit] NULL, " +
                                            " [fechaBorrado] [datetime] NULL, " +
                                             " CONSTRAINT [PK_SGA_UnidadesLogisticasCabecera] PRIMARY KEY CLUSTERED " +
                                            " ( " +
                                            " [id] ASC " +
                                            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                                            ") ON [PRIMARY]" +
                                        "" +
                                    "ALTER TABLE [dbo].[SGA_UnidadesLogisticasCabecera]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
                                    " REFERENCES [dbo].[GEN_Empresas] ([id]) " +
                                    " ALTER TABLE [dbo].[SGA_UnidadesLogisticasCabecera] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_GEN_Empresas]                                     " +
                                    "" +
                                    "ALTER TABLE [dbo].[SGA_UnidadesLogisticasCabecera]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_SGA_Soportes] FOREIGN KEY([idSoporte])" +
                                    " REFERENCES [dbo].[SGA_Soportes] ([id]) " +
                                    " ALTER TABLE [dbo].[SGA_UnidadesLogisticasCabecera] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_SGA_Soportes]" +
                                    "" +
                                    "ALTER TABLE [dbo].[SGA_UnidadesLogisticasCabecera]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_MAE_Ubicaciones] FOREIGN KEY([idUbicacion])" +
                                    " REFERENCES [dbo].[MAE_Ubicaciones] ([id]) " +
                                    " ALTER TABLE [dbo].[SGA_UnidadesLogisticasCabecera] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_MAE_Ubicaciones]" +
                                    " END  " +

                                    " IF not exists " +
                                                        " ( " +
                                                       " SELECT * " +
                                                  		    " FROM INFORMATION_SCHEMA.TABLES " +
                                                 		    " WHERE TABLE_NAME = 'SGA_UnidadesLogisticasLineas' " +
                                                        " ) " +
                                                         " BEGIN " +
				
                                " CREATE TABLE SGA_UnidadesLogisticasLineas " +
                                " ( " +
                                "[id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                "[idUnidadLogisticaCabecera] [bigint] NOT NULL, " +
                                "[idEmpresa] [bigint] NOT NULL, " +
                                "[idArticulo][bigint] NOT NULL, " +
                                "[numeroLinea]int NOT NULL, " +
                                "[numeroLote][varchar](80) NULL, " +
                                "[fechaCaducidad][datetime] NULL, " +
                                "[fechaCreacionCodigo][datetime] NOT NULL, " +
                                "[idEmbalaje][bigint] NOT NULL, " +
                                "[cantidad][decimal](20,3) NOT NULL, " +
                                "[segundaUnidad_cantidad][decimal](20,3) NULL, " +
                                "[finalizado] [bit] NULL, " +
                                "[fechaBorrado] [datetime] NULL, " +
                                 "CONSTRAINT [PK_SGA_UnidadesLogisticasLineas] PRIMARY KEY CLUSTERED " +
                                "( " +
                                "[id] ASC " +
                                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                                ") ON [PRIMARY]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_SGA_UnidadesLogisticasCabecera] " +
                                " FOREIGN KEY([idUnidadLogisticaCabecera]) " +
	                            " REFERENCES [dbo].[SGA_UnidadesLogisticasCabecera] ([id]) " +
                                " on delete cascade " +
                               " ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_SGA_UnidadesLogisticasCabecera]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
                                " REFERENCES [dbo].[GEN_Empresas] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_GEN_Empresas]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_MAE_Articulos] FOREIGN KEY([idArticulo])" +
                                " REFERENCES [dbo].[MAE_Articulos] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_MAE_Articulos]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje])" +
                                " REFERENCES [dbo].[MAE_Embalajes] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasLineas] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_MAE_Embalajes]  " +
                                    " END  " +

                                    " IF not exists " +
                                                        " ( " +
                                                       " SELECT * " +
                                                  		    " FROM INFORMATION_SCHEMA.TABLES " +
                                                 		    " WHERE TABLE_NAME = 'SGA_UnidadesLogisticasHistorico' " +
                                                        " ) " +
                                                         " BEGIN " +

                                " CREATE TABLE SGA_UnidadesLogisticasHistorico " +
                                " ( " +
                                "[id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                "[idUnidadLogisticaCabecera] [bigint] NOT NULL, " +
                                "[idUnidadLogisticaLinea] [bigint] NOT NULL, " +
                                "[idEmpresa] [bigint] NOT NULL, " +
                                "[fechaMovimiento][datetime] NOT NULL, " +
                                "[tipoMovimiento][varchar](1) NOT NULL, " +
                                "[idUbicacionOrigen][bigint] NULL, " +
                                "[idUbicacionDestino][bigint] NULL, " +
                                "[idUsuario][bigint] NOT NULL, " +
                                "[fechaBorrado] [datetime] NULL, " +
                                 "CONSTRAINT [PK_SGA_UnidadesLogisticasHistorico] PRIMARY KEY CLUSTERED " +
                                "( " +
                                "[id] ASC " +
                                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                                ") ON [PRIMARY]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_SGA_UnidadesLogisticasCabecera] " +
                                " FOREIGN KEY([idUnidadLogisticaCabecera]) " +
                                " REFERENCES [dbo].[SGA_UnidadesLogisticasCabecera] ([id]) " +
                                " on delete cascade " +
                               " ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_SGA_UnidadesLogisticasCabecera]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_SGA_UnidadesLogisticasLineas] " +
                                " FOREIGN KEY([idUnidadLogisticaLinea]) " +
                                " REFERENCES [dbo].[SGA_UnidadesLogisticasLineas] ([id]) " +
                               " ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_SGA_UnidadesLogisticasLineas]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
                                " REFERENCES [dbo].[GEN_Empresas] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_GEN_Empresas]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] WITH CHECK  ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_MAE_Ubicaciones] FOREIGN KEY([idUbicacionOrigen])" +
                                " REFERENCES [dbo].[MAE_Ubicaciones] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_MAE_Ubicaciones]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico]  WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_MAE_Ubicaciones_1] FOREIGN KEY([idUbicacionDestino])" +
                                " REFERENCES [dbo].[MAE_Ubicaciones] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_MAE_Ubicaciones_1]" +
                                "" +
                                "ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] WITH CHECK ADD  CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_USR_Usuarios] FOREIGN KEY([idUsuario])" +
                                " REFERENCES [dbo].[USR_Usuarios] ([id]) " +
                                " ALTER TABLE [dbo].[SGA_UnidadesLogisticasHistorico] CHECK CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_USR_Usuarios]" +
                                    " END " ;
    }
}
