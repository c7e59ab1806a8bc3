using System;


namespace BrireRio.Script_Actualizacion {
	class Scripts_Version_1274 {
		public static System.Version G_VRS_VERSION = new System.Version("1.2.7.4");
		public static long G_LNG_VERSION = 1274;
		public static int G_INT_TIPO = (int) BrireRio.Script_Actualizacion.ScriptAplicar.TipoScript.Tipo_Cliente;
		/// <summary>
		/// The foreign key is dropped first because SQL Server won't drop a column that a
		/// constraint still references.
		/// </summary>
		public static String G_STR_SCRIPT =
			   "IF exists " +
			   " ( " +
			   " 	SELECT * " +
			   " 	FROM INFORMATION_SCHEMA.COLUMNS " +
			   " 	WHERE COLUMN_NAME='idDocumentoTipo_EtiquetaFija' AND TABLE_NAME = 'GTD_PlantillasDocumentosLineas' " +
			   " ) " +
			   " BEGIN  " +
			   " 	ALTER TABLE GTD_PlantillasDocumentosLineas DROP CONSTRAINT[FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_EtiquetasFijas]  " +
			   " 	ALTER TABLE GTD_PlantillasDocumentosLineas DROP COLUMN [idDocumentoTipo_EtiquetaFija] " +
			   " END " ;
	}
}
