using System;


namespace BrireRio.Script_Actualizacion
{
   /// <summary>
   /// Only static fields; the script text is the whole of this update.
   /// </summary>
   class Scripts_Version_1278
   {
      public static System.Version G_VRS_VERSION = new System.Version("1.2.7.8");
      public static long G_LNG_VERSION = 1278;
      public static int G_INT_TIPO = (int)BrireRio.Script_Actualizacion.ScriptAplicar.TipoScript.Tipo_Cliente;
      /// <summary>
      /// idDelegacion may be NULL, so a cita with no delegation still passes its foreign key, while
      /// idEmpresa is required; fechaBorrado is nullable as well. AGD_CITAS gets permission rows 1
      /// to 9 and lists codigo,descripcion in camposMostrar_TituloMantenimiento, while AGD_AGENDA
      /// gets only permissions 3, 6 and 8. The GTD_RUTAS update runs only while the option still
      /// shows 'Buscar documentos'. Once it has set 'Rutas por defecto' that test fails, so a
      /// second run changes nothing, and a label edited to any other text is left as it is.
      /// </summary>
      public static String G_STR_SCRIPT =
				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM INFORMATION_SCHEMA.TABLES " +
				" 	WHERE TABLE_NAME = 'AGD_Citas' " +
				" ) " +
				" BEGIN " +
				" 	CREATE TABLE [AGD_Citas] " +
				" 	( " +
				" 		[id] [bigint] IDENTITY(1,1) NOT NULL, " +
				" 		[codigo] [varchar](10) NOT NULL, " +
				" 		[descripcion] [varchar](500) NOT NULL, " +
				" 		[fechaHoraInicio] [datetime] NOT NULL, " +
				" 		[fechaHoraFin] [datetime] NOT NULL, " +
				" 		[avisado] [bit] NOT NULL, " +
				" 		[idDelegacion] [bigint] NULL, " +
				" 		[observaciones] [text] NULL, " +
				" 		[colorFondo] [varchar](20) NULL, " +
				" 		[colorLetra] [varchar](20) NULL, " +
				" 		[idEmpresa] [bigint] NOT NULL, " +
				" 		[fechaBorrado][datetime]NULL, " +
				" 		CONSTRAINT[PK_AGD_Citas] PRIMARY KEY CLUSTERED " +
				" 		( " +
				" 			[id] ASC " +
				" 		  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
				" 	 ) ON[PRIMARY] " +

				" 	ALTER TABLE [AGD_Citas] WITH CHECK ADD CONSTRAINT[FK_AGD_Citas_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) " +
				" 	REFERENCES[dbo].[GEN_Delegaciones] ([id]) " +

				" 	ALTER TABLE [AGD_Citas] CHECK CONSTRAINT[FK_AGD_Citas_GEN_Delegaciones] " +

				" 	ALTER TABLE [AGD_Citas] WITH CHECK ADD CONSTRAINT[FK_AGD_Citas_GEN_Empresas] FOREIGN KEY([idEmpresa]) " +
				" 	REFERENCES[dbo].[GEN_Empresas] ([id]) " +

				" 	ALTER TABLE [AGD_Citas] CHECK CONSTRAINT[FK_AGD_Citas_GEN_Empresas] " +

				" END " +

				" IF not exists " +
				"( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'AGD_CITAS' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('AGD_CITAS','Citas','Cita','Citas','Cita', 'codigo,descripcion') " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('AGD_CITAS','Selsaro_Agenda','Citas',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',1, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',2, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',4, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',5, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',7, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',8, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_CITAS',9, NULL,NULL,1)" +

				" END " +

				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'AGD_AGENDA' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('AGD_AGENDA','Agenda','Agenda','Agenda','Agenda', NULL) " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('AGD_AGENDA','Selsaro_Agenda','Agenda',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_AGENDA',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_AGENDA',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('AGD_AGENDA',8, NULL,NULL,1)" +
				" END" +

				" IF exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'GTD_RUTAS' and descripcionAMostrar='Buscar documentos' " +
				" ) " +
				" BEGIN " +
				" UPDATE PRV_OpcionesDetalle SET descripcion_TituloListado='Rutas por defecto',descripcion_TituloMantenimiento='Ruta por defecto',descripcion_Plural='Rutas por defecto',descripcion_Singular='Ruta por defecto' WHERE opcion = 'GTD_RUTAS' " +
				" UPDATE PRV_Opciones SET descripcionAMostrar='Rutas por defecto' WHERE opcion = 'GTD_RUTAS' " +
				" END ";
   }
}
