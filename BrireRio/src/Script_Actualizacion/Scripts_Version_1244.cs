using Selsaro_Aplicacion;
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds the update script for version 1.2.4.4. It creates the document template tables and
    /// registers their options and permissions.
    /// </summary>
    class Scripts_Version_1244
    {
        /// <summary>
        /// Every member is static, so an instance holds no state, and the fields can be read
        /// without constructing one.
        /// </summary>
        public Scripts_Version_1244() { }


        /// <summary>
        /// System.Version parses this as major 1, minor 2, build 4, revision 4. It states the same
        /// version as G_LNG_VERSION, so changing one without the other leaves the two forms
        /// disagreeing.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.2.4.4");
        /// <summary>
        /// The four version parts written as consecutive digits, so 1, 2, 4, 4 gives 1244, matching
        /// the class name. As an Int64 this form orders numerically, so 1244 sorts before the 1245
        /// of the next script class.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1244;
        public static int G_INT_TIPO = 0;


        /// <summary>
        /// Table order follows the foreign keys: Tipos first, then Cabecera (which references
        /// GEN_Empresas and Tipos), then Archivos (which references Cabecera), then Linea (which
        /// references Cabecera and Archivos). Moving a CREATE ahead of a table it points to fails
        /// on an empty database. Each constraint sits inside its table's BEGIN block, so it is
        /// added only when that table is created in the same run. Table existence is tested by
        /// TABLE_NAME alone, with no schema. Each option block tests only PRV_Opciones, although it
        /// inserts into PRV_OpcionesDetalle first.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'GTD_PlantillasDocumentosTipos'
)
BEGIN
CREATE TABLE [dbo].[GTD_PlantillasDocumentosTipos](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[codigo] [varchar](10) NOT NULL,
	[descripcion] [varchar](50) NOT NULL,
	[noModificable] [bit] NOT NULL,
	[fechaBorrado] [datetime] NULL,
 CONSTRAINT [PK_GTD_PlantillasDocumentosTipos] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'GTD_PlantillasDocumentosCabecera'
)
BEGIN
CREATE TABLE [dbo].[GTD_PlantillasDocumentosCabecera](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idEmpresa] [bigint] NOT NULL,
	[codigo] [varchar](10) NOT NULL,
	[descripcion] [varchar](50) NOT NULL,
	[idPlantillaDocumentoTipo] [bigint] NOT NULL,	
	[fechaBorrado] [datetime] NULL,	
 CONSTRAINT [PK_GTD_PlantillasDocumentosCabecera] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[GTD_PlantillasDocumentosCabecera]  WITH CHECK ADD  CONSTRAINT [FK_GTD_PlantillasDocumentosCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])
REFERENCES [dbo].[GEN_Empresas] ([id])

ALTER TABLE [dbo].[GTD_PlantillasDocumentosCabecera] CHECK CONSTRAINT [FK_GTD_PlantillasDocumentosCabecera_GEN_Empresas]

ALTER TABLE [dbo].[GTD_PlantillasDocumentosCabecera]  WITH CHECK ADD  CONSTRAINT [FK_GTD_PlantillasDocumentosCabecera_GTD_PlantillasDocumentosTipos] FOREIGN KEY([idPlantillaDocumentoTipo])
REFERENCES [dbo].[GTD_PlantillasDocumentosTipos] ([id])

ALTER TABLE [dbo].[GTD_PlantillasDocumentosCabecera] CHECK CONSTRAINT [FK_GTD_PlantillasDocumentosCabecera_GTD_PlantillasDocumentosTipos]
END


IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'GTD_PlantillasDocumentosArchivos'
)
BEGIN
CREATE TABLE [dbo].[GTD_PlantillasDocumentosArchivos](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idPlantillaDocumentoCabecera] [bigint] NOT NULL,
	[descripcion] [varchar](100) NOT NULL,	
	[archivo] varbinary(MAX) NOT NULL,	
	[rotacion] [int]  NOT NULL,
 CONSTRAINT [PK_GTD_PlantillasDocumentosArchivos] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[GTD_PlantillasDocumentosArchivos]  WITH CHECK ADD  CONSTRAINT [FK_GTD_PlantillasDocumentosArchivos_GTD_PlantillasDocumentosCabecera] FOREIGN KEY([idPlantillaDocumentoCabecera])
REFERENCES [dbo].[GTD_PlantillasDocumentosCabecera] ([id])

ALTER TABLE [dbo].[GTD_PlantillasDocumentosArchivos] CHECK CONSTRAINT [FK_GTD_PlantillasDocumentosArchivos_GTD_PlantillasDocumentosCabecera]
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'GTD_PlantillasDocumentosLinea'
)
BEGIN
CREATE TABLE [dbo].[GTD_PlantillasDocumentosLinea](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idPlantillaDocumentoCabecera] [bigint] NOT NULL,
	[idPlantillaDocumentoArchivo] [bigint] NOT NULL,
	[tipo] [varchar](2) NULL,
	[posicionX_En_Imagen] [varchar](50) NOT NULL,
	[posicionY_En_Imagen] [varchar](50) NOT NULL,
	[ancho_En_Imagen] [varchar](50) NOT NULL,
	[alto_En_Imagen] [varchar](50) NOT NULL,
	[posicionX_En_Documento] [varchar](50) NOT NULL,
	[posicionY_En_Documento] [varchar](50) NOT NULL,
	[ancho_En_Documento] [varchar](50) NOT NULL,	
	[alto_En_Documento] [varchar](50) NOT NULL,
 CONSTRAINT [PK_GTD_PlantillasDocumentosLinea] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[GTD_PlantillasDocumentosLinea]  WITH CHECK ADD  CONSTRAINT [FK_GTD_PlantillasDocumentosLinea_GTD_PlantillasDocumentosCabecera] FOREIGN KEY([idPlantillaDocumentoCabecera])
REFERENCES [dbo].[GTD_PlantillasDocumentosCabecera] ([id])

ALTER TABLE [dbo].[GTD_PlantillasDocumentosLinea] CHECK CONSTRAINT [FK_GTD_PlantillasDocumentosLinea_GTD_PlantillasDocumentosCabecera]

ALTER TABLE [dbo].[GTD_PlantillasDocumentosLinea]  WITH CHECK ADD  CONSTRAINT [FK_GTD_PlantillasDocumentosLinea_GTD_PlantillasDocumentosArchivos] FOREIGN KEY([idPlantillaDocumentoArchivo])
REFERENCES [dbo].[GTD_PlantillasDocumentosArchivos] ([id])

ALTER TABLE [dbo].[GTD_PlantillasDocumentosLinea] CHECK CONSTRAINT [FK_GTD_PlantillasDocumentosLinea_GTD_PlantillasDocumentosArchivos]
END



IF not exists
(
	SELECT *
	FROM PRV_Opciones
	WHERE opcion = 'GTD_PLANTILLASDOCUMENTOSTIPOS'
)
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS','Tipos de plantillas','Tipos de plantillas','Tipos de plantillas','Tipos de plantillas', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS','Selsaro_GestionDocumental','Tipos de plantillas',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSTIPOS',8, NULL,NULL,1)
END


IF not exists
(
	SELECT *
	FROM PRV_Opciones
	WHERE opcion = 'GTD_PLANTILLASDOCUMENTOSCABECERA'
)
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA','Plantillas documentos','Plantilla documentos','Plantillas documentos','Plantilla documentos', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA','Selsaro_GestionDocumental','Plantillas documentos',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSCABECERA',8, NULL,NULL,1)
END


IF not exists
(
	SELECT *
	FROM PRV_Opciones
	WHERE opcion = 'GTD_PLANTILLASDOCUMENTOSLINEA'
)
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_PLANTILLASDOCUMENTOSLINEA','Plantillas lineas','Plantillas linea','Plantillas lineas','Plantillas linea', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_PLANTILLASDOCUMENTOSLINEA','Selsaro_GestionDocumental','Plantillas lineas',0,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSLINEA',1, NULL,'GTD_PLANTILLASDOCUMENTOSCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSLINEA',2, NULL,'GTD_PLANTILLASDOCUMENTOSCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_PLANTILLASDOCUMENTOSLINEA',4, NULL,'GTD_PLANTILLASDOCUMENTOSCABECERA',1)
END
";

    }
}
