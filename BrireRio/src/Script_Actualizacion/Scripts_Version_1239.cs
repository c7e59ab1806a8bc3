/*
 * Holds one upgrade step as static fields: a version in two forms, a type code, and a T-SQL batch
 * covering VTA_Cobros and VTA_Vencimientos. For each table the batch adds the missing columns. It
 * then deletes that area's _FACTURA and _SOCIO options with everything keyed to them, and
 * registers a plain option and an _AUX_1 option. The cobros group runs in full before the
 * vencimientos group starts, and each step sits behind an INFORMATION_SCHEMA or PRV_Opciones
 * existence check. A second run on a database that already went through it takes no branch and
 * only evaluates the checks.
 */
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Every field is static and nothing is computed, so creating an instance adds nothing. Three
    /// columns are added, all nullable: mantenerPendiente as bit and tipoPantalla as int on
    /// VTA_Cobros, and tipoPantalla as int on VTA_Vencimientos. Being nullable, they can be added
    /// to tables that already hold rows, which get NULL. An old option's rows in other tables are
    /// cleared only while its PRV_Opciones row exists, since that row is what each removal block
    /// checks.
    /// </summary>
    class Scripts_Version_1239
    {
        /// <summary>
        /// Empty; the static fields are set by their initialisers when the type is first used, not
        /// by this constructor.
        /// </summary>
        public Scripts_Version_1239()
        { }

        /// <summary>
        /// Built with the string constructor of System.Version, which throws on a malformed string.
        /// Because this runs in the type initialiser, such an error would surface as a
        /// TypeInitializationException on first use of any field of the class.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.2.3.9");
        public static long G_LNG_VERSION = 1239;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each old option is removed by twelve deletes. The first two clear
        /// USR_Usuarios_Perfiles_Permisos rows that point at PRV_Opcion_Objeto_Permiso rows with
        /// that opcion or opcionPadre. The ten deletes keyed on the option name follow, ending with
        /// PRV_Opciones and PRV_OpcionesDetalle. The profile rows must go first, because their
        /// subqueries find ids only while the permission rows still exist. Each new option gets a
        /// detail row, an option row under Selsaro_Ventas, and eight permission rows with idPermiso
        /// 1 to 8, mostrar 1 and no parent.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='mantenerPendiente' AND TABLE_NAME = 'VTA_Cobros' ) 
BEGIN 
ALTER TABLE [VTA_Cobros]ADD[mantenerPendiente] bit NULL  
END 
IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_Cobros' ) 
BEGIN 
ALTER TABLE [VTA_Cobros]ADD[tipoPantalla] int NULL  
END
IF exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_COBRO_FACTURA'
) BEGIN

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcion= 'VTA_COBRO_FACTURA')

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcionPadre= 'VTA_COBRO_FACTURA')

  DELETE
  FROM PRV_Productos_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_COBRO_FACTURA'

  DELETE
  FROM PRV_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_COBRO_FACTURA'

  DELETE
  FROM PRV_ArbolPrincipal_USR_Usuarios
  WHERE opcion='VTA_COBRO_FACTURA'

  DELETE
  FROM PRV_ArbolPrincipal
  WHERE opcion='VTA_COBRO_FACTURA'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcion='VTA_COBRO_FACTURA'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcionPadre='VTA_COBRO_FACTURA'
         
  DELETE
  FROM PRV_Opciones_USR_Usuarios
  WHERE opcion='VTA_COBRO_FACTURA'
         
  DELETE
  FROM PRV_OpcionesDetalle_USR_Usuarios
  WHERE opcion='VTA_COBRO_FACTURA'
        
  DELETE
  FROM PRV_Opciones
  WHERE opcion='VTA_COBRO_FACTURA'

  DELETE
  FROM PRV_OpcionesDetalle
  WHERE opcion='VTA_COBRO_FACTURA'

END
IF exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_COBRO_SOCIO'
) BEGIN

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcion= 'VTA_COBRO_SOCIO')

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcionPadre= 'VTA_COBRO_SOCIO')

  DELETE
  FROM PRV_Productos_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_COBRO_SOCIO'

  DELETE
  FROM PRV_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_COBRO_SOCIO'

  DELETE
  FROM PRV_ArbolPrincipal_USR_Usuarios
  WHERE opcion='VTA_COBRO_SOCIO'

  DELETE
  FROM PRV_ArbolPrincipal
  WHERE opcion='VTA_COBRO_SOCIO'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcion='VTA_COBRO_SOCIO'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcionPadre='VTA_COBRO_SOCIO'
         
  DELETE
  FROM PRV_Opciones_USR_Usuarios
  WHERE opcion='VTA_COBRO_SOCIO'
         
  DELETE
  FROM PRV_OpcionesDetalle_USR_Usuarios
  WHERE opcion='VTA_COBRO_SOCIO'
        
  DELETE
  FROM PRV_Opciones
  WHERE opcion='VTA_COBRO_SOCIO'

  DELETE
  FROM PRV_OpcionesDetalle
  WHERE opcion='VTA_COBRO_SOCIO'

END
IF not exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_COBRO'
) BEGIN

 INSERT INTO PRV_OpcionesDetalle
              (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
              VALUES('VTA_COBRO','Cobros','Cobro','Cobros','Cobro', null)

 INSERT INTO PRV_Opciones 
              (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
              VALUES('VTA_COBRO','Selsaro_Ventas','Cobros',1,GETDATE())   

INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',1, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',2, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',3, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',4, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',5, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',6, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',7, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO',8, NULL,NULL,1)

 END

IF not exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_COBRO_AUX_1'
) BEGIN

 INSERT INTO PRV_OpcionesDetalle
              (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
              VALUES('VTA_COBRO_AUX_1','Cobros (RALVAVEL)','Cobro (RALVAVEL)','Cobros (RALVAVEL)','Cobro (RALVAVEL)', null)

 INSERT INTO PRV_Opciones 
              (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
              VALUES('VTA_COBRO_AUX_1','Selsaro_Ventas','Cobros (RALVAVEL)',1,GETDATE())   

INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',1, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',2, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',3, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',4, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',5, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',6, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',7, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_COBRO_AUX_1',8, NULL,NULL,1)

 END

 IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_Vencimientos' ) 
BEGIN 
ALTER TABLE [VTA_Vencimientos]ADD[tipoPantalla] int NULL  
END
IF exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_VENCIMIENTO_FACTURA'
) BEGIN

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcion= 'VTA_VENCIMIENTO_FACTURA')

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcionPadre= 'VTA_VENCIMIENTO_FACTURA')

  DELETE
  FROM PRV_Productos_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

  DELETE
  FROM PRV_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

  DELETE
  FROM PRV_ArbolPrincipal_USR_Usuarios
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

  DELETE
  FROM PRV_ArbolPrincipal
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcionPadre='VTA_VENCIMIENTO_FACTURA'
         
  DELETE
  FROM PRV_Opciones_USR_Usuarios
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'
         
  DELETE
  FROM PRV_OpcionesDetalle_USR_Usuarios
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'
        
  DELETE
  FROM PRV_Opciones
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

  DELETE
  FROM PRV_OpcionesDetalle
  WHERE opcion='VTA_VENCIMIENTO_FACTURA'

END
IF exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_VENCIMIENTO_SOCIO'
) BEGIN

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcion= 'VTA_VENCIMIENTO_SOCIO')

  DELETE 
  FROM USR_Usuarios_Perfiles_Permisos
  WHERE idOpciones_Objetos_Permisos in 
      (SELECT id
      FROM PRV_Opcion_Objeto_Permiso
      WHERE opcionPadre= 'VTA_VENCIMIENTO_SOCIO')

  DELETE
  FROM PRV_Productos_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

  DELETE
  FROM PRV_OpcionesDisponiblesParaCliente
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

  DELETE
  FROM PRV_ArbolPrincipal_USR_Usuarios
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

  DELETE
  FROM PRV_ArbolPrincipal
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

  DELETE
  FROM PRV_Opcion_Objeto_Permiso
  WHERE opcionPadre='VTA_VENCIMIENTO_SOCIO'
         
  DELETE
  FROM PRV_Opciones_USR_Usuarios
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'
         
  DELETE
  FROM PRV_OpcionesDetalle_USR_Usuarios
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'
        
  DELETE
  FROM PRV_Opciones
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

  DELETE
  FROM PRV_OpcionesDetalle
  WHERE opcion='VTA_VENCIMIENTO_SOCIO'

END
IF not exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_VENCIMIENTO'
) BEGIN

 INSERT INTO PRV_OpcionesDetalle
              (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
              VALUES('VTA_VENCIMIENTO','Vencimientos','Vencimiento','Vencimientos','Vencimiento', null)

 INSERT INTO PRV_Opciones 
              (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
              VALUES('VTA_VENCIMIENTO','Selsaro_Ventas','Vencimientos',1,GETDATE())   

INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',1, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',2, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',3, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',4, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',5, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',6, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',7, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO',8, NULL,NULL,1)

 END

IF not exists ( 
  SELECT *
  FROM PRV_Opciones 
  WHERE opcion = 'VTA_VENCIMIENTO_AUX_1'
) BEGIN

 INSERT INTO PRV_OpcionesDetalle
              (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
              VALUES('VTA_VENCIMIENTO_AUX_1','Vencimientos (RALVAVEL)','Vencimiento (RALVAVEL)','Vencimientos (RALVAVEL)','Vencimiento (RALVAVEL)', null)

 INSERT INTO PRV_Opciones 
              (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
              VALUES('VTA_VENCIMIENTO_AUX_1','Selsaro_Ventas','Vencimientos (RALVAVEL)',1,GETDATE())   

INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',1, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',2, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',3, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',4, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',5, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',6, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',7, NULL,NULL,1) 
INSERT INTO PRV_Opcion_Objeto_Permiso
            (opcion,idPermiso,idObjeto,opcionPadre,mostrar)  VALUES('VTA_VENCIMIENTO_AUX_1',8, NULL,NULL,1)

 END ";
    }
}
