/*
 * Drops the PER_NominasDevolucionesPagos table, deletes every row tied to the PER_NOMINADEVOLUCION
 * option, removes two remesa columns, shortens PER_Nominas.concepto and adds a nullable estado
 * column to PER_NominasVencimientos. Each step first checks the catalog or PRV_Opciones, so steps
 * already done are skipped on a later run.
 */
using System;
namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1293
    {
        public static Version G_VRS_VERSION = new Version("1.2.9.3");
        public static long G_LNG_VERSION = 1293;
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = @" IF exists 
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'PER_NominasDevolucionesPagos' 
) BEGIN
 DROP TABLE PER_NominasDevolucionesPagos
END


IF exists
( SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'PER_NOMINADEVOLUCION' )
BEGIN
  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='PER_NOMINADEVOLUCION')

  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE  FROM PRV_ArbolPrincipal WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_Opciones WHERE opcion='PER_NOMINADEVOLUCION'

  DELETE FROM PRV_OpcionesDetalle WHERE opcion='PER_NOMINADEVOLUCION'
END 

IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='concepto' AND TABLE_NAME = 'PER_NominasRemesasLinea'
) BEGIN
 ALTER TABLE PER_NominasRemesasLinea DROP COLUMN [concepto]
END


IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='negociar' AND TABLE_NAME = 'PER_NominasRemesasCabecera'
) BEGIN
 ALTER TABLE PER_NominasRemesasCabecera DROP COLUMN [negociar]
END 

IF exists 
( 
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME = 'concepto' AND TABLE_NAME = 'PER_Nominas' and CHARACTER_MAXIMUM_LENGTH = 5000
) BEGIN
 ALTER TABLE [PER_Nominas] ALTER COLUMN [concepto] VARCHAR(140) NULL
END

 IF not exists 
 (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='estado' AND TABLE_NAME = 'PER_NominasVencimientos'
) BEGIN
 ALTER TABLE [PER_NominasVencimientos]
 ADD [estado] varchar(1) NULL
END 

";
    }
}
