/*
 * Replaces one set of PRV tables with another in a single guarded T-SQL batch for 1.1.5.3. It
 * first drops the idProducto column from PRV_Historico_Errores, then drops
 * PRV_Sistemas_OpcionesDisponibles, PRV_Sistemas and PRV_OpcionesDisponibles, each only if
 * present. It then creates PRV_Productos, PRV_OpcionesDisponiblesParaCliente and a table pairing
 * the two. Because every step tests INFORMATION_SCHEMA first, a rerun drops and creates nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1153
    {
        public Scripts_Version_1153() { }

        public static System.Version G_VRS_VERSION = new Version("1.1.5.3");
        public static long G_LNG_VERSION = 1153;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// PRV_Productos.id has no IDENTITY, so whoever inserts a row must supply its id.
        /// PRV_OpcionesDisponiblesParaCliente is keyed by opcion and has a checked foreign key to
        /// PRV_Opciones, so an opcion must exist there before it can be added here. The pairing
        /// table's primary key is (idProducto, opcion): inserting (1, 'A') twice fails, while (2,
        /// 'A') is accepted. It declares no foreign key, so neither value is checked against its
        /// source table.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idProducto' AND TABLE_NAME = 'PRV_Historico_Errores' )    BEGIN   ALTER TABLE [PRV_Historico_Errores] DROP COLUMN [idProducto] END 
IF exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'PRV_Sistemas_OpcionesDisponibles'  ) 
BEGIN DROP TABLE PRV_Sistemas_OpcionesDisponibles END 
IF exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'PRV_Sistemas'  ) 
BEGIN DROP TABLE PRV_Sistemas END 
IF exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'PRV_OpcionesDisponibles'  ) 
BEGIN DROP TABLE PRV_OpcionesDisponibles END 
IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'PRV_Productos'  )  
BEGIN  
CREATE TABLE [PRV_Productos]  (  [id][bigint] NOT NULL,  [descripcion] varchar(50) NOT NULL,  [validacion] varchar(500) NOT NULL,  [activo] varchar(500) NOT NULL,  CONSTRAINT[PK_PRV_Productos] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  END 
IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'PRV_OpcionesDisponiblesParaCliente'  )  
BEGIN  
CREATE TABLE [PRV_OpcionesDisponiblesParaCliente]  (  [opcion] [varchar](100) NOT NULL,  [libreria] [varchar](50) NOT NULL,  [descripcion] [varchar](500) NULL,  [validacion][varchar](500) NOT NULL,  [obligatorio] [bit]NOT NULL,  [fechaBorrado] [datetime] NULL,  CONSTRAINT[PK_PRV_OpcionesDisponiblesParaCliente] PRIMARY KEY CLUSTERED  (  [opcion] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE [PRV_OpcionesDisponiblesParaCliente] WITH CHECK ADD CONSTRAINT[FK_PRV_OpcionesDisponiblesParaCliente_PRV_Opciones] FOREIGN KEY([opcion]) REFERENCES [PRV_Opciones] ([opcion])  ALTER TABLE [PRV_OpcionesDisponiblesParaCliente] CHECK CONSTRAINT[FK_PRV_OpcionesDisponiblesParaCliente_PRV_Opciones]  END 
IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'PRV_Productos_OpcionesDisponiblesParaCliente'  )  
BEGIN  
CREATE TABLE [PRV_Productos_OpcionesDisponiblesParaCliente]  (  [idProducto][bigint] NOT NULL,  [opcion] varchar(100) NOT NULL,  CONSTRAINT[PK_PRV_Productos_OpcionesDisponiblesParaCliente] PRIMARY KEY CLUSTERED  (    [idProducto],[opcion] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  END 
";
    }
}
