using System;


namespace BrireRio.Script_Actualizacion {
	class Scripts_Version_1275 {
		public static System.Version G_VRS_VERSION = new System.Version("1.2.7.5");
		public static long G_LNG_VERSION = 1275;
		public static int G_INT_TIPO = (int) BrireRio.Script_Actualizacion.ScriptAplicar.TipoScript.Tipo_Cliente;
		/// <summary>
		/// In the new table, the key on idDocumento cascades on delete, so removing a
		/// GTD_Documentos row also removes its search rows. The fixed and dynamic label ids are
		/// both nullable, so a row can point at either kind. The foreign keys sit inside the same
		/// BEGIN block as CREATE TABLE, so they are attempted only when the table has just been
		/// created.
		/// </summary>
		public static String G_STR_SCRIPT =
			   " IF exists " +
			   " ( " +
			   " 	SELECT * " +
			   " 	FROM INFORMATION_SCHEMA.TABLES " +
			   " 	WHERE TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetasFijas' " +
			   " ) " +
			   " BEGIN " +
			   " 	DROP TABLE GTD_Documentos_BusquedaEtiquetasFijas " +
			   " END " +

			   " IF not exists " +
			   " ( " +
			   " 	SELECT * " +
			   " 	FROM INFORMATION_SCHEMA.TABLES " +
			   " 	WHERE TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetas' " +
			   " ) " +
			   " BEGIN " +
			   " 	CREATE TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] " +
			   " 	( " +
			   " 		[id] [bigint] IDENTITY(1,1) NOT NULL, " +
			   " 		[idDocumento] [bigint] NOT NULL, " +
			   " 		[idDocumentoTipoEtiquetaFija] [bigint] NULL, " +
			   " 		[idDocumentoTipoEtiquetaDinamica] [bigint] NULL, " +
			   " 		[porPlantilla] [bit] NOT NULL, " +
			   " 		[valor] [varchar](100) NOT NULL, " +
			   " 		[posicionDocumento_CabeceraPieOtra] [int] NOT NULL, " +
			   " 		CONSTRAINT[PK_GTD_Documentos_BusquedaEtiquetas] PRIMARY KEY CLUSTERED " +
			   " 	(" +
			   " 		[id] ASC " +
			   " 	  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
			   " 	 ) ON[PRIMARY] " +

			   " 	ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_Documentos] FOREIGN KEY([idDocumento]) " +
			   " 	REFERENCES[dbo].[GTD_Documentos] ([id]) " +
			   " 	ON DELETE CASCADE " +

			   " 	ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_Documentos] " +

			   " 	ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_EtiquetasFijas] FOREIGN KEY([idDocumentoTipoEtiquetaFija]) " +
			   " 	REFERENCES[dbo].[GTD_DocumentosTipos_EtiquetasFijas] ([id]) " +
			   " 	ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_EtiquetasFijas] " +

			   " 	ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_EtiquetasDinamicas] FOREIGN KEY([idDocumentoTipoEtiquetaDinamica]) " +
			   " 	REFERENCES[dbo].[GTD_DocumentosTipos_EtiquetasDinamicas] ([id]) " +

			   " 	ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_EtiquetasDinamicas] " +
			   " END " ;
	}
}
