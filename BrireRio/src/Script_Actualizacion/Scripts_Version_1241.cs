namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly; all of its data is
    /// held in static fields.
    /// </summary>
    class Scripts_Version_1241
    {
        /// <summary>
        /// Every member is static, so the fields can be read without constructing an instance, and
        /// an instance adds no state.
        /// </summary>
        public Scripts_Version_1241()
        {

        }

        /// <summary>
        /// Parsed when the type initialises into major 1, minor 2, build 4 and revision 1; an
        /// unparsable string here would make the static initialiser throw on first use of the
        /// class.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.2.4.1");
        public static long G_LNG_VERSION = 1241;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The column changes check INFORMATION_SCHEMA.COLUMNS by column name and table name.
        /// Because tipoPantalla is nullable, existing rows receive NULL. Each removal block clears
        /// USR_Usuarios_Perfiles_Permisos first, because its rows are found through
        /// PRV_Opcion_Objeto_Permiso ids that later deletes remove. Line options get
        /// mostrable_Arbol 0, only idPermiso 1, 2 and 4, and their header as opcionPadre. If no
        /// PRV_Objetos row matches, SELECT leaves the variable NULL and the block is skipped. The
        /// second block needs its own variable because T-SQL rejects a repeated DECLARE within one
        /// batch.
        /// </summary>
        public static string G_STR_SCRIPT = @"
IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='opcion' AND TABLE_NAME = 'VTA_RemesasCabecera' ) BEGIN  ALTER TABLE VTA_RemesasCabecera DROP COLUMN [opcion] END
 
IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_RemesasCabecera' ) 
 BEGIN
 ALTER TABLE [VTA_RemesasCabecera]	ADD[tipoPantalla] int NULL
   END

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASCABECERA_FACTURA' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_REMESASCABECERA_FACTURA')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_REMESASCABECERA_FACTURA')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_Opciones WHERE opcion='VTA_REMESASCABECERA_FACTURA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_REMESASCABECERA_FACTURA'  END

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASCABECERA_SOCIO' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_REMESASCABECERA_SOCIO')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_REMESASCABECERA_SOCIO')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_Opciones WHERE opcion='VTA_REMESASCABECERA_SOCIO'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_REMESASCABECERA_SOCIO'  END

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASLINEA_FACTURA' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_REMESASLINEA_FACTURA')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_REMESASLINEA_FACTURA')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_Opciones WHERE opcion='VTA_REMESASLINEA_FACTURA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_REMESASLINEA_FACTURA'  END

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASLINEA_SOCIO' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_REMESASLINEA_SOCIO')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_REMESASLINEA_SOCIO')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_Opciones WHERE opcion='VTA_REMESASLINEA_SOCIO'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_REMESASLINEA_SOCIO'  END

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASACUMULADO_FACTURA' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_REMESASACUMULADO_FACTURA')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_REMESASACUMULADO_FACTURA')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_Opciones WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_REMESASACUMULADO_FACTURA'  END

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASACUMULADO_SOCIO' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_REMESASACUMULADO_SOCIO')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_REMESASACUMULADO_SOCIO')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_Opciones WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_REMESASACUMULADO_SOCIO'  END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASCABECERA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_REMESASCABECERA','Remesas','Remesa','Remesas','Remesa', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_REMESASCABECERA','Selsaro_Ventas','Remesas',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA',8, NULL,NULL,1)  END 

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASCABECERA_AUX_1' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_REMESASCABECERA_AUX_1','Remesas (RALVAVEL)','Remesa (RALVAVEL)','Remesas (RALVAVEL)','Remesa (RALVAVEL)', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_REMESASCABECERA_AUX_1','Selsaro_Ventas','Remesas (RALVAVEL)',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASCABECERA_AUX_1',8, NULL,NULL,1)  END 

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASLINEA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_REMESASLINEA','Remesa lineas','Remesa linea','Remesa lineas','Remesa linea', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_REMESASLINEA','Selsaro_Ventas','Remesa lineas',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASLINEA',1, NULL,'VTA_REMESASCABECERA',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASLINEA',2, NULL,'VTA_REMESASCABECERA',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASLINEA',4, NULL,'VTA_REMESASCABECERA',1)  END 

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASLINEA_AUX_1' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_REMESASLINEA_AUX_1','Remesa lineas (RALVAVEL)','Remesa linea (RALVAVEL)','Remesa lineas (RALVAVEL)','Remesa linea (RALVAVEL)', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_REMESASLINEA_AUX_1','Selsaro_Ventas','Remesa lineas (RALVAVEL)',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASLINEA_AUX_1',1, NULL,'VTA_REMESASCABECERA_AUX_1',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASLINEA_AUX_1',2, NULL,'VTA_REMESASCABECERA_AUX_1',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_REMESASLINEA_AUX_1',4, NULL,'VTA_REMESASCABECERA_AUX_1',1)  END 

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASACUMULADO' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_REMESASACUMULADO','Remesa acumulados','Remesa acumulado','Remesa acumulados','Remesa acumulado', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_REMESASACUMULADO','Selsaro_Ventas','Remesa acumulados',0,GETDATE())  END 

DECLARE @IdObjeto bigint
SELECT @IdObjeto = id
FROM PRV_Objetos 
WHERE descripcion = 'ex_btn_P_RemesaCabecera_Automatico_Capturar'
IF(not @IdObjeto is null AND @IdObjeto>0)
BEGIN
IF not exists
(
 SELECT *
 FROM PRV_Opcion_Objeto_Permiso
 WHERE idObjeto = @IdObjeto and opcion='VTA_REMESASACUMULADO' )
 BEGIN
 INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
 , PRV_Opcion_Objeto_Permiso.idPermiso
 , PRV_Opcion_Objeto_Permiso.idObjeto
 , PRV_Opcion_Objeto_Permiso.opcionPadre
 , PRV_Opcion_Objeto_Permiso.mostrar
 ) 
VALUES(NULL,6, @IdObjeto,'VTA_REMESASACUMULADO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
 , PRV_Opcion_Objeto_Permiso.idPermiso
 , PRV_Opcion_Objeto_Permiso.idObjeto
 , PRV_Opcion_Objeto_Permiso.opcionPadre
 , PRV_Opcion_Objeto_Permiso.mostrar
 ) 
VALUES(NULL,8, @IdObjeto,'VTA_REMESASACUMULADO',1)
 END
END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_REMESASACUMULADO_AUX_1' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_REMESASACUMULADO_AUX_1','Remesa acumulados (RALVAVEL)','Remesa acumulado (RALVAVEL)','Remesa acumulados (RALVAVEL)','Remesa acumulado (RALVAVEL)', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_REMESASACUMULADO_AUX_1','Selsaro_Ventas','Remesa acumulados (RALVAVEL)',0,GETDATE())  END 

DECLARE @IdObjeto_AUX_1 bigint
SELECT @IdObjeto_AUX_1 = id
FROM PRV_Objetos 
WHERE descripcion = 'ex_btn_P_RemesaCabecera_Automatico_Capturar'
IF(not @IdObjeto_AUX_1 is null AND @IdObjeto_AUX_1>0)
BEGIN
IF not exists
(
 SELECT *
 FROM PRV_Opcion_Objeto_Permiso
 WHERE idObjeto = @IdObjeto_AUX_1 and opcion='VTA_REMESASACUMULADO_AUX_1' )
 BEGIN
 INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
 , PRV_Opcion_Objeto_Permiso.idPermiso
 , PRV_Opcion_Objeto_Permiso.idObjeto
 , PRV_Opcion_Objeto_Permiso.opcionPadre
 , PRV_Opcion_Objeto_Permiso.mostrar
 ) 
VALUES(NULL,6, @IdObjeto_AUX_1,'VTA_REMESASACUMULADO_AUX_1',1)
INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
 , PRV_Opcion_Objeto_Permiso.idPermiso
 , PRV_Opcion_Objeto_Permiso.idObjeto
 , PRV_Opcion_Objeto_Permiso.opcionPadre
 , PRV_Opcion_Objeto_Permiso.mostrar
 ) 
VALUES(NULL,8, @IdObjeto_AUX_1,'VTA_REMESASACUMULADO_AUX_1',1)
 END
END
";
    }
}
