using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   public class Scripts_Version_1100 {
       public Scripts_Version_1100() {
       }
        /// <summary>
        /// The dotted version and the Int64 below carry the same number: the parts 1, 1, 0 and 0
        /// written together give 1100.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.0.0");
        public static Int64 G_LNG_VERSION = 1100;
        /// <summary>
        /// Set to 0, as in each of the other update classes here.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Fragments are joined by plain concatenation, so each ends with a space to keep keywords
        /// apart. The first option gets permission ids 1, 2, 3, 4, 6 and 8 and mostrable_Arbol 1.
        /// The second gets only ids 3 and 5 and mostrable_Arbol 0. The guard tests PRV_Opciones
        /// alone, so the detail and permission tables are not checked on their own.
        /// </summary>
        public static string G_STR_SCRIPT =
            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'KRS_VALORESGENERALES' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('KRS_VALORESGENERALES','Valores generales','Valor general','Valores generales','Valor general', null) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('KRS_VALORESGENERALES','Selsaro_KairosPRO','Valores generales',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_VALORESGENERALES',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_VALORESGENERALES',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_VALORESGENERALES',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_VALORESGENERALES',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_VALORESGENERALES',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_VALORESGENERALES',8, NULL,NULL,1) " +
             " END  " +

            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'KRS_CONFIGURACIONESEMAILS' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('KRS_CONFIGURACIONESEMAILS','Configuraciones emails','Configuración email','Configuraciones emails','Configuración email', null) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('KRS_CONFIGURACIONESEMAILS','Selsaro_KairosPRO','Configuraciones emails',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_CONFIGURACIONESEMAILS',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRS_CONFIGURACIONESEMAILS',5, NULL,NULL,1) " +
             " END " +

            " ";
    }
}
