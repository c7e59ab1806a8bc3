/*
 * Holds one SQL migration step as static fields: a System.Version, the same version as a number, a
 * type value of 0, and the T-SQL text. The text first removes the option 'VTA_FACTURACABECERA_AUX'
 * from every table that names it. It then registers 'VTA_FACTURACABECERA_AUX_1' with a detail row,
 * an option row and eight permission rows. Each block is guarded by a check on PRV_Opciones, so
 * running the text a second time skips both blocks.
 */
namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1240
    {
        /// <summary>
        /// Every member is static, so an instance made here carries no state of its own.
        /// </summary>
        public Scripts_Version_1240()
        {

        }

        /// <summary>
        /// Parsed when the type initialises; a string that cannot be parsed would make the static
        /// initialiser throw on first use of the class.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.2.4.0");
        public static long G_LNG_VERSION = 1240;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// USR_Usuarios_Perfiles_Permisos is cleared first because its rows are found through ids
        /// still held in PRV_Opcion_Objeto_Permiso, which a later delete removes. The deletes run
        /// only while PRV_Opciones still holds the old option. The new option is a root entry shown
        /// in the tree, with opcionPadre NULL, mostrable_Arbol 1 and idPermiso 1 to 8.
        /// </summary>
        public static string G_STR_SCRIPT = @"
IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_FACTURACABECERA_AUX' ) BEGIN  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'VTA_FACTURACABECERA_AUX')  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'VTA_FACTURACABECERA_AUX')  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_Opciones WHERE opcion='VTA_FACTURACABECERA_AUX'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='VTA_FACTURACABECERA_AUX'  END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_FACTURACABECERA_AUX_1' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_FACTURACABECERA_AUX_1','Facturas (RALVAVEL)','Factura (RALVAVEL)','Facturas (RALVAVEL)','Factura (RALVAVEL)', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_FACTURACABECERA_AUX_1','Selsaro_Ventas','Facturas (RALVAVEL)',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_FACTURACABECERA_AUX_1',8, NULL,NULL,1)  END 
";
    }
}
