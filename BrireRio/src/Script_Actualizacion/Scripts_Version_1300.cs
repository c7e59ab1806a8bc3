using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Statement order inside the script matters. GEN_RetencionesTipos is created before
    /// GEN_Retenciones and before the ALTER blocks on the article, supplier and invoice tables,
    /// because each of those adds a foreign key to it and would fail against a missing table.
    /// GEN_Retenciones also references CTA_Mayor through four columns and GEN_Empresas through
    /// idEmpresa, and the script does not create those tables, so they must already exist.
    /// </summary>
    class Scripts_Version_1300
    {
        /// <summary>
        /// Parsed by System.Version into major 1, minor 3, build 0 and revision 0.
        /// </summary>
        public static System.Version G_VRS_VERSION = new Version("1.3.0.0");
        /// <summary>
        /// The four version parts written as digits: 1, 3, 0, 0 gives 1300, the same step as
        /// G_VRS_VERSION.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1300;
        /// <summary>
        /// Set to 0, the same as the other update steps.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// In the removal block, USR_Usuarios_Perfiles_Permisos is cleared first because its rows
        /// are found through ids in PRV_Opcion_Objeto_Permiso. Deleting those permission rows
        /// earlier would leave the subquery empty and the profile rows behind. New foreign key
        /// columns are added as NULL and then bound WITH CHECK, which existing rows pass because a
        /// NULL key is not checked. retencion is decimal(9,2), so it holds values up to 9999999.99.
        /// The GEN_RETENCION permission rows point to MAE_PROVEEDOR through opcionPadre, while the
        /// GEN_RETENCIONTIPO rows leave opcionPadre NULL.
        /// </summary>
        public static String G_STR_SCRIPT = @" 
 IF exists
(
SELECT *
FROM INFORMATION_SCHEMA.TABLES
WHERE TABLE_NAME = 'GEN_ImpuestosRetenciones'
)
BEGIN
    DROP TABLE GEN_ImpuestosRetenciones
END 
IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_IMPUESTORETENCION' )
BEGIN
    DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='GEN_IMPUESTORETENCION')
    DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_ArbolPrincipal WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_Opciones WHERE opcion='GEN_IMPUESTORETENCION'
    DELETE FROM PRV_OpcionesDetalle WHERE opcion='GEN_IMPUESTORETENCION'
END 

 IF not exists
(
SELECT *
FROM INFORMATION_SCHEMA.TABLES
WHERE TABLE_NAME = 'GEN_RetencionesTipos'
)
BEGIN
CREATE TABLE [GEN_RetencionesTipos]
(
	[id][bigint] IDENTITY(1,1) NOT NULL,
	[codigo] [varchar](10) NOT NULL,
	[descripcion] [varchar](50) NOT NULL,
	[fechaBorrado] [datetime]NULL,
 CONSTRAINT[PK_GEN_RetencionesTipos] PRIMARY KEY CLUSTERED
(
	[id] ASC
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
) ON[PRIMARY]

END
IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_RETENCIONTIPO')
BEGIN

INSERT INTO PRV_OpcionesDetalle(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_RETENCIONTIPO','Tipos de Retención','Tipo de Retención','Tipos de Retención','Tipo de Retención', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_RETENCIONTIPO','Selsaro_General','Tipos de Retención',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCIONTIPO',8, NULL,NULL,1)
END
 IF not exists
(
SELECT *
FROM INFORMATION_SCHEMA.TABLES
WHERE TABLE_NAME = 'GEN_Retenciones'
)
BEGIN
CREATE TABLE [GEN_Retenciones]
(
	[id][bigint] IDENTITY(1,1) NOT NULL,
	[idRetencionTipo][bigint]NOT NULL,
	[idEmpresa][bigint] NOT NULL,
	[idMayor_Ventas][bigint]NULL,
	[idMayor_Compras][bigint]NULL,
	[idMayor_BaseRetencion_Ventas][bigint]NULL,
	[idMayor_BaseRetencion_Compras][bigint]NULL,
	[fechaDesde][datetime]NULL,
	[fechaHasta][datetime]NULL,
	[retencion][decimal](9, 2) NOT NULL,
	[aplicar_BaseImponible_O_Total][int] NOT NULL,
	[fechaBorrado][datetime]NULL,
 CONSTRAINT[PK_GEN_Retenciones] PRIMARY KEY CLUSTERED
(
	[id] ASC
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
) ON[PRIMARY]

ALTER TABLE [GEN_Retenciones]WITH CHECK ADD CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor] FOREIGN KEY([idMayor_Ventas])REFERENCES[dbo].[CTA_Mayor] ([id])

ALTER TABLE[GEN_Retenciones]CHECK CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor]

ALTER TABLE [GEN_Retenciones]WITH CHECK ADD CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor1] FOREIGN KEY([idMayor_Compras])REFERENCES[dbo].[CTA_Mayor] ([id])

ALTER TABLE [GEN_Retenciones]CHECK CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor1]

ALTER TABLE [GEN_Retenciones]WITH CHECK ADD CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor2] FOREIGN KEY([idMayor_BaseRetencion_Ventas])REFERENCES[dbo].[CTA_Mayor] ([id])

ALTER TABLE [GEN_Retenciones]CHECK CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor2]

ALTER TABLE [GEN_Retenciones]WITH CHECK ADD CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor3] FOREIGN KEY([idMayor_BaseRetencion_Compras])REFERENCES[dbo].[CTA_Mayor] ([id])

ALTER TABLE [GEN_Retenciones]CHECK CONSTRAINT[FK_GEN_Retenciones_CTA_Mayor3]

ALTER TABLE [GEN_Retenciones]WITH CHECK ADD CONSTRAINT[FK_GEN_Retenciones_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id])

ALTER TABLE [GEN_Retenciones]CHECK CONSTRAINT[FK_GEN_Retenciones_GEN_Empresas]

ALTER TABLE [GEN_Retenciones]WITH CHECK ADD CONSTRAINT[FK_GEN_Retenciones_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])REFERENCES[dbo].[GEN_RetencionesTipos] ([id])

ALTER TABLE[GEN_Retenciones]CHECK CONSTRAINT[FK_GEN_Retenciones_GEN_RetencionesTipos]

END
IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_RETENCION')
BEGIN

INSERT INTO PRV_OpcionesDetalle(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_RETENCION','Retenciones','Retención','Retenciones','Retención', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_RETENCION','Selsaro_General','Retenciones',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',1, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',2, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',3, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',4, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',5, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',6, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',7, NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_RETENCION',8, NULL,'MAE_PROVEEDOR',1)

END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='sujetoRetencion' AND TABLE_NAME = 'MAE_Articulos'
)
BEGIN
        ALTER TABLE [MAE_Articulos] DROP COLUMN [sujetoRetencion]
END


IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo_Venta' AND TABLE_NAME = 'MAE_Articulos'
)
BEGIN
        ALTER TABLE [MAE_Articulos]ADD[idRetencionTipo_Venta] bigint  NULL

ALTER TABLE[MAE_Articulos]
WITH CHECK ADD  CONSTRAINT[FK_MAE_Articulos_GEN_RetencionesTipos_1] FOREIGN KEY([idRetencionTipo_Venta])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[MAE_Articulos]
CHECK CONSTRAINT[FK_MAE_Articulos_GEN_RetencionesTipos_1]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo_Compra' AND TABLE_NAME = 'MAE_Articulos'
)
BEGIN
        ALTER TABLE [MAE_Articulos]ADD[idRetencionTipo_Compra] bigint  NULL

ALTER TABLE[MAE_Articulos]
WITH CHECK ADD  CONSTRAINT[FK_MAE_Articulos_GEN_RetencionesTipos_2] FOREIGN KEY([idRetencionTipo_Compra])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[MAE_Articulos]
CHECK CONSTRAINT[FK_MAE_Articulos_GEN_RetencionesTipos_2]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo_Venta' AND TABLE_NAME = 'MAE_ArticulosComodin'
)
BEGIN
        ALTER TABLE [MAE_ArticulosComodin]ADD[idRetencionTipo_Venta] bigint  NULL

ALTER TABLE[MAE_ArticulosComodin]
WITH CHECK ADD  CONSTRAINT[FK_MAE_ArticulosComodin_GEN_RetencionesTipos_1] FOREIGN KEY([idRetencionTipo_Venta])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[MAE_ArticulosComodin]
CHECK CONSTRAINT[FK_MAE_ArticulosComodin_GEN_RetencionesTipos_1]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo_Compra' AND TABLE_NAME = 'MAE_ArticulosComodin'
)
BEGIN
        ALTER TABLE [MAE_ArticulosComodin]ADD[idRetencionTipo_Compra] bigint  NULL

ALTER TABLE[MAE_ArticulosComodin]
WITH CHECK ADD  CONSTRAINT[FK_MAE_ArticulosComodin_GEN_RetencionesTipos_2] FOREIGN KEY([idRetencionTipo_Compra])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[MAE_ArticulosComodin]
CHECK CONSTRAINT[FK_MAE_ArticulosComodin_GEN_RetencionesTipos_2]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo_Compra' AND TABLE_NAME = 'MAE_ArticulosComodin'
)
BEGIN
        ALTER TABLE [MAE_ArticulosComodin]ADD[idRetencionTipo_Compra] bigint  NULL

ALTER TABLE[MAE_ArticulosComodin]
WITH CHECK ADD  CONSTRAINT[FK_MAE_ArticulosComodin_GEN_RetencionesTipos_2] FOREIGN KEY([idRetencionTipo_Compra])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[MAE_ArticulosComodin]
CHECK CONSTRAINT[FK_MAE_ArticulosComodin_GEN_RetencionesTipos_2]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retencion' AND TABLE_NAME = 'MAE_Proveedores'
)
BEGIN
        ALTER TABLE [MAE_Proveedores] DROP COLUMN [retencion]
END


IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'MAE_Proveedores'
)
BEGIN
        ALTER TABLE [MAE_Proveedores]ADD[idRetencionTipo] bigint  NULL

ALTER TABLE[MAE_Proveedores]
WITH CHECK ADD  CONSTRAINT[FK_MAE_Proveedores_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[MAE_Proveedores]
CHECK CONSTRAINT[FK_MAE_Proveedores_GEN_RetencionesTipos]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='aplicarRetenciones' AND TABLE_NAME = 'COM_FacturasCabecera'
)
BEGIN
        ALTER TABLE [COM_FacturasCabecera] DROP COLUMN [aplicarRetenciones]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'COM_FacturasCabecera'
)
BEGIN
        ALTER TABLE [COM_FacturasCabecera]ADD[idRetencionTipo] bigint  NULL

ALTER TABLE[COM_FacturasCabecera]
WITH CHECK ADD  CONSTRAINT[FK_COM_FacturasCabecera_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo])
REFERENCES[GEN_RetencionesTipos] ([id])

ALTER TABLE[COM_FacturasCabecera]
CHECK CONSTRAINT[FK_COM_FacturasCabecera_GEN_RetencionesTipos]
END 
        ";
    }
}
