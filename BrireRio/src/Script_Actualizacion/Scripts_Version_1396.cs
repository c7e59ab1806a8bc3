using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1396
    {
        /// <summary>
        /// All members are static, so nothing needs an instance of this class to read them.
        /// </summary>
        public Scripts_Version_1396()
        {

        }

        #region Variables

        public static Version G_VRS_VERSION = new Version("1.3.9.6");
        public static Int64 G_LNG_VERSION = 1396;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The table guard checks INFORMATION_SCHEMA.TABLES by name only, in any schema. Both
        /// foreign key statements sit inside the same BEGIN, so they are skipped when the table
        /// exists, and GEN_Empresas must already exist or the ALTER fails. The option guard tests
        /// only PRV_Opciones, then inserts the detail row, the option and one permission row for
        /// each idPermiso from 1 through 9. Every fragment begins and ends with a space, which
        /// keeps keywords apart after concatenation.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  " +
 " (  SELECT *  " +
 " FROM INFORMATION_SCHEMA.TABLES  " +
 " WHERE TABLE_NAME = 'CRM_Campanyas'  " +
 " )  " +
 " BEGIN  " +
 " CREATE TABLE[CRM_Campanyas]  " +
 " (  " +
 " [id][bigint] IDENTITY(1,1) NOT NULL,  " +
 " [idEmpresa][bigint]NOT NULL,  " +
 " [codigo] [varchar](10) NOT NULL,  " +
 " [descripcion] [varchar](100) NOT NULL,  " +
 " [fechaInicio] [datetime] NOT NULL,  " +
 " [fechaFin] [datetime] NULL,  " +
 " [fechaBorrado] [datetime] NULL,  " +
 " [observaciones] [text] NULL,  " +
 " CONSTRAINT[PK_CRM_Campanyas] PRIMARY KEY CLUSTERED  " +
 " (  " +
 " [id] ASC  " +
 " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  " +
 " ) ON[PRIMARY]  " +
 " ALTER TABLE[dbo].[CRM_Campanyas]WITH CHECK ADD CONSTRAINT[FK_CRM_Campanyas_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id])  " +
 " ALTER TABLE[dbo].[CRM_Campanyas]CHECK CONSTRAINT[FK_CRM_Campanyas_GEN_Empresas]  " +
 " END " +

 " IF not exists " +
 " ( " +
 " SELECT * " +
 " FROM PRV_Opciones " +
 " WHERE opcion = 'CRM_CAMPANYA' " +
 " ) " +
 " BEGIN " +
 " INSERT INTO PRV_OpcionesDetalle " +
 " (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
 " VALUES('CRM_CAMPANYA','Campañas','Campaña','Campañas','Campaña', 'codigo,descripcion') " +

 " INSERT INTO PRV_Opciones " +
 " (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
 " VALUES('CRM_CAMPANYA','Selsaro_CRM','Campañas',1,GETDATE()) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',1, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',2, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',3, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',4, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',5, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',6, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',7, NULL,NULL,1) " +


 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',8, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_CAMPANYA',9, NULL,NULL,1) " +


 " END " +
 " ";
        #endregion
    }
}
