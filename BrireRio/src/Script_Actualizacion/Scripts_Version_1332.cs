using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1332
    {
        public Scripts_Version_1332()
        {

        }
        public static Version G_VRS_VERSION = new Version("1.3.3.2");
        public static long G_LNG_VERSION = 1332;
        public static int G_INT_TIPO = 0; //0=es bbdd; 1=es parámetro
        /// <summary>
        /// The pieces are joined without line breaks, so each keeps a space or tab between tokens,
        /// and a -- comment would cut off everything after it. The deletes clear the other seven
        /// tables before PRV_Opciones and PRV_OpcionesDetalle last. The inserts run in the mirrored
        /// order: detail first, then the option, then permissions. fechaCreacion takes the server
        /// clock through GETDATE().
        /// </summary>
        public static string G_STR_SCRIPT = @" IF exists " +
" ( " +
"	SELECT * " +
"	FROM INFORMATION_SCHEMA.TABLES " +
"	WHERE TABLE_NAME = 'GTD_ClaveLibreriaExterna' " +
" ) " +
"BEGIN " +
"	DROP TABLE GTD_ClaveLibreriaExterna " +
"END " +
"IF exists " +
"(	SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_CLAVELIBRERIAEXTERNA'	) " +
"BEGIN	" +
"	DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='GTD_CLAVELIBRERIAEXTERNA' " +
"	DELETE FROM PRV_ArbolPrincipal WHERE opcion='GTD_CLAVELIBRERIAEXTERNA' " +
"	DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='GTD_CLAVELIBRERIAEXTERNA' " +
"	DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='GTD_CLAVELIBRERIAEXTERNA'	" +
"	DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='GTD_CLAVELIBRERIAEXTERNA' " +
"	DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='GTD_CLAVELIBRERIAEXTERNA' " +
"	DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='GTD_CLAVELIBRERIAEXTERNA'	" +
"	DELETE FROM PRV_Opciones WHERE opcion='GTD_CLAVELIBRERIAEXTERNA'	" +
"	DELETE FROM PRV_OpcionesDetalle WHERE opcion='GTD_CLAVELIBRERIAEXTERNA' " +
"END " +
" " +
"IF not exists " +
" ( " +
"	SELECT * " +
"	FROM INFORMATION_SCHEMA.TABLES " +
"	WHERE TABLE_NAME = 'GTD_ValoresPorDefecto' " +
" ) " +
" BEGIN " +
" CREATE TABLE GTD_ValoresPorDefecto " +
"( " +
"	[id] [bigint] IDENTITY (1,1) NOT NULL, " +
"	[pdf4me_Clave] [varchar](200) NULL, " +
"	[pdf24_Perfil] [varchar](50) NULL, " +
"	[pdf24_Resolucion] [int] NULL, " +
"	[pdf24_TiempoMaximoPorMega] [int] NULL, " +
" CONSTRAINT [PK_GTD_Configuracion] PRIMARY KEY CLUSTERED " +
"( " +
"	[id] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
" ) ON[PRIMARY] " +
"END " +
" " +
"IF not exists " +
"( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_VALORESPORDEFECTO' ) " +
"BEGIN " +
"	INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
"	VALUES('GTD_VALORESPORDEFECTO','Valores por defecto','Valores por defecto','Valores por defecto','Valores por defecto', null) " +
"	INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_VALORESPORDEFECTO','Selsaro_GestionDocumental','Valores por defecto',0,GETDATE()) " +
"	INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_VALORESPORDEFECTO',3, NULL,NULL,1) " +
"	INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_VALORESPORDEFECTO',5, NULL,NULL,1) " +
" " +
"END" +
" ";
    }
}
