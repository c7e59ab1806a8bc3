using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   /// <summary>
   /// Carries no instance state. The version numbers and the SQL text are static, so they are read
   /// from the type without creating an object.
   /// </summary>
   public class Scripts_Version_1102 {
       /// <summary>
       /// Empty, since nothing is set up per instance.
       /// </summary>
       public Scripts_Version_1102() {
       }
        public static System.Version G_VRS_VERSION = new System.Version("1.1.0.2");
        /// <summary>
        /// Compares as a plain number, 1101 &lt; 1102 &lt; 1103, in the same order as the dotted
        /// versions.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1102;
        /// <summary>
        /// 0, the same value the other update classes here use.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Header options get mostrable_Arbol 1 and permission ids 1 through 9 with no parent. Line
        /// options get mostrable_Arbol 0, only ids 1, 2 and 4, and opcionPadre set to their header.
        /// Each header block comes first in the text, so the parent option row already exists when
        /// the line's permission rows name it. All four detail rows list 'codigo,descripcion' in
        /// camposMostrar_TituloMantenimiento. The observaciones columns are varchar(50) NULL, so
        /// existing rows get NULL and need no default. The brackets delimit the identifiers, so
        /// ]ADD[ without spaces still parses.
        /// </summary>
        public static string G_STR_SCRIPT =
        "IF not exists ( " +
        "SELECT * " +
        "FROM PRV_Opciones " +
        "WHERE opcion = 'MAE_AGRUPACIONCLIENTECABECERA' " +
        ") " +
        "BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_AGRUPACIONCLIENTECABECERA','Cabeceras agrupaciones de clientes','Cabecera agrupaciones de clientes','Cabeceras agrupaciones de clientes','Cabecera agrupaciones de clientes', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_AGRUPACIONCLIENTECABECERA','Selsaro_Maestros','Cabeceras agrupaciones de clientes',1,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',1, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',2, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',3, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',4, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',5, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',6, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',7, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',8, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTECABECERA',9, NULL,NULL,1) " +
         " END " +

        "IF not exists ( " +
        "SELECT * " +
        "FROM PRV_Opciones " +
        "WHERE opcion = 'MAE_AGRUPACIONCLIENTELINEA' " +
        ") " +
        "BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_AGRUPACIONCLIENTELINEA','Agrupaciones de clientes','Agrupación de clientes','Agrupaciones de clientes','Agrupación de clientes', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_AGRUPACIONCLIENTELINEA','Selsaro_Maestros','Agrupaciones de clientes',0,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTELINEA',1, NULL,'MAE_AGRUPACIONCLIENTECABECERA',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTELINEA',2, NULL,'MAE_AGRUPACIONCLIENTECABECERA',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONCLIENTELINEA',4, NULL,'MAE_AGRUPACIONCLIENTECABECERA',1) " +
         " END " +

        "IF not exists ( " +
        "SELECT * " +
        "FROM PRV_Opciones " +
        "WHERE opcion = 'MAE_AGRUPACIONPROVEEDORCABECERA' " +
        ") " +
        "BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA','Cabeceras agrupaciones de proveedores','Cabecera agrupaciones de proveedores','Cabeceras agrupaciones de proveedores','Cabecera agrupaciones de proveedores', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA','Selsaro_Maestros','Cabeceras agrupaciones de proveedores',1,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',1, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',2, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',3, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',4, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',5, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',6, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',7, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',8, NULL,NULL,1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORCABECERA',9, NULL,NULL,1) " +
         " END " +

        "IF not exists ( " +
        "SELECT * " +
        "FROM PRV_Opciones " +
        "WHERE opcion = 'MAE_AGRUPACIONPROVEEDORLINEA' " +
        ") " +
        "BEGIN " +
        "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_AGRUPACIONPROVEEDORLINEA','Agrupaciones de proveedores','Agrupación de proveedores','Agrupaciones de proveedores','Agrupación de proveedores', 'codigo,descripcion') " +
        "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_AGRUPACIONPROVEEDORLINEA','Selsaro_Maestros','Agrupaciones de proveedores',0,GETDATE()) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORLINEA',1, NULL,'MAE_AGRUPACIONPROVEEDORCABECERA',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORLINEA',2, NULL,'MAE_AGRUPACIONPROVEEDORCABECERA',1) " +
        "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_AGRUPACIONPROVEEDORLINEA',4, NULL,'MAE_AGRUPACIONPROVEEDORCABECERA',1) " +
        " END " +

        "IF not exists ( " +
        "    SELECT * " +
        "    FROM INFORMATION_SCHEMA.COLUMNS " +
        "    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'MAE_Articulos_AgrupacionesArticulosLineas' " +
        ") BEGIN " +
        " ALTER TABLE [MAE_Articulos_AgrupacionesArticulosLineas]ADD[observaciones] varchar(50) NULL " +
        "END " +

        "IF not exists ( " +
        "    SELECT * " +
        "    FROM INFORMATION_SCHEMA.COLUMNS " +
        "    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'MAE_Clientes_AgrupacionesClientesLineas' " +
        ") BEGIN " +
        " ALTER TABLE [MAE_Clientes_AgrupacionesClientesLineas]ADD[observaciones] varchar(50) NULL " +
        "END " +

        "IF not exists ( " +
        "    SELECT * " +
        "    FROM INFORMATION_SCHEMA.COLUMNS " +
        "    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'MAE_Proveedores_AgrupacionesProveedoresLineas' " +
        ") BEGIN " +
        " ALTER TABLE [MAE_Proveedores_AgrupacionesProveedoresLineas]ADD[observaciones] varchar(50) NULL " +
        "END ";
    }
}
