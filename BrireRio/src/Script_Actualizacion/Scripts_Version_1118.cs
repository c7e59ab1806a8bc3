using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1118
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.1.8");
        public static long G_LNG_VERSION = 1118;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The option stays out of the tree (mostrable_Arbol 0) and gets only permission 2 under
        /// its parent. Once PRV_Opciones holds the name, the not exists test skips all three
        /// inserts.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR','Copiar Solicitudes','Copiar Solicitudes','Copiar Solicitudes','Copiar Solicitudes', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR','CalraVo','Copiar Solicitudes',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR',2, NULL,'COM_SOLICITUDOFERTACABECERA',1)
END

";
    }
}
