/*
 * Holds, as static fields, a version number and one T-SQL batch. The batch adds the lookup table
 * MAE_ContactosProcesosEmail and registers it as an option in the PRV_ tables with permission rows
 * 1 to 9. It then links MAE_Contactos to that table through a new nullable column and a foreign
 * key. Each step sits inside an IF exists or IF not exists test on INFORMATION_SCHEMA or
 * PRV_Opciones, so on a rerun a step that already exists is skipped rather than failing on a
 * duplicate. The table is created before the foreign key that references it, so that order has to
 * be kept.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1333
    {
        //Número de versión del script para actualizar la Base de Datos
        public static Version G_VRS_VERSION = new Version("1.3.3.3");
        //Idem anterior pero en formato largo.
        public static long G_LNG_VERSION = 1333;
        //Indica el tipo de script a realizar
        public static int G_INT_TIPO = 0;
        //Script SQL a realizar para actualizar la Base de Datos.
        
        public static string G_STR_SCRIPT = " IF not exists " +
    " ( " +
    " SELECT * " +
    " FROM INFORMATION_SCHEMA.TABLES " +
    " WHERE TABLE_NAME = 'MAE_ContactosProcesosEmail' " +
    " ) " +
    " BEGIN " +
    " CREATE TABLE MAE_ContactosProcesosEmail " +
    " ( " +
    " [id] [bigint] IDENTITY (1,1) NOT NULL, " +
    " [codigo] [varchar](10) NOT NULL, " +
    " [descripcion] [varchar](50) NOT NULL, " +
    " [fechaBorrado] [datetime] NULL, " +
    " CONSTRAINT[PK_MAE_ContactosProcesosEmail] PRIMARY KEY CLUSTERED " +
    " ( " +
    " [id] ASC " +
    " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
    " ) ON[PRIMARY] " +
    " END" +
    " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOSPROCESOSEMAIL' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) "+
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL','Contactos - Procesos para email','Contactos - Proceso para email','Contactos - Procesos para email','Contactos - Proceso para email', 'codigo,descripcion') " +
   "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL','Selsaro_Maestros','Contactos - Procesos para email',1,GETDATE()) " +
   
   "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',8, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('MAE_CONTACTOSPROCESOSEMAIL',9, NULL,NULL,1) " +
   " END " +

    " IF not exists ( " +
   "    SELECT * " +
    "    FROM INFORMATION_SCHEMA.COLUMNS " +
   "    WHERE COLUMN_NAME='idContactoProcesoEmail' AND TABLE_NAME = 'MAE_Contactos' " +
   ") BEGIN "+
 " ALTER TABLE [MAE_Contactos]ADD[idContactoProcesoEmail] bigint NULL  " +

 " ALTER TABLE[MAE_Contactos] WITH CHECK ADD  CONSTRAINT[FK_MAE_Contactos_MAE_ContactosProcesosEmail] FOREIGN KEY([idContactoProcesoEmail])" +
 " REFERENCES[MAE_ContactosProcesosEmail] ([id]) "+
 " ALTER TABLE[MAE_Contactos] CHECK CONSTRAINT[FK_MAE_Contactos_MAE_ContactosProcesosEmail]" +
      " END ";
    }
}
