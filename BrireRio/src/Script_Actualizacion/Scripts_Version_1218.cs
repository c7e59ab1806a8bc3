using System;
namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1218
    {
        #region Constructores

        public Scripts_Version_1218()
        {


        }

        #endregion Constructores

        #region Caracteristicas Entidad Scripts

        public static Version G_VRS_VERSION = new Version("1.2.1.8");
        public static Int64 G_LNG_VERSION = 1218;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// Only PRV_Opciones is checked for the option, yet the same block also writes
        /// PRV_OpcionesDetalle and PRV_Opcion_Objeto_Permiso. Once the option row exists the whole
        /// block is skipped, so a second run adds no more detail or permission rows. The INF_Rutas
        /// row supplies its id explicitly and is guarded by that id alone.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='control_DebeHaber' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose' ) BEGIN  ALTER TABLE [CTA_InformesContablesLineaDesglose]ADD[control_DebeHaber] varchar(1) NULL END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTA_INFORMESOFICIALES' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INFORMESOFICIALES','Informes oficiales','Informes oficiales','Informes oficiales','Informes oficiales', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INFORMESOFICIALES','AlleMex','Informes oficiales',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',8, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',9, NULL,NULL,1)  END IF not exists ( SELECT * FROM INF_Rutas WHERE id = 13 ) BEGIN INSERT INTO INF_Rutas (id,codigo,descripcion,rutaFichero,nombreFichero) VALUES(13,'13','Informe Carta Notificación Tasa Anual',null,null) END  ";
        #endregion Caracteristicas Entidad Scripts
    }
}
