using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1273
    {
        public Scripts_Version_1273()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.2.7.3");
        public static Int64 G_LNG_VERSION = 1273;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Block order matters here. The last block adds a foreign key to
        /// GTD_DocumentosTipos_EtiquetasDinamicas, so it must run after the block that creates that
        /// table. The first block's key needs GTD_DocumentosTipos_EtiquetasFijas, and the new
        /// table's key needs GTD_DocumentosTipos, and this batch creates neither. Both new
        /// reference columns are nullable, so existing template lines stay valid with neither label
        /// set. The option gets mostrable_Arbol 1, no parent option and nine permission rows,
        /// idPermiso 1 through 9. By contrast, the contracts option in 1272 gets three rows under a
        /// parent.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists (  SELECT *  FROM INFORMATION_SCHEMA.COLUMNS  WHERE  COLUMN_NAME='idDocumentoTipoEtiquetaFija' and TABLE_NAME = 'GTD_PlantillasDocumentosLineas' ) BEGIN  ALTER TABLE [GTD_PlantillasDocumentosLineas]ADD[idDocumentoTipoEtiquetaFija] bigint NULL   ALTER TABLE[GTD_PlantillasDocumentosLineas] WITH CHECK ADD  CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasFijas_1] FOREIGN KEY([idDocumentoTipoEtiquetaFija]) REFERENCES[GTD_DocumentosTipos_EtiquetasFijas] ([id])  ALTER TABLE[GTD_PlantillasDocumentosLineas] CHECK CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasFijas_1] END  IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'GTD_DocumentosTipos_EtiquetasDinamicas'  )  BEGIN  CREATE TABLE[dbo].[GTD_DocumentosTipos_EtiquetasDinamicas]  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [codigo] [varchar](10) NOT NULL,  [descripcion] [varchar](50) NOT NULL,  [idDocumentoTipo] [bigint] NOT NULL,  [fechaBorrado] [datetime] NULL,  CONSTRAINT[PK_GTD_DocumentosTipos_EtiquetasDinamicas] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE[dbo].[GTD_DocumentosTipos_EtiquetasDinamicas] WITH CHECK ADD CONSTRAINT[FK_GTD_DocumentosTipos_EtiquetasDinamicas_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES[dbo].[GTD_DocumentosTipos] ([id])  ALTER TABLE[dbo].[GTD_DocumentosTipos_EtiquetasDinamicas] CHECK CONSTRAINT[FK_GTD_DocumentosTipos_EtiquetasDinamicas_GTD_DocumentosTipos]  END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS','Etiquetas dinámicas','Etiqueta dinámica','Etiquetas dinámicas','Etiqueta dinámica', 'codigo,descripcion') INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS','Selsaro_GestionTasas','Etiquetas dinámicas',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',8, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS_ETIQUETASDINAMICAS',9, NULL,NULL,1)  END  IF not exists (  SELECT *  FROM INFORMATION_SCHEMA.COLUMNS  WHERE  COLUMN_NAME='idDocumentoTipoEtiquetaDinamica' and TABLE_NAME = 'GTD_PlantillasDocumentosLineas' ) BEGIN  ALTER TABLE [GTD_PlantillasDocumentosLineas]ADD[idDocumentoTipoEtiquetaDinamica] bigint NULL   ALTER TABLE[GTD_PlantillasDocumentosLineas] WITH CHECK ADD  CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasDinamicas] FOREIGN KEY([idDocumentoTipoEtiquetaDinamica]) REFERENCES[GTD_DocumentosTipos_EtiquetasDinamicas] ([id])  ALTER TABLE[GTD_PlantillasDocumentosLineas] CHECK CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasDinamicas] END ";



    }
}
