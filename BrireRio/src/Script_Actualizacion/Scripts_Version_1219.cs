using System;
namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1219
    {
        #region Constructores

        public Scripts_Version_1219()
        {


        }

        #endregion Constructores

        #region Caracteristicas Entidad Scripts

        public static Version G_VRS_VERSION = new Version("1.2.1.9");
        public static Int64 G_LNG_VERSION = 1219;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The whole block is guarded only by the PRV_Opciones row. If that row is missing while
        /// the detail row exists, the detail insert runs again and may collide with it. Permissions
        /// 6 and 8 are option-level rows with a null object.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTA_UTILIDADESCONTABLES' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_UTILIDADESCONTABLES','Utilidades contables','Utilidades contables','Utilidades contables','Utilidades contables', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_UTILIDADESCONTABLES','AlleMex','Utilidades contables',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_UTILIDADESCONTABLES',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_UTILIDADESCONTABLES',8, NULL,NULL,1)  END ";
        #endregion Caracteristicas Entidad Scripts
    }
}
