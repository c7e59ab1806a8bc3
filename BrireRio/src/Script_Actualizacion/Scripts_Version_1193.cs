using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1193
    {
        /// <summary>
        /// Parsed from a four-part string; G_LNG_VERSION repeats the same parts as digits.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.9.3");
        public static Int64 G_LNG_VERSION = 1193;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The fragments are joined with nothing between them, so each one starts or ends with a
        /// space. Without it, END and the next IF, or two INSERT statements, would run together
        /// into one word.
        /// </summary>
        public static string G_STR_SCRIPT = "" +
            " IF not exists " +
            " ( SELECT * FROM PRV_Opciones WHERE opcion = 'KRS_HORASEXTRASCABECERA' ) " +
            " BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
            " VALUES('KRS_HORASEXTRASCABECERA','Horas extras cabecera','Hora extra cabecera','Horas extras cabecera','Hora extra cabecera', 'codigo,descripcion') " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
            " VALUES('KRS_HORASEXTRASCABECERA','Selsaro_KairosPRO','Horas extras cabecera',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',8, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASCABECERA',9, NULL,NULL,1) " +
            " END " +

             " IF not exists " +
             " ( SELECT * FROM PRV_Opciones WHERE opcion = 'KRS_HORASEXTRASLINEA' ) " +
             " BEGIN " +
                 "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                     " VALUES('KRS_HORASEXTRASLINEA','Horas extras lineas','Horas extras lineas','Horas extras lineas','Horas extras lineas', NULL) " +
                 "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                     " VALUES('KRS_HORASEXTRASLINEA','Selsaro_KairosPRO','Horas extras lineas',0,GETDATE()) " +
                 "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASLINEA',1, NULL,'KRS_HORASEXTRASCABECERA',1) " +
                 "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASLINEA',2, NULL,'KRS_HORASEXTRASCABECERA',1) " +
                 "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('KRS_HORASEXTRASLINEA',4, NULL,'KRS_HORASEXTRASCABECERA',1) " +
            " END " +
            "";
    }

}
