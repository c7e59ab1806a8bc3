using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1191
    {
        public Scripts_Version_1191()
        {
        }


        /// <summary>
        /// Parsed into four parts: major 1, minor 1, build 9 and revision 1. The numeric field
        /// below repeats those digits in order.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.9.1");
        public static long G_LNG_VERSION = 1191;
        /// <summary>
        /// Left at 0, the same value as in the other version steps here.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The IF tests only PRV_Opciones. Once that row exists, the whole BEGIN...END block is
        /// skipped and none of the three tables gets new rows on a rerun. Every piece ends with a
        /// space so that adjacent statements stay separated after concatenation. GETDATE() stamps
        /// fechaCreacion with the server's time when the batch runs. The permission inserts differ
        /// only in idPermiso, which runs 1 through 9. Each has no object and no parent option, and
        /// mostrar is set to 1.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_FACTURACABECERA_AUX' ) " +
                                            "BEGIN " +
                                                "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento," +
                                                "descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                                                "VALUES('COM_FACTURACABECERA_AUX','Facturas','Factura','Facturas','Factura', NULL) " +

                                                "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                                                "VALUES('COM_FACTURACABECERA_AUX','CalraVo','Facturas',1,GETDATE()) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',1, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',2, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',3, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',4, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',5, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',6, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',7, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',8, NULL,NULL,1) " +

                                                "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                                                "VALUES('COM_FACTURACABECERA_AUX',9, NULL,NULL,1) " +

                                            " END " +
                                            "";
    }
}
