using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1248
    {
        public Scripts_Version_1248()
        {
        }

        public static Version G_VRS_VERSION = new Version("1.2.4.8");
        public static long G_LNG_VERSION = 1248;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Only PRV_Opciones is tested, so all six inserts run together whenever that table lacks
        /// the option, whatever the other two tables already hold. The permission rows differ only
        /// in idPermiso (1, 3, 6 and 8) and leave idObjeto and opcionPadre NULL. fechaCreacion
        /// comes from the server clock through GETDATE().
        /// </summary>
        public static String G_STR_SCRIPT = "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_ALMACENARDOCUMENTOS' ) " +
                                            "BEGIN " +
                                            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_ALMACENARDOCUMENTOS','Almacenar documentos','Almacenar documentos','Almacenar documentos','Almacenar documentos', null) " +
                                            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_ALMACENARDOCUMENTOS','Selsaro_GestionDocumental','Almacenar documentos',1,GETDATE()) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_ALMACENARDOCUMENTOS',1, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_ALMACENARDOCUMENTOS',3, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_ALMACENARDOCUMENTOS',6, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_ALMACENARDOCUMENTOS',8, NULL,NULL,1) " +
                                            "END ";
    }
}
