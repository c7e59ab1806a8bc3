using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1400
    {
        public Scripts_Version_1400()
        {

        }

        #region Variables
        
        public static Version G_VRS_VERSION = new Version("1.4.0.0");
        public static Int64 G_LNG_VERSION = 1400;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The option guard looks only at PRV_Opciones, so when that row is present, none of the
        /// detail or permission inserts run. Inside the block the detail row is inserted first,
        /// then the option, then idPermiso 1 through 9 in order. GETDATE() stamps fechaCreacion
        /// with the server clock at the moment the script runs.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  " +
 " (  SELECT *  " +
 " FROM INFORMATION_SCHEMA.TABLES  " +
 " WHERE TABLE_NAME = 'CRM_Acciones'  " +
 " )  " +
 " BEGIN  " +
 " CREATE TABLE[CRM_Acciones]  " +
 " (  " +
 " [id][bigint] IDENTITY(1,1) NOT NULL,  " +
 " [idEmpresa][bigint]NOT NULL,  " +
 " [codigo] [varchar](10) NOT NULL,  " +
 " [descripcion] [varchar](100) NOT NULL,  " +
 " [fechaBorrado] [datetime] NULL,  " +
 " [observaciones] [text] NULL,  " +
 " CONSTRAINT[PK_CRM_Acciones] PRIMARY KEY CLUSTERED  " +
 " (  " +
 " [id] ASC  " +
 " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  " +
 " ) ON[PRIMARY]  " +
 " ALTER TABLE[dbo].[CRM_Acciones]WITH CHECK ADD CONSTRAINT[FK_CRM_Acciones_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id])  " +
 " ALTER TABLE[dbo].[CRM_Acciones]CHECK CONSTRAINT[FK_CRM_Acciones_GEN_Empresas]  " +
 " END " +
 " IF not exists " +
 " ( " +
 " SELECT * " +
 " FROM PRV_Opciones " +
 " WHERE opcion = 'CRM_ACCIONES' " +
 " ) " +
 " BEGIN " +
 " INSERT INTO PRV_OpcionesDetalle " +
 " (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
 " VALUES('CRM_ACCIONES','Acciones','Accion','Acciones','Accion', 'codigo,descripcion') " +

 " INSERT INTO PRV_Opciones " +
 " (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
 " VALUES('CRM_ACCIONES','Selsaro_CRM','Acciones',1,GETDATE()) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',1, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',2, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',3, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',4, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',5, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',6, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',7, NULL,NULL,1) " +


 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',8, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_ACCIONES',9, NULL,NULL,1) " +


 " END " +
 " ";

        #endregion

    }
}
