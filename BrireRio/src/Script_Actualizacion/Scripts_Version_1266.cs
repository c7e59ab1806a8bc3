/*
 * Holds the version number of one schema step, as public static fields, along with a single long
 * T-SQL script that brings a database to that version. The script is one concatenated string, so
 * its statements run in the order they are written. Every block in it is wrapped in an IF EXISTS
 * or IF NOT EXISTS test against INFORMATION_SCHEMA or PRV_Opciones, so running the script a second
 * time skips any work already done. No method here runs SQL; the class only exposes these values.
 */
using BrireRio.Script_Actualizacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade step for database version 1.2.6.6. Everything here is static data, and the SQL in
    /// G_STR_SCRIPT is the only work it describes.
    /// </summary>
    class Scripts_Version_1266
    {
        /// <summary>
        /// All members are static, so an instance carries no state.
        /// </summary>
        public Scripts_Version_1266()
        {
        }

        /// <summary>
        /// Parsed by System.Version from four dot-separated numbers, so the text must keep the
        /// major.minor.build.revision form. A malformed string would throw while the type is first
        /// initialised, and that would also block access to the other static fields.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.2.6.6");
        public static long G_LNG_VERSION = 1266;

        /// <summary>
        /// Set to 0 here, and the script itself never reads it. Because it is a writable public
        /// static field, a single assignment anywhere changes it for every reader in the process.
        /// </summary>
        public static int G_INT_TIPO = 0;

        public static string G_STR_SCRIPT =
        //Modificaciones tablas
        "IF not exists (" +
        "    SELECT *" +
        "    FROM INFORMATION_SCHEMA.COLUMNS" +
        "    WHERE COLUMN_NAME='codigo' AND TABLE_NAME = 'MYT_InstalacionesLineas'" +
        ") BEGIN " +
        " ALTER TABLE [MYT_InstalacionesLineas]" +
        "ADD" +
        "[codigo] varchar(10) NOT NULL DEFAULT '' " +
        " END " +

        //Modificaciones tablas
        "IF not exists (" +
        "    SELECT *" +
        "    FROM INFORMATION_SCHEMA.COLUMNS" +
        "    WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'MYT_InstalacionesLineas'" +
        ") BEGIN " +
        " ALTER TABLE [MYT_InstalacionesLineas]" +
        "ADD" +
        "[descripcion] varchar(50) NOT NULL DEFAULT '' " +
        " END " +

        " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_PLANMANTENIMIENTO' ) BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle " +
        "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO','Planes de mantenimiento','Plan de mantenimiento','Planes de mantenimiento','Plan de mantenimiento', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones " +
        "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO','Selsaro_Mythos','Infraestructuras',1,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',1, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',2, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',3, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',4, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',5, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',6, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',7, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',8, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_PLANMANTENIMIENTO',9, NULL,NULL,1) " +
        " END " +

        " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSPECCIONES' ) BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle " +
        "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        "VALUES" +
        "('MYT_INSPECCIONES','Inspecciones','Inspección','Inspecciones','Inspección', 'codigo') " +
        "INSERT INTO PRV_Opciones " +
        "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        "VALUES" +
        "('MYT_INSPECCIONES','Selsaro_Mythos','Inspecciones',1,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',1, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',2, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',3, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',4, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',5, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',6, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',7, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',8, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_INSPECCIONES',9, NULL,NULL,1) " +
        " END " +

        //Cambio opciones
        " IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESLINEAS' AND libreria='Selsaro_Ventas' ) BEGIN " +
        "UPDATE PRV_Opciones " +
        "SET libreria='Selsaro_Mythos' " +
        "WHERE opcion = 'MYT_INSTALACIONESLINEAS' AND libreria='Selsaro_Ventas' " +
        " END " +

        //Cambio opciones
        " IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESCABECERACONTRATOS' AND libreria='Selsaro_Ventas' ) BEGIN " +
        "UPDATE PRV_Opciones " +
        "SET libreria='Selsaro_Mythos' " +
        "WHERE opcion = 'MYT_INSTALACIONESCABECERACONTRATOS' AND libreria='Selsaro_Ventas' " +
        " END " +

        //Cambio opcional permisos
        " IF exists ( SELECT * FROM PRV_Opcion_Objeto_Permiso WHERE opcion = 'MAE_CONTACTO_INSTALACIONESCABECERA' AND opcionPadre='MYT_EMPRESASINSTALADORAS' ) BEGIN " +
        "UPDATE PRV_Opcion_Objeto_Permiso " +
        "SET opcionPadre='MYT_INSTALACIONESCABECERA' " +
        "WHERE opcion = 'MAE_CONTACTO_INSTALACIONESCABECERA' AND opcionPadre='MYT_EMPRESASINSTALADORAS' " +
        " END " +

        //Borrado de las tablas antiguas
        //MYT_AdministradoresEmails
        "IF exists " +
        " ( " +
        " SELECT * " +
        " FROM INFORMATION_SCHEMA.TABLES " +
        " WHERE TABLE_NAME = 'MYT_AdministradoresEmails' " +
        " ) BEGIN " +
        " DROP TABLE MYT_AdministradoresEmails " +
        "END " +
        //MYT_AdministradoresTelefonos
        "IF exists " +
        " ( " +
        " SELECT * " +
        " FROM INFORMATION_SCHEMA.TABLES " +
        " WHERE TABLE_NAME = 'MYT_AdministradoresTelefonos' " +
        " ) BEGIN " +
        " DROP TABLE MYT_AdministradoresTelefonos " +
        "END " +

        //Modificaciones tablas
        "IF not exists (" +
        "    SELECT *" +
        "    FROM INFORMATION_SCHEMA.COLUMNS" +
        "    WHERE COLUMN_NAME='telefono1' AND TABLE_NAME = 'MYT_Administradores'" +
        ") BEGIN " +
        " ALTER TABLE [MYT_Administradores]" +
        "ADD" +
        "[telefono1] varchar(30) NULL " +
        " END " +

        //Modificaciones tablas
        "IF not exists (" +
        "    SELECT *" +
        "    FROM INFORMATION_SCHEMA.COLUMNS" +
        "    WHERE COLUMN_NAME='telefono2' AND TABLE_NAME = 'MYT_Administradores'" +
        ") BEGIN " +
        " ALTER TABLE [MYT_Administradores]" +
        "ADD" +
        "[telefono2] varchar(30) NULL " +
        " END " +

        " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_ADMINISTRADORES' ) BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle " +
        "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES','Administradores','Administrador','Administradores','Administrador', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones " +
        "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES','Selsaro_Mythos','Administradores',1,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',1, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',2, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',3, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',4, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',5, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',6, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',7, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',8, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MYT_ADMINISTRADORES',9, NULL,NULL,1) " +
        " END " +

        //Modificaciones tablas
        "IF not exists (" +
        "    SELECT *" +
        "    FROM INFORMATION_SCHEMA.COLUMNS" +
        "    WHERE COLUMN_NAME='idAdministrador' AND TABLE_NAME = 'MAE_Contactos'" +
        ") BEGIN " +
        " ALTER TABLE [MAE_Contactos]" +
        "ADD" +
        "[idAdministrador] bigint NULL " +
        " ALTER TABLE" +
        "[MAE_Contactos] WITH CHECK ADD  CONSTRAINT" +
        "[FK_MAE_Contactos_MYT_Administradores] FOREIGN KEY([idAdministrador]) REFERENCES[MYT_Administradores] ([id])" +
        " ALTER TABLE" +
        "[MAE_Contactos] CHECK CONSTRAINT" +
        "[FK_MAE_Contactos_MYT_Administradores] " +
        " END " +

        " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTO_ADMINISTRADORES' ) BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle " +
        "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES','Contactos','Contacto','Contactos','Contacto', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones " +
        "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES','Selsaro_Maestros','Contactos',0,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',1, NULL,'MYT_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',2, NULL,'MYT_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',3, NULL,'MYT_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',4, NULL,'MYT_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',5, NULL,'MYT_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',6, NULL,'MYT_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTO_ADMINISTRADORES',8, NULL,'MYT_ADMINISTRADORES',1) " +
        " END " +

        " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES' ) BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle " +
        "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES','Contactos Emails','Contacto Email','Contactos Emails','Contacto Email', NULL) " +
        "INSERT INTO PRV_Opciones " +
        "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES','Selsaro_Maestros','Contactos Emails',0,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES',1, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES',2, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES',3, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES',4, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES',6, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOEMAIL_CONTACTO_ADMINISTRADORES',8, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        " END " +

        " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES' ) BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle " +
        "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES','Contactos Telefonos','Contacto Telefono','Contactos Telefonos','Contacto Telefono', NULL) " +
        "INSERT INTO PRV_Opciones " +
        "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES','Selsaro_Maestros','Contactos Telefonos',0,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES',1, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES',2, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES',3, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES',4, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES',6, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso " +
        "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
        "VALUES" +
        "('MAE_CONTACTOTELEFONO_CONTACTO_ADMINISTRADORES',8, NULL,'MAE_CONTACTO_ADMINISTRADORES',1) " +
        " END " +
            " ";
    }
}
