using Selsaro_Aplicacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade script for 1.1.1.2. It removes the article-group feature: the three MAE_Clientes
    /// columns, both group tables and the MAE_ARTICULOGRUPO option. It also removes the
    /// PRE_SALDOINICIAL option, adds map settings to MAE_Clientes and creates MAE_Documentacion for
    /// documents attached to clients, articles, suppliers, sellers or employees.
    /// </summary>
    public class Scripts_Version_1112
    {
        /// <summary>
        /// Does nothing. Every other member is static, so an instance holds no state and the script
        /// can be read as Scripts_Version_1112.G_STR_SCRIPT without creating one.
        /// </summary>
        public Scripts_Version_1112()
        {

        }
        /// <summary>
        /// Release this script belongs to. It must agree with G_LNG_VERSION, because nothing in the
        /// class derives one from the other. The string parses into major 1, minor 1, build 1 and
        /// revision 2. A malformed string here would make the Version constructor throw while the
        /// type's static fields are initialised, so no member of the class could then be read.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.1.2");
        /// <summary>
        /// The same release written as the digits of its four parts joined: 1, 1, 1 and 2 give
        /// 1112, which sorts after 1111 and before 1113 when compared as numbers. That reading
        /// holds only while every part is a single digit; a part of 10 or more would no longer map
        /// one digit per part.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1112;
        /// <summary>
        /// Set to 0, the same value used in Scripts_Version_1110 through Scripts_Version_1114. This
        /// class never reads it, so the code shown gives the number no meaning beyond its value.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The FK_MAE_Clientes_MAE_ArticulosGrupos constraint is dropped before its column, because
        /// SQL Server will not drop a column that a constraint still references. The link table
        /// MAE_Articulos_ArticulosGrupos is dropped before MAE_ArticulosGrupos for the same reason.
        /// MAE_Documentacion has five nullable owner keys, each with ON DELETE CASCADE, so deleting
        /// any one owner removes its documents. Nothing here makes a row name exactly one owner.
        /// The documento column is VARBINARY(MAX), so stored content can hold whole document files, and
        /// extension is limited to 5 characters. The option removals delete per-user and tree rows
        /// before PRV_Opciones and PRV_OpcionesDetalle.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='facturarPorLineas' AND TABLE_NAME = 'MAE_Clientes'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Clientes] DROP COLUMN [facturarPorLineas]
                     END

IF exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='idArticuloGrupo' AND TABLE_NAME = 'MAE_Clientes'
                     )
                     BEGIN
                     ALTER TABLE MAE_Clientes DROP CONSTRAINT[FK_MAE_Clientes_MAE_ArticulosGrupos]
                     ALTER TABLE [MAE_Clientes] DROP COLUMN [idArticuloGrupo]
                     END
IF exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='ordenAplicacionDescuento' AND TABLE_NAME = 'MAE_Clientes'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Clientes] DROP COLUMN [ordenAplicacionDescuento]
                     END

IF exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_Articulos_ArticulosGrupos'
                     )
                     BEGIN
                     DROP TABLE MAE_Articulos_ArticulosGrupos
                     END

IF exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_ArticulosGrupos'
                     )
                     BEGIN
                     DROP TABLE MAE_ArticulosGrupos
                     END

IF exists
                     (
                     SELECT *
                     FROM PRV_Opciones
                     WHERE opcion = 'PRE_SALDOINICIAL'
                     )
                     BEGIN
DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='PRE_SALDOINICIAL'
DELETE FROM PRV_ArbolPrincipal WHERE opcion='PRE_SALDOINICIAL'
DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='PRE_SALDOINICIAL'
DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='PRE_SALDOINICIAL'
DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='PRE_SALDOINICIAL'
DELETE FROM PRV_Opciones WHERE opcion='PRE_SALDOINICIAL'
DELETE FROM PRV_OpcionesDetalle WHERE opcion='PRE_SALDOINICIAL'
                     END
IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='zoom' AND TABLE_NAME = 'MAE_Clientes'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Clientes]ADD[zoom] int NULL
                     END
IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='tipoMapa' AND TABLE_NAME = 'MAE_Clientes'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Clientes]ADD[tipoMapa] int NULL
                     END
                     IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_Documentacion'
                     ) 
                     BEGIN
                     CREATE TABLE MAE_Documentacion 
                     (
                     [id] [bigint] IDENTITY (1,1) NOT NULL,
                     [idCliente] [bigint] NULL,
                     [idArticulo] [bigint] NULL,
                     [idProveedor] [bigint] NULL,
                     [idVendedor] [bigint] NULL,
                     [idEmpleado] [bigint] NULL,
                     [documento] [VARBINARY] (MAX) NOT NULL,
                     [tipo] [int] NOT NULL,
                     [extension] [varchar] (5) NOT NULL,
                     CONSTRAINT[PK_MAE_Documentacion] PRIMARY KEY CLUSTERED 
                     (
                     [id] ASC
                     )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                     ) ON[PRIMARY]
                     ALTER TABLE MAE_Documentacion WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id]) ON DELETE CASCADE
                     ALTER TABLE MAE_Documentacion CHECK CONSTRAINT [FK_MAE_Documentacion_MAE_Clientes]
                     ALTER TABLE MAE_Documentacion WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES MAE_Articulos ([id]) ON DELETE CASCADE
                     ALTER TABLE MAE_Documentacion CHECK CONSTRAINT [FK_MAE_Documentacion_MAE_Articulos]
                     ALTER TABLE MAE_Documentacion WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES MAE_Proveedores ([id]) ON DELETE CASCADE
                     ALTER TABLE MAE_Documentacion CHECK CONSTRAINT [FK_MAE_Documentacion_MAE_Proveedores]
                     ALTER TABLE MAE_Documentacion WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES MAE_Vendedores ([id]) ON DELETE CASCADE
                     ALTER TABLE MAE_Documentacion CHECK CONSTRAINT [FK_MAE_Documentacion_MAE_Vendedores]
                     ALTER TABLE MAE_Documentacion WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES MAE_Empleados ([id]) ON DELETE CASCADE
                     ALTER TABLE MAE_Documentacion CHECK CONSTRAINT [FK_MAE_Documentacion_MAE_Empleados]
                     END
IF exists
                     (
                     SELECT *
                     FROM PRV_Opciones
                     WHERE opcion = 'MAE_ARTICULOGRUPO'
                     )
                     BEGIN
DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='MAE_ARTICULOGRUPO'
DELETE FROM PRV_ArbolPrincipal WHERE opcion='MAE_ARTICULOGRUPO'
DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='MAE_ARTICULOGRUPO'
DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='MAE_ARTICULOGRUPO'
DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='MAE_ARTICULOGRUPO'
DELETE FROM PRV_Opciones WHERE opcion='MAE_ARTICULOGRUPO'
DELETE FROM PRV_OpcionesDetalle WHERE opcion='MAE_ARTICULOGRUPO'
                     END ";
    }
}
