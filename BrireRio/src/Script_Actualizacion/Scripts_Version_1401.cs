using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The class is internal by default and carries only static data for this one update.
    /// </summary>
    class Scripts_Version_1401
    {

        /// <summary>
        /// All fields are static, so creating an instance adds nothing.
        /// </summary>
        public Scripts_Version_1401()
        {

        }

        #region Variables

        /// <summary>
        /// Parsing the string gives Major 1, Minor 4, Build 0 and Revision 1.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.4.0.1");
        public static Int64 G_LNG_VERSION = 1401;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// In the header table, idEmpresa, idCliente and idCampanya are NOT NULL. idEmpresa and
        /// idCampanya get foreign keys to GEN_Empresas and CRM_Campanyas, while idCliente gets
        /// none. The lines table's key on idCabecera has no ON DELETE CASCADE, so a header can be
        /// deleted only once its lines are gone. Each option guard tests PRV_Opciones with the
        /// table name as written, such as 'CRM_AccionesLineas'; when that row exists, its detail
        /// and permission inserts are skipped. The C# comment between the halves lies outside any
        /// string literal and adds nothing to the SQL.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  " +
 " (  SELECT *  " +
 " FROM INFORMATION_SCHEMA.TABLES  " +
 " WHERE TABLE_NAME = 'CRM_AccionesCabecera'  " +
 " )  " +
 " BEGIN  " +
 " CREATE TABLE[CRM_AccionesCabecera]  " +
 " (  " +
 " [id][bigint] IDENTITY(1,1) NOT NULL,  " +
 " [codigo] [varchar](10) NOT NULL,  " +
 " [descripcion] [varchar](100) NOT NULL,  " +
 " [fecha] [datetime] NULL,  " +
 " [idEmpresa][bigint]NOT NULL,  " +
 " [idCliente][bigint]NOT NULL,  " +
 " [idCampanya][bigint]NOT NULL,  " +
 " [fechaBorrado] [datetime] NULL,  " +
 " CONSTRAINT[PK_CRM_AccionesCabecera] PRIMARY KEY CLUSTERED  " +
 " (  " +
 " [id] ASC  " +
 " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  " +
 " ) ON[PRIMARY]  " +
 " ALTER TABLE[dbo].[CRM_AccionesCabecera]WITH CHECK ADD CONSTRAINT[FK_CRM_AccionesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id])  " +
 " ALTER TABLE[dbo].[CRM_AccionesCabecera]WITH CHECK ADD CONSTRAINT[FK_CRM_AccionesCabecera_CRM_Campanyas] FOREIGN KEY([idCampanya])REFERENCES[dbo].[CRM_Campanyas] ([id])  " +
 " ALTER TABLE[dbo].[CRM_AccionesCabecera]CHECK CONSTRAINT[FK_CRM_AccionesCabecera_GEN_Empresas]  " +
 " END " +
 " IF not exists " +
 " ( " +
 " SELECT * " +
 " FROM PRV_Opciones " +
 " WHERE opcion = 'CRM_AccionesCabecera' " +
 " ) " +
 " BEGIN " +
 " INSERT INTO PRV_OpcionesDetalle " +
 " (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
 " VALUES('CRM_AccionesCabecera','Acciones','Accion','Acciones','Accion', 'codigo,descripcion') " +

 " INSERT INTO PRV_Opciones " +
 " (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
 " VALUES('CRM_AccionesCabecera','Selsaro_CRM','Acciones',1,GETDATE()) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',1, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',2, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',3, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',4, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',5, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',6, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',7, NULL,NULL,1) " +


 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',8, NULL,NULL,1) " +

 " INSERT INTO PRV_Opcion_Objeto_Permiso " +
 " (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
 " VALUES('CRM_AccionesCabecera',9, NULL,NULL,1) " +


 " END " +

    // lineas

   " IF not exists  " +
" (  SELECT *  " +
" FROM INFORMATION_SCHEMA.TABLES  " +
" WHERE TABLE_NAME = 'CRM_AccionesLineas'  " +
" )  " +
" BEGIN  " +
" CREATE TABLE[CRM_AccionesLineas]  " +
" (  " +
" [id][bigint] IDENTITY(1,1) NOT NULL,  " +
" [idCabecera][bigint]NOT NULL,  " +
" [codigo] [varchar](10) NOT NULL,  " +
" [descripcion] [varchar](100) NOT NULL,  " +
" [fechaAccion] [datetime] NULL,  " +
" [idTipoAccion][bigint]NOT NULL,  " +
" [fechaBorrado] [datetime] NULL,  " +
" [observaciones] [text] NULL,  " +
" CONSTRAINT[PK_CRM_AccionesLineas] PRIMARY KEY CLUSTERED  " +
" (  " +
" [id] ASC  " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  " +
" ) ON[PRIMARY]  " +
" ALTER TABLE[dbo].[CRM_AccionesLineas]WITH CHECK ADD CONSTRAINT[FK_CRM_AccionesLineas_CRM_AccionesCabecera] FOREIGN KEY([idCabecera])REFERENCES[dbo].[CRM_AccionesCabecera] ([id])  " +
" ALTER TABLE[dbo].[CRM_AccionesLineas]CHECK CONSTRAINT[FK_CRM_AccionesLineas_CRM_AccionesCabecera]  " +
" END " +
" IF not exists " +
" ( " +
" SELECT * " +
" FROM PRV_Opciones " +
" WHERE opcion = 'CRM_AccionesLineas' " +
" ) " +
" BEGIN " +
" INSERT INTO PRV_OpcionesDetalle " +
" (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
" VALUES('CRM_AccionesLineas','Acciones','Accion','Acciones','Accion', 'codigo,descripcion') " +

" INSERT INTO PRV_Opciones " +
" (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
" VALUES('CRM_AccionesLineas','Selsaro_CRM','Acciones',1,GETDATE()) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',1, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',2, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',3, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',4, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',5, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',6, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',7, NULL,NULL,1) " +


" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',8, NULL,NULL,1) " +

" INSERT INTO PRV_Opcion_Objeto_Permiso " +
" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('CRM_AccionesLineas',9, NULL,NULL,1) " +


" END " +

" ";

        #endregion
    }
}
