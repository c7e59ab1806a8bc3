/*
 * Carries the version number and a T-SQL batch that swaps the old fixed and dynamic label tables
 * of document types for one table, GTD_DocumentosTipos_Etiquetas. It first creates
 * GTD_ConexionBDExterna and registers its option. It then drops the old label columns, their
 * foreign keys and the old tables, and deletes the old dynamic-label option from every listed PRV_
 * table. Last, it creates the new label table and GTD_DocumentosTipos_CamposRelacionales, and adds
 * idDocumentoTipoEtiqueta columns with foreign keys. Every step is guarded by an existence test,
 * so a rerun skips finished steps.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1336
    {
        //Número de versión del script para actualizar la Base de Datos
        public static Version G_VRS_VERSION = new Version("1.3.3.6");
        //Idem anterior pero en formato largo.
        public static long G_LNG_VERSION = 1336;
        //Indica el tipo de script a realizar
        public static int G_INT_TIPO = 0;
        //Script SQL a realizar para actualizar la Base de Datos.
        
        public static string G_STR_SCRIPT = " IF not exists " +
    " ( " +
    " SELECT * " +
    " FROM INFORMATION_SCHEMA.TABLES " +
    " WHERE TABLE_NAME = 'GTD_ConexionBDExterna' " +
    " ) " +
    " BEGIN " +
    " CREATE TABLE[dbo].[GTD_ConexionBDExterna] " +
    " ( " +
    " id[bigint] IDENTITY(1,1) NOT NULL, " +
    " codigo [varchar] (10) NOT NULL, " +
    " descripcion [varchar] (100) NOT NULL, " +
    " servidor [varchar] (100) NOT NULL, " +
    " baseDatos [varchar] (100) NOT NULL, " +
    " tipoBaseDatos [varchar] (5) NOT NULL, " +
    " tieneUsuario [bit] NOT NULL, " +
    " usuario [varchar] (100) NULL, " +
    " clave [varchar] (100) NULL, " +
    " fechaBorrado [datetime] NULL, " +
    " CONSTRAINT[PK_GTD_ConexionBDExterna] PRIMARY KEY CLUSTERED " +
    " ( " +
    " [id] ASC " +
    " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
    " ) ON[PRIMARY] " +
    " END" +
    " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_CONEXIONBDEXTERNA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) "+
   "VALUES('GTD_CONEXIONBDEXTERNA','Conexiones BD externa','Conexión BD externa','Conexiones BD externa','Conexión BD externa', 'codigo,descripcion') " +
   "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
   "VALUES('GTD_CONEXIONBDEXTERNA','Selsaro_GestionDocumental','Conexión BD externa',0,GETDATE()) " +
   "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_CONEXIONBDEXTERNA',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('GTD_CONEXIONBDEXTERNA',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('GTD_CONEXIONBDEXTERNA',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_CONEXIONBDEXTERNA',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_CONEXIONBDEXTERNA',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_CONEXIONBDEXTERNA',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_CONEXIONBDEXTERNA',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_CONEXIONBDEXTERNA',8, NULL,NULL,1) " +
   " END "+

    " IF exists ( " +
   "    SELECT * " +
    "    FROM INFORMATION_SCHEMA.COLUMNS " +
   "    WHERE COLUMN_NAME='idDocumentoTipoEtiquetaFija' AND TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetas' " +
   ") BEGIN "+
" ALTER TABLE GTD_Documentos_BusquedaEtiquetas DROP CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_EtiquetasFijas] "+
 " ALTER TABLE GTD_Documentos_BusquedaEtiquetas DROP COLUMN [idDocumentoTipoEtiquetaFija] END"+

" IF exists ( " +
   "    SELECT * " +
    "    FROM INFORMATION_SCHEMA.COLUMNS " +
   "    WHERE COLUMN_NAME='idDocumentoTipoEtiquetaFija' AND TABLE_NAME = 'GTD_PlantillasDocumentosLineas' " +
   ") BEGIN " +
" ALTER TABLE GTD_PlantillasDocumentosLineas DROP CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasFijas_1] "+
 " ALTER TABLE GTD_PlantillasDocumentosLineas DROP COLUMN [idDocumentoTipoEtiquetaFija] END"+

" IF exists ( " +
  "    SELECT * " +
   "    FROM INFORMATION_SCHEMA.COLUMNS " +
  "    WHERE COLUMN_NAME='idDocumentoTipoEtiquetaDinamica' AND TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetas' " +
  ") BEGIN " +
" ALTER TABLE GTD_Documentos_BusquedaEtiquetas DROP CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_EtiquetasDinamicas] "+
 " ALTER TABLE GTD_Documentos_BusquedaEtiquetas DROP COLUMN [idDocumentoTipoEtiquetaDinamica] END"+

" IF exists ( " +
  "    SELECT * " +
   "    FROM INFORMATION_SCHEMA.COLUMNS " +
  "    WHERE COLUMN_NAME='idDocumentoTipoEtiquetaDinamica' AND TABLE_NAME = 'GTD_PlantillasDocumentosLineas' " +
  ") BEGIN " +
" ALTER TABLE GTD_PlantillasDocumentosLineas DROP CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasDinamicas] "+
 " ALTER TABLE GTD_PlantillasDocumentosLineas DROP COLUMN [idDocumentoTipoEtiquetaDinamica] END "+

  " IF exists " +
 " ( " +
 " SELECT * " +
 " FROM INFORMATION_SCHEMA.TABLES " +
 " WHERE TABLE_NAME = 'GTD_DocumentosTipos_EtiquetasFijas' " +
" ) BEGIN " +
" DROP TABLE GTD_DocumentosTipos_EtiquetasFijas END " +

 " IF exists " +
 " ( " +
 " SELECT * " +
 " FROM INFORMATION_SCHEMA.TABLES " +
 " WHERE TABLE_NAME = 'GTD_DocumentosTipos_EtiquetasDinamicas' " +
" ) BEGIN " +
" DROP TABLE GTD_DocumentosTipos_EtiquetasDinamicas END " +

 " IF exists " +
 " ( " +
 " SELECT * " +
 " FROM INFORMATION_SCHEMA.TABLES " +
 " WHERE TABLE_NAME = 'GTD_DocumentosTipos_DependenciasRelacionales' " +
" ) BEGIN " + 
" DROP TABLE GTD_DocumentosTipos_DependenciasRelacionales END" +

 " IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' ) BEGIN " + 
   " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_ArbolPrincipal WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_Opciones WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' " +
   " DELETE FROM PRV_OpcionesDetalle WHERE opcion='GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS'  END  "+

   " IF not exists " +
   " ( " +
   " SELECT * " +
   " FROM INFORMATION_SCHEMA.TABLES " +
   " WHERE TABLE_NAME = 'GTD_DocumentosTipos_Etiquetas' " +
   " ) " +
   " BEGIN " +
   " CREATE TABLE[dbo].[GTD_DocumentosTipos_Etiquetas] " +
   " ( " +
	" [id][bigint] IDENTITY(1,1) NOT NULL, " +
	" [idDocumentoTipo] [bigint] NOT NULL, " +
	" [codigo] [varchar](10) NOT NULL, " +
	" [descripcion] [varchar](50) NOT NULL, " +
	" [fechaBorrado] [datetime] NULL, " +
	" CONSTRAINT[PK_GTD_DocumentosTipos_Etiquetas] PRIMARY KEY CLUSTERED " +
	" ( " +
	" [id] ASC " +
	" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
    " ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[GTD_DocumentosTipos_Etiquetas] WITH CHECK ADD CONSTRAINT[FK_GTD_DocumentosTipos_Etiquetas_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) " +
  "REFERENCES[dbo].[GTD_DocumentosTipos] ([id]) " +
" ALTER TABLE[dbo].[GTD_DocumentosTipos_Etiquetas] CHECK CONSTRAINT[FK_GTD_DocumentosTipos_Etiquetas_GTD_DocumentosTipos] " +
    " END"+

    " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_DOCUMENTOSTIPOS_ETIQUETAS' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) "+
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS','Etiquetas','Etiqueta','Etiquetas','Etiqueta', 'codigo,descripcion') " +
   "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS','Selsaro_GestionDocumental','Etiquetas',1,GETDATE()) " +
   "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) "+
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',8, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
   "VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETAS',9, NULL,NULL,1) " +
   " END  "+

   " IF not exists " +
   " ( " +
   " SELECT * " +
   " FROM INFORMATION_SCHEMA.TABLES " +
   " WHERE TABLE_NAME = 'GTD_DocumentosTipos_CamposRelacionales' " +
   " ) " +
   " BEGIN " +
   " CREATE TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] " +
   " ( " +
	" id[bigint] IDENTITY(1,1) NOT NULL, " +
	" idDocumentoTipo [bigint] NOT NULL, " +
	" tipo [int] NOT NULL, " +
	" idDocumentoTipo_Etiqueta [bigint] NOT NULL, " +
	" idConexionBDExterna [bigint] NULL, " +
	" tabla [varchar] (100) NOT NULL, " +
	" campo [varchar] (100) NOT NULL, " +
	" orden [int] NOT NULL, " +
	" fechaBorrado [datetime] NULL, " +
	" CONSTRAINT[PK_GTD_DocumentosTipos_CamposRelacionales] PRIMARY KEY CLUSTERED " +
	" ( " +
	" [id] ASC " +
	" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
    " ) ON[PRIMARY] " +

   " ALTER TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] WITH CHECK ADD CONSTRAINT[FK_GTD_DocumentosTipos_CamposRelacionales_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) " +
	"REFERENCES[dbo].[GTD_DocumentosTipos] ([id]) " +
   " ALTER TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] CHECK CONSTRAINT[FK_GTD_DocumentosTipos_CamposRelacionales_GTD_DocumentosTipos] " +

   " ALTER TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] WITH CHECK ADD CONSTRAINT[FK_GTD_DocumentosTipos_CamposRelacionales_GTD_ConexionBDExterna] FOREIGN KEY([idConexionBDExterna]) " +
	"REFERENCES[dbo].[GTD_ConexionBDExterna] ([id]) " +
   " ALTER TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] CHECK CONSTRAINT[FK_GTD_DocumentosTipos_CamposRelacionales_GTD_ConexionBDExterna] " +

   " ALTER TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] WITH CHECK ADD CONSTRAINT[FK_GTD_DocumentosTipos_CamposRelacionales_GTD_DocumentosTipos_Etiquetas] FOREIGN KEY([idDocumentoTipo_Etiqueta]) " +
	"REFERENCES[dbo].[GTD_DocumentosTipos_Etiquetas] ([id]) " +
   " ALTER TABLE[dbo].[GTD_DocumentosTipos_CamposRelacionales] CHECK CONSTRAINT[FK_GTD_DocumentosTipos_CamposRelacionales_GTD_DocumentosTipos_Etiquetas] " +
   " END"+

    " IF not exists ( " +
 " SELECT * " +
    " FROM INFORMATION_SCHEMA.COLUMNS " +
    " WHERE " +
    " COLUMN_NAME='idDocumentoTipoEtiqueta' and TABLE_NAME = 'GTD_PlantillasDocumentosLineas' ) BEGIN " +
 " ALTER TABLE [GTD_PlantillasDocumentosLineas]ADD[idDocumentoTipoEtiqueta] bigint NULL  " +

 " ALTER TABLE[GTD_PlantillasDocumentosLineas] WITH CHECK ADD  CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_Etiquetas] FOREIGN KEY([idDocumentoTipoEtiqueta])" +
 " REFERENCES[GTD_DocumentosTipos_Etiquetas] ([id]) " +

 " ALTER TABLE[GTD_PlantillasDocumentosLineas] CHECK CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_Etiquetas] END" +

  " IF not exists ( " +
 " SELECT * " +
    " FROM INFORMATION_SCHEMA.COLUMNS " +
    " WHERE " +
    " COLUMN_NAME='idDocumentoTipoEtiqueta' and TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetas' ) BEGIN " +
 " ALTER TABLE [GTD_Documentos_BusquedaEtiquetas]ADD[idDocumentoTipoEtiqueta] bigint NULL  " +

 " ALTER TABLE[GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD  CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_Etiquetas] FOREIGN KEY([idDocumentoTipoEtiqueta])" +
 " REFERENCES[GTD_DocumentosTipos_Etiquetas] ([id]) " +
 " ALTER TABLE[GTD_Documentos_BusquedaEtiquetas] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_Etiquetas] END ";
    }
}
