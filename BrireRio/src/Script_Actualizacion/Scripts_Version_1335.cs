/*
 * Carries the version number and a T-SQL batch that creates GEN_Configuracion_SW_Sigma, a table of
 * ip, puerto and orden rows with no fechaBorrado column. It also registers the table as an option
 * in PRV_OpcionesDetalle, PRV_Opciones and PRV_Opcion_Objeto_Permiso. The table and the option
 * rows are guarded separately, so a rerun can add either one without the other.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1335
    {
        //Número de versión del script para actualizar la Base de Datos
        public static Version G_VRS_VERSION = new Version("1.3.3.5");
        //Idem anterior pero en formato largo.
        public static long G_LNG_VERSION = 1335;
        //Indica el tipo de script a realizar
        public static int G_INT_TIPO = 0;
        //Script SQL a realizar para actualizar la Base de Datos.
        
        public static string G_STR_SCRIPT = " IF not exists " +
 " ( " +
 " SELECT * " +
 " FROM INFORMATION_SCHEMA.TABLES " +
 " WHERE TABLE_NAME = 'GEN_Configuracion_SW_Sigma' " +
 " ) " +
 " BEGIN " +
 " CREATE TABLE[dbo].[GEN_Configuracion_SW_Sigma] " +
 " ( " +
 " id[bigint] IDENTITY(1,1) NOT NULL, " +
 " ip [varchar] (100) NOT NULL, " +
 " puerto [varchar] (50) NOT NULL, " +
 " orden [int] NOT NULL, " +
 " CONSTRAINT[PK_GEN_Configuracion_SW_Sigma] PRIMARY KEY CLUSTERED " +
 " ( " +
 " [id] ASC " +
 " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
 " ) ON[PRIMARY] " +
 " END" + 
 " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_CONFIGURACION_SW_SIGMA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) "+
   "VALUES('GEN_CONFIGURACION_SW_SIGMA','Configuración SW Sigma','Configuración SW Sigma','Configuración SW Sigma','Configuración SW Sigma', NULL) " +
   "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
   "VALUES('GEN_CONFIGURACION_SW_SIGMA','Selsaro_General','Configuración SW Sigma',1,GETDATE()) " +
   
   "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GEN_CONFIGURACION_SW_SIGMA',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('GEN_CONFIGURACION_SW_SIGMA',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('GEN_CONFIGURACION_SW_SIGMA',8, NULL,NULL,1) " +
   " END  ";
    }
}
