using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1394
    {
        public Scripts_Version_1394() { }

        public static Version G_VRS_VERSION = new Version("1.3.9.4");
        public static Int64 G_LNG_VERSION = 1394;
        public static Int32 G_INT_TIPO = 0;

        /// <summary>
        /// Permission ids 3, 6, 7, 8 and 9 each get one row with mostrar set to 1 and no object or
        /// parent option. A further permission needs another INSERT inside BEGIN...END so it stays
        /// under the same existence check.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists " +
            "( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'INF_RESUMENIMPUESTOS' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('INF_RESUMENIMPUESTOS','Resumen de impuestos','Resumen de impuestos','Resumen de impuestos','Resumen de impuestos', null) " +
                "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('INF_RESUMENIMPUESTOS','Selsaro_Informes','Resumen de impuestos',1,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_RESUMENIMPUESTOS',3, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_RESUMENIMPUESTOS',6, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_RESUMENIMPUESTOS',7, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_RESUMENIMPUESTOS',8, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_RESUMENIMPUESTOS',9, NULL,NULL,1) " +
            " END " +
        " ";
    }
}
