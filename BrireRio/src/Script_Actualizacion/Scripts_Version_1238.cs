/*
 * Holds one upgrade step as static fields: the version as a Version and as a number, a type code,
 * and a T-SQL batch for VTA_DevolucionesCobros and its options. The batch first alters that table,
 * adding tipoPantalla and dropping idTipoPago and idVendedor. It then removes every row keyed to
 * the VTA_DEVOLUCIONCOBRO_FACTURA and VTA_DEVOLUCIONCOBRO_SOCIO options. Last, it registers
 * VTA_DEVOLUCIONCOBRO and VTA_DEVOLUCIONCOBRO_AUX_1. Each block sits behind its own existence
 * check, so the batch can run again on a database it has already changed and will skip every
 * block.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1238
    {
        /// <summary>
        /// Empty; the static fields are set by their initialisers when the type is first used, not
        /// here.
        /// </summary>
        public Scripts_Version_1238()
        { }

        public static Version G_VRS_VERSION = new Version("1.2.3.8");
        public static long G_LNG_VERSION = 1238;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Column changes run first. tipoPantalla is added as a nullable int only if it is missing.
        /// For idTipoPago and idVendedor the foreign key is dropped before the column, because SQL
        /// Server refuses to drop a column that a constraint still references. Each old option is
        /// removed by ten deletes, from the tables keyed by opcion or opcionPadre through to
        /// PRV_Opciones and PRV_OpcionesDetalle last. Each new option gets one detail row, one
        /// option row under Selsaro_Ventas, and permission rows for idPermiso 1 to 8.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_DevolucionesCobros' )
BEGIN
ALTER TABLE [VTA_DevolucionesCobros]ADD[tipoPantalla] int NULL
END
IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idTipoPago' AND TABLE_NAME = 'VTA_DevolucionesCobros' )
BEGIN
ALTER TABLE VTA_DevolucionesCobros DROP CONSTRAINT[FK_VNT_Devoluciones_MAE_TiposPagos]
ALTER TABLE VTA_DevolucionesCobros DROP COLUMN [idTipoPago]
END
IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idVendedor' AND TABLE_NAME = 'VTA_DevolucionesCobros' )
BEGIN
ALTER TABLE VTA_DevolucionesCobros DROP CONSTRAINT[FK_VNT_Devoluciones_MAE_Vendedores]
ALTER TABLE VTA_DevolucionesCobros DROP COLUMN [idVendedor]
END
IF exists (
  SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'VTA_DEVOLUCIONCOBRO_FACTURA'
) BEGIN

  DELETE
  FROM PRV_Productos_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_ArbolPrincipal_USR_Usuarios
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_ArbolPrincipal
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcionPadre='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_Opciones_USR_Usuarios
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_OpcionesDetalle_USR_Usuarios
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_Opciones
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

  DELETE
  FROM PRV_OpcionesDetalle
  WHERE opcion='VTA_DEVOLUCIONCOBRO_FACTURA'

END
IF exists (
  SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'VTA_DEVOLUCIONCOBRO_SOCIO'
) BEGIN

  DELETE
  FROM PRV_Productos_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_ArbolPrincipal_USR_Usuarios
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_ArbolPrincipal
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcionPadre='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_Opciones_USR_Usuarios
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_OpcionesDetalle_USR_Usuarios
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_Opciones
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

  DELETE
  FROM PRV_OpcionesDetalle
  WHERE opcion='VTA_DEVOLUCIONCOBRO_SOCIO'

END
IF not exists (
  SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'VTA_DEVOLUCIONCOBRO'
) BEGIN

 INSERT INTO PRV_OpcionesDetalle
              (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
              VALUES('VTA_DEVOLUCIONCOBRO','Devoluciones','Devolución','Devoluciones','Devolución', null)

 INSERT INTO PRV_Opciones
              (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
              VALUES('VTA_DEVOLUCIONCOBRO','Selsaro_Ventas','Devolución',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO',8, NULL,NULL,1)

 END

IF not exists (
  SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'VTA_DEVOLUCIONCOBRO_AUX_1'
) BEGIN

 INSERT INTO PRV_OpcionesDetalle
              (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
              VALUES('VTA_DEVOLUCIONCOBRO_AUX_1','Devoluciones (RALVAVEL)','Devolución (RALVAVEL)','Devoluciones (RALVAVEL)','Devolución (RALVAVEL)', null)

 INSERT INTO PRV_Opciones
              (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
              VALUES('VTA_DEVOLUCIONCOBRO_AUX_1','Selsaro_Ventas','Devolución',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_DEVOLUCIONCOBRO_AUX_1',8, NULL,NULL,1)

 END ";
    }
}
