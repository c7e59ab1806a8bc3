using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and visible only inside its
    /// assembly, unlike the public 1117 to 1175 classes.
    /// </summary>
    class Scripts_Version_1186
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.8.6");
        public static long G_LNG_VERSION = 1186;
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = @"

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='aplicarRetencion' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[aplicarRetencion] int NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='noDeclararModelo190' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[noDeclararModelo190] bit NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='clienteArrendamiento' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[clienteArrendamiento] bit NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='facturaAduana' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[facturaAduana] bit NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='bienesInversion' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[bienesInversion] bit NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='gasto' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[gasto] bit NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='criterioCaja' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[criterioCaja] bit NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='retencion_Porcentaje' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[retencion_Porcentaje] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[retencion_Valor] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[retencion_Base] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='descuentoProntoPago_Importe' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[descuentoProntoPago_Importe] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='descuentoFinalFactura_Importe' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[descuentoFinalFactura_Importe] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_FacturasCabecera'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera]
ADD[tipoPantalla] int NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='retencion_Porcentaje' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera_Resumen]
ADD[retencion_Porcentaje] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera_Resumen]
ADD[retencion_Valor] decimal(18,2) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen'
) BEGIN
 ALTER TABLE [VTA_FacturasCabecera_Resumen]
ADD[retencion_Base] decimal(18,2) NULL
END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_FACTURACABECERA_AUX' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_FACTURACABECERA_AUX','Facturas','Factura','Facturas','Factura', NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_FACTURACABECERA_AUX','Selsaro_Ventas','Facturas',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX',9, NULL,NULL,1)
END

";
    }
}
