/*
 * Holds, as static fields only, the version markers and SQL Server script for one upgrade step;
 * nothing here runs the script. The script drops retired columns, with their foreign keys, from
 * COM_Vencimientos and COM_RemesasCabecera, then adds numeroTalonPagare and
 * tipoCaptura_GeneraRemesa to the remittance headers. It replaces a set of payment columns on
 * COM_RemesasLinea and COM_RemesasAcumulados with renamed ones and adds fechaVencimiento to the
 * lines. It then creates MAE_Proveedores_Bolsa, whose rows pair a USR_Usuarios id with a
 * MAE_Proveedores id through foreign keys. Last, it registers the MAE_PROVEEDOR_BOLSA option with
 * a detail row and four permission rows under MAE_PROVEEDOR.
 */
using System;
namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade step 1.2.9.7. Every block in its script is guarded by an INFORMATION_SCHEMA or
    /// PRV_Opciones check, so running it again on an upgraded database skips the work instead of
    /// failing.
    /// </summary>
    class Scripts_Version_1297
    {
        public static Version G_VRS_VERSION = new Version("1.2.9.7");
        /// <summary>
        /// As a long, this value orders by plain integer comparison against other step numbers, so
        /// 1297 sorts after 1296 and before 1298.
        /// </summary>
        public static long G_LNG_VERSION = 1297;
        /// <summary>
        /// Every step shown sets this to 0.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Within each guarded block, the foreign key is dropped before its column, because SQL
        /// Server refuses to drop a column that a constraint still references. On COM_RemesasLinea
        /// and COM_RemesasAcumulados, the nine old columns are dropped in one block keyed only on
        /// clausulaGastos, so that block expects all nine to be present together. It must run
        /// before the re-adds, whose name checks would otherwise find the old concepto and
        /// prioridad and skip. tipoPago and transferencia_MismoDia are NOT NULL, so their DEFAULT 1
        /// and 0 fill existing rows; SQL Server needs that to add such columns to a table that has
        /// rows.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='idConcepto' AND TABLE_NAME = 'COM_Vencimientos'
) BEGIN
 
 ALTER TABLE COM_Vencimientos DROP CONSTRAINT [FK_COM_Vencimientos_RALVAVEL_Conceptos]
 ALTER TABLE COM_Vencimientos DROP COLUMN [idConcepto]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='respuestaBancoRecibida' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [respuestaBancoRecibida]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='idRecepcionFichero' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP CONSTRAINT [FK_COM_RemesasCabecera_PRV_RecepcionFicheros]
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [idRecepcionFichero]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='norma_Formato' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [norma_Formato]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='financiado' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [financiado]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [tipoPantalla]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='negociar' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [negociar]
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='idPredefinidoCabecera_Negociacion' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 
 ALTER TABLE COM_RemesasCabecera DROP CONSTRAINT [FK_COM_RemesasCabecera_CTA_PredefinidosCabeceras1]
 ALTER TABLE COM_RemesasCabecera DROP COLUMN [idPredefinidoCabecera_Negociacion]
END

IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='numeroTalonPagare' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 ALTER TABLE [COM_RemesasCabecera]
 ADD [numeroTalonPagare] varchar(14) NULL
 
END

IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='tipoCaptura_GeneraRemesa' AND TABLE_NAME = 'COM_RemesasCabecera'
) BEGIN
 ALTER TABLE [COM_RemesasCabecera]
 ADD [tipoCaptura_GeneraRemesa] bit NULL
 
END

IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='tipoCaptura_GeneraRemesa' AND TABLE_NAME = 'VTA_RemesasCabecera'
) BEGIN
 ALTER TABLE [VTA_RemesasCabecera]
 ADD [tipoCaptura_GeneraRemesa] bit NULL
 
END

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='clausulaGastos' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
 
 ALTER TABLE COM_RemesasLinea DROP COLUMN [concepto]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [tipopago]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [prioridad]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [clausulaGastos]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [transferenciaMismoDia]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [chequeTipo]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [chequecruzado]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [chequeCarta]
 ALTER TABLE COM_RemesasLinea DROP COLUMN [chequetipoentrega]
END

 IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='fechaVencimiento' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
 ALTER TABLE [COM_RemesasLinea]
 ADD [fechaVencimiento] datetime NULL
 
END
 
IF not exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='concepto' AND TABLE_NAME = 'COM_RemesasLinea' 
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [concepto] VARCHAR(140) NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoPago' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [tipoPago] int NOT NULL DEFAULT 1
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='prioridad' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [prioridad] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='gastos' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [gastos] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='transferencia_MismoDia' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [transferencia_MismoDia] bit not NULL DEFAULT 0
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoCheque' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [tipoCheque] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='cruzado' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [cruzado] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='carta' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [carta] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoEntrega' AND TABLE_NAME = 'COM_RemesasLinea'
) BEGIN
     ALTER TABLE [COM_RemesasLinea] ADD [tipoEntrega] int NULL
 
END
IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='clausulaGastos' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
 
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [concepto]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [tipopago]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [prioridad]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [clausulaGastos]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [transferenciaMismoDia]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [chequeTipo]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [chequecruzado]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [chequeCarta]
 ALTER TABLE COM_RemesasAcumulados DROP COLUMN [chequetipoentrega]
END
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='concepto' AND TABLE_NAME = 'COM_RemesasAcumulados' 
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [concepto] VARCHAR(140) NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoPago' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [tipoPago] int NOT NULL DEFAULT 1
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='prioridad' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [prioridad] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='gastos' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [gastos] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='transferencia_MismoDia' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [transferencia_MismoDia] bit not NULL DEFAULT 0
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoCheque' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [tipoCheque] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='cruzado' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [cruzado] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='carta' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [carta] int NULL
END 
 
IF not  exists 
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoEntrega' AND TABLE_NAME = 'COM_RemesasAcumulados'
) BEGIN
     ALTER TABLE [COM_RemesasAcumulados] ADD [tipoEntrega] int NULL
END
 
IF not exists 
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'MAE_Proveedores_Bolsa'
)
BEGIN
 CREATE TABLE [dbo].[MAE_Proveedores_Bolsa](
 [id] [bigint] IDENTITY(1,1) NOT NULL,
 [idUsuario] [bigint] NOT NULL,
 [idProveedor] [bigint] NOT NULL,
 CONSTRAINT [PK_MAE_Proveedores_Bolsa] PRIMARY KEY CLUSTERED 
(
 [id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

 ALTER TABLE [dbo].[MAE_Proveedores_Bolsa]  WITH CHECK ADD  CONSTRAINT [FK_MAE_Proveedores_Bolsa_MAE_Proveedores] FOREIGN KEY([idProveedor])
REFERENCES [dbo].[MAE_Proveedores] ([id])
 ALTER TABLE [dbo].[MAE_Proveedores_Bolsa] CHECK CONSTRAINT [FK_MAE_Proveedores_Bolsa_MAE_Proveedores]
 
 ALTER TABLE [dbo].[MAE_Proveedores_Bolsa]  WITH CHECK ADD  CONSTRAINT [FK_MAE_Proveedores_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario])
REFERENCES [dbo].[USR_Usuarios] ([id])
 ALTER TABLE [dbo].[MAE_Proveedores_Bolsa] CHECK CONSTRAINT [FK_MAE_Proveedores_Bolsa_USR_Usuarios]
END

IF not exists
( SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'MAE_PROVEEDOR_BOLSA' )
BEGIN

	INSERT INTO PRV_OpcionesDetalle
	(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
	VALUES('MAE_PROVEEDOR_BOLSA','Bolsa Proveedores','Bolsa Proveedor','Bolsa Proveedores','Bolsa Proveedor', null)
	
	INSERT INTO PRV_Opciones
	(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
	VALUES('MAE_PROVEEDOR_BOLSA','Selsaro_Maestros','Bolsa Proveedores',0,GETDATE())
 	

	INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion,idPermiso,idObjeto,opcionPadre,mostrar)
	VALUES('MAE_PROVEEDOR_BOLSA',1, NULL,'MAE_PROVEEDOR',1)
	
	INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion,idPermiso,idObjeto,opcionPadre,mostrar)
	VALUES('MAE_PROVEEDOR_BOLSA',3, NULL,'MAE_PROVEEDOR',1)
	
	INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion,idPermiso,idObjeto,opcionPadre,mostrar)
	VALUES('MAE_PROVEEDOR_BOLSA',4, NULL,'MAE_PROVEEDOR',1)
	
	INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion,idPermiso,idObjeto,opcionPadre,mostrar)
	VALUES('MAE_PROVEEDOR_BOLSA',7, NULL,'MAE_PROVEEDOR',1)
	

END ";
    }
}
