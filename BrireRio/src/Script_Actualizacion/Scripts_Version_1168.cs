using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1168
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.8");
        public static Int64 G_LNG_VERSION = 1168;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Registros cascades from both GEN_Empresas and PRV_Productos, so deleting a company or a
        /// product removes its rows, while Historico cascades only from PRV_Productos. idTerminal
        /// in both tables and codigoCliente in Historico get no foreign key, so the database
        /// accepts any bigint there. Neither table references the other, so the order of the two
        /// blocks does not matter.
        /// </summary>
        public static string G_STR_SCRIPT =
                                            @" 
IF not exists (  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'SNC_SincronizacionRegistros'  
  )  
BEGIN  
CREATE TABLE[dbo].[SNC_SincronizacionRegistros]  
(  
[id] [bigint] IDENTITY(1,1) NOT NULL,  
[idEmpresa] [bigint] NOT NULL,  
[idProducto] [bigint] NOT NULL,  
[campoclave] [varchar](500) NOT NULL,  
[tabla] [varchar](500) NOT NULL,  
[idTerminal] [bigint] NOT NULL,  
[tipoAccion] [varchar](1) NOT NULL,  
[orden] [int] NOT NULL,  
CONSTRAINT[PK_SNC_SincronizacionRegistros] PRIMARY KEY CLUSTERED  
(  
[id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]  
ALTER TABLE [SNC_SincronizacionRegistros] WITH CHECK ADD CONSTRAINT[FK_SNC_SincronizacionRegistros_GEN_Empresas] FOREIGN KEY([idEmpresa])
REFERENCES [GEN_Empresas] ([id])
ON DELETE CASCADE
ALTER TABLE [SNC_SincronizacionRegistros] CHECK CONSTRAINT[FK_SNC_SincronizacionRegistros_GEN_Empresas]
ALTER TABLE [SNC_SincronizacionRegistros] WITH CHECK ADD CONSTRAINT[FK_SNC_SincronizacionRegistros_PRV_Productos] FOREIGN KEY([idProducto])
REFERENCES [PRV_Productos] ([id])
ON DELETE CASCADE
ALTER TABLE [SNC_SincronizacionRegistros] CHECK CONSTRAINT[FK_SNC_SincronizacionRegistros_PRV_Productos]
END

IF not exists (  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'SNC_SincronizacionHistorico'  
  )  
BEGIN  
CREATE TABLE[dbo].[SNC_SincronizacionHistorico]  
(  
[id] [bigint] IDENTITY(1,1) NOT NULL,  
[codigoCliente] [bigint] NOT NULL,  
[idProducto] [bigint] NOT NULL,  
[claveTerminal] [varchar](500) NOT NULL,  
[idTerminal] [bigint] NOT NULL,  
[versionAPP] [varchar](20) NOT NULL,  
[paqueteAPP] [varchar](20) NOT NULL,  
CONSTRAINT[PK_SNC_SincronizacionHistorico] PRIMARY KEY CLUSTERED  
(  
[id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]  
ALTER TABLE [SNC_SincronizacionHistorico] WITH CHECK ADD CONSTRAINT[FK_SNC_SincronizacionHistorico_PRV_Productos] FOREIGN KEY([idProducto])
REFERENCES [PRV_Productos] ([id])
ON DELETE CASCADE
ALTER TABLE [SNC_SincronizacionHistorico] CHECK CONSTRAINT[FK_SNC_SincronizacionHistorico_PRV_Productos]
END

";

    }
}
