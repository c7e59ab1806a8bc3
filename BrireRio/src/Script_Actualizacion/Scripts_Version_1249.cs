/*
 * Holds the SQL text and version values for one database upgrade step. The statements run top to
 * bottom, and their order carries the dependencies. The foreign key on idPlantillaDocumentoTipo is
 * dropped before that column and before the table it pointed to. GTD_DocumentosTipos and its tag
 * table are created before any table whose foreign key names them, and GTD_Documentos before its
 * five child tables. Those child tables use ON DELETE CASCADE, so deleting a document removes its
 * files, text, tag values, auxiliary values and words with it.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Update script for schema version 1.2.4.9. It replaces the template-type table with a general
    /// document-type table and adds the document store, its search tables, the default storage
    /// locations and several menu options. The class holds only static data, and the empty
    /// constructor does nothing.
    /// </summary>
    class Scripts_Version_1249
    {
        /// <summary>
        /// Every other member is static, so the script and version values are set up with the type
        /// itself. Creating an instance adds nothing they depend on, and callers can read them
        /// through the class name.
        /// </summary>
        public Scripts_Version_1249()
        {
        }

        /// <summary>
        /// System.Version parses the four dotted parts, giving Major 1, Minor 2, Build 4 and
        /// Revision 9. G_LNG_VERSION spells the same digits as one number, so a change to one needs
        /// the same change to the other or the two will disagree. The field is public static and
        /// not readonly, so any code can assign to it, and readers see whatever value was written
        /// last.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.2.4.9");
        /// <summary>
        /// The digits of G_VRS_VERSION joined together: 1, 2, 4 and 9 give 1249.
        /// </summary>
        public static long G_LNG_VERSION = 1249;
        /// <summary>
        /// This is the same value the other version scripts shown with it use.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The whole text runs as one batch with no GO separators. Every block sits inside an IF
        /// EXISTS or IF NOT EXISTS guard, so a second run skips work already done instead of
        /// failing on duplicate tables, columns or rows. The guards test names only, so a table or
        /// column that already exists with a different shape is left as it is.
        /// </summary>
        public static String G_STR_SCRIPT = "IF exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "WHERE COLUMN_NAME='idPlantillaDocumentoTipo' AND TABLE_NAME = 'GTD_PlantillasDocumentosCabecera' " +
                                            ") " +
                                            "BEGIN" +
                                            "  ALTER TABLE GTD_PlantillasDocumentosCabecera DROP CONSTRAINT[FK_GTD_PlantillasDocumentosCabecera_GTD_PlantillasDocumentosTipos] " +
                                            "  ALTER TABLE GTD_PlantillasDocumentosCabecera DROP COLUMN [idPlantillaDocumentoTipo] " +
                                            "END " +

                                            "IF exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_PlantillasDocumentosTipos' " +
                                            ") " +
                                            "BEGIN " +
                                            "DROP TABLE GTD_PlantillasDocumentosTipos " +
                                            "END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_DocumentosTipos' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_DocumentosTipos] " +
                                            "  ( " +
                                            "  [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [codigo] [varchar] (10) NOT NULL, " +
                                            "  [descripcion] [varchar] (50) NOT NULL, " +
                                            "  [noModificable] [bit] NOT NULL, " +
                                            "  [fechaBorrado] [datetime] NULL, " +
                                            "  CONSTRAINT[PK_GTD_DocumentosTipos] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_DocumentosTiposEtiquetas' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_DocumentosTiposEtiquetas] " +
                                            "  ( "+
                                            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [descripcion] [varchar] (50) NOT NULL, "+
                                            "  [idDocumentoTipo] [bigint] NOT NULL, "+
                                            "  [fechaBorrado] [datetime] NULL, "+
                                            "  CONSTRAINT[PK_GTD_DocumentosTiposEtiquetas] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_DocumentosTiposEtiquetas] WITH CHECK ADD  CONSTRAINT[FK_GTD_DocumentosTiposEtiquetas_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES[dbo].[GTD_DocumentosTipos] ([id]) " +
                                            "  ALTER TABLE[dbo].[GTD_DocumentosTiposEtiquetas] CHECK CONSTRAINT[FK_GTD_DocumentosTiposEtiquetas_GTD_DocumentosTipos] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "WHERE COLUMN_NAME='idDocumentoTipo' AND TABLE_NAME = 'GTD_PlantillasDocumentosCabecera' " +
                                            ") " +
                                            "BEGIN" +
                                            " ALTER TABLE [GTD_PlantillasDocumentosCabecera]ADD[idDocumentoTipo] bigint NULL " +
                                            " ALTER TABLE[dbo].[GTD_PlantillasDocumentosCabecera] WITH CHECK ADD CONSTRAINT[FK_GTD_PlantillasDocumentosCabecera_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES[dbo].[GTD_DocumentosTipos] ([id]) " +
                                            " ALTER TABLE[dbo].[GTD_PlantillasDocumentosCabecera] CHECK CONSTRAINT[FK_GTD_PlantillasDocumentosCabecera_GTD_DocumentosTipos] " +
                                            "END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Documentos' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Documentos] " +
                                            "  ( " +
                                            "  [id][bigint] IDENTITY(1,1) NOT NULL, "+
                                            "  [idEmpresa] [bigint] NOT NULL, " +
                                            "  [nombreRealSinExtension] [varchar] (100) NOT NULL, " +
                                            "  [nombreSinExtension] [varchar] (100) NOT NULL, " +
                                            "  [extension] [varchar] (10) NOT NULL, " +
                                            "  [separado] [bit] NOT NULL, " +
                                            "  [tamano] [varchar] (20) NOT NULL, " +
                                            "  [idDocumentoTipo] [bigint] NOT NULL, " +
                                            "  [idPlantillaDocumentoCabecera] [bigint] NULL, " +
                                            "  [validadoConExito] [bit] NOT NULL, " +
                                            "  CONSTRAINT[PK_GTD_Documentos] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos] CHECK CONSTRAINT[FK_GTD_Documentos_GEN_Empresas] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_GTD_PlantillasDocumentosCabecera] FOREIGN KEY([idPlantillaDocumentoCabecera]) REFERENCES[dbo].[GTD_PlantillasDocumentosCabecera] ([id]) " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos] CHECK CONSTRAINT[FK_GTD_Documentos_GTD_PlantillasDocumentosCabecera] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES[dbo].[GTD_DocumentosTipos] ([id]) " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos] CHECK CONSTRAINT[FK_GTD_Documentos_GTD_DocumentosTipos] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Documentos_Archivos' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Documentos_Archivos] " +
                                            "  ( " +
                                            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [documento] varbinary(MAX) NOT NULL, " +
                                            "  [idDocumento] [bigint] NOT NULL, " +
                                            "  CONSTRAINT[PK_GTD_Documentos_Archivos] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_Archivos] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_Archivos_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES[dbo].[GTD_Documentos] ([id]) ON DELETE CASCADE " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_Archivos] CHECK CONSTRAINT[FK_GTD_Documentos_Archivos_GTD_Documentos] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Documentos_EnTexto' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Documentos_EnTexto] " +
                                            "  ( " +
                                            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [documento] [varchar] (MAX) NOT NULL, " +
                                            "  [idDocumento] [bigint] NOT NULL, " +
                                            "  CONSTRAINT[PK_GTD_Documentos_EnTexto] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_EnTexto] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_EnTexto_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES[dbo].[GTD_Documentos] ([id]) ON DELETE CASCADE " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_EnTexto] CHECK CONSTRAINT[FK_GTD_Documentos_EnTexto_GTD_Documentos] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetas' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] " +
                                            "  ( " +
                                            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [idDocumento] [bigint] NOT NULL, " +
                                            "  [idDocumentoTipoEtiqueta] [bigint] NOT NULL, " +
                                            "  [porPlantilla] [bit] NOT NULL, " +
                                            "  [valor] [varchar] (100) NOT NULL, " +
                                            "  CONSTRAINT[PK_GTD_Documentos_BusquedaEtiquetas] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES[dbo].[GTD_Documentos] ([id]) ON DELETE CASCADE " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_Documentos]" +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTiposEtiquetas] FOREIGN KEY([idDocumentoTipoEtiqueta]) REFERENCES[dbo].[GTD_DocumentosTiposEtiquetas] ([id]) " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetas] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTiposEtiquetas] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetasAuxiliar' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Documentos_BusquedaEtiquetasAuxiliar] " +
                                            "  ( " +
                                            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [idDocumento] [bigint] NOT NULL, " +
                                            "  [valor] [varchar] (100) NOT NULL, " +
                                            "  CONSTRAINT[PK_GTD_Documentos_BusquedaEtiquetasAuxiliar] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetasAuxiliar] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetasAuxiliar_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES[dbo].[GTD_Documentos] ([id]) ON DELETE CASCADE " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_BusquedaEtiquetasAuxiliar] CHECK CONSTRAINT[FK_GTD_Documentos_BusquedaEtiquetasAuxiliar_GTD_Documentos] " +
                                            "  END " +


                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Rutas' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Rutas] " +
                                            "  ( " +
                                            "  [id][bigint] NOT NULL, " +
                                            "  [codigo] [varchar] (5) NOT NULL, " +
                                            "  [descripcion] [varchar] (50) NOT NULL, "+
                                            "  [rutaFichero] [varchar] (500)" + " NULL,"+
                                            "  CONSTRAINT[PK_GTD_Rutas] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] "+
                                            "END " +

                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM GTD_Rutas " +
                                            "WHERE id = 1 " +
                                            ") " +
                                            "BEGIN" +
                                            "  INSERT INTO GTD_Rutas(GTD_Rutas.id, GTD_Rutas.codigo, GTD_Rutas.descripcion, GTD_Rutas.rutaFichero) VALUES(1,'01','BANDEJA DE ENTRADA',null) "+
                                            "END " +

                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM GTD_Rutas " +
                                            "WHERE id = 2 " +
                                            ") " +
                                            "BEGIN" +
                                            "  INSERT INTO GTD_Rutas(GTD_Rutas.id, GTD_Rutas.codigo, GTD_Rutas.descripcion, GTD_Rutas.rutaFichero) VALUES(2,'02','BANDEJA DE SALIDA',null) "+
                                            "END " +

                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM GTD_Rutas " +
                                            "WHERE id = 3 " +
                                            ") " +
                                            "BEGIN" +
                                            "  INSERT INTO GTD_Rutas(GTD_Rutas.id, GTD_Rutas.codigo, GTD_Rutas.descripcion, GTD_Rutas.rutaFichero) VALUES(3,'03','DESCARGA',null) "+
                                            "END " +

                                            " IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_PLANTILLASDOCUMENTOSTIPOS' ) " + 
                                            "BEGIN"+
                                            "  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion= 'GTD_PLANTILLASDOCUMENTOSTIPOS')"+
                                            "  DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre= 'GTD_PLANTILLASDOCUMENTOSTIPOS')"+
                                            "  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " + 
                                            "  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " + 
                                            "  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " + 
                                            "  DELETE FROM PRV_ArbolPrincipal WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " + 
                                            "  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " +
                                            "  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcionPadre='GTD_PLANTILLASDOCUMENTOSTIPOS' " +
                                            "  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " +
                                            "  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " +
                                            "  DELETE FROM PRV_Opciones WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' " +
                                            "  DELETE FROM PRV_OpcionesDetalle WHERE opcion='GTD_PLANTILLASDOCUMENTOSTIPOS' "+

                                            "END "+

                                            "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_DOCUMENTOSTIPOS' ) " +
                                            "BEGIN "+
                                            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_DOCUMENTOSTIPOS','Tipos de documentos','Tipos de documentos','Tipos de documentos','Tipos de documentos', null) " +
                                            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_DOCUMENTOSTIPOS','Selsaro_GestionDocumental','Tipos de documentos',1,GETDATE()) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',1, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',2, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',3, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',4, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',5, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',6, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',7, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_DOCUMENTOSTIPOS',8, NULL,NULL,1) "+
                                            "END " +

                                            "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_BUSCARDOCUMENTOS' ) " +
                                            "BEGIN "+
                                            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_BUSCARDOCUMENTOS','Buscar documentos','Buscar documentos','Buscar documentos','Buscar documentos', null) " +
                                            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_BUSCARDOCUMENTOS','Selsaro_GestionDocumental','Buscar documentos',1,GETDATE()) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_BUSCARDOCUMENTOS',2, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_BUSCARDOCUMENTOS',3, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_BUSCARDOCUMENTOS',4, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_BUSCARDOCUMENTOS',6, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_BUSCARDOCUMENTOS',8, NULL,NULL,1) "+                                           
                                            "END " +

                                            "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_RUTAS' ) " +
                                            "BEGIN "+
                                            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_RUTAS','Rutas por defecto','Ruta por defecto','Rutas por defecto','Ruta por defecto', null) " +
                                            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_RUTAS','Selsaro_GestionDocumental','Rutas por defecto',0,GETDATE()) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_RUTAS',2, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_RUTAS',3, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_RUTAS',6, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_RUTAS',8, NULL,NULL,1) " +                                            
                                            "END " +

                                            "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GTD_CONFIGURACION' ) " +
                                            "BEGIN "+
                                            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GTD_CONFIGURACION','Configuración gestión documental','Configuración gestión documental','Configuración gestión documental','Configuración gestión documental', null) " +
                                            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GTD_CONFIGURACION','Selsaro_GestionDocumental','Configuración gestión documental',1,GETDATE()) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_CONFIGURACION',2, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_CONFIGURACION',6, NULL,NULL,1) " +
                                            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GTD_CONFIGURACION',8, NULL,NULL,1) "+
                                            "END " +

                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.TABLES " +
                                            "WHERE TABLE_NAME = 'GTD_Documentos_Palabras' " +
                                            ") " +
                                            "BEGIN" +
                                            "  CREATE TABLE[dbo].[GTD_Documentos_Palabras] " +
                                            "  ( " +
                                            "  [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                            "  [idDocumento] [bigint] NOT NULL, " +
                                            "  [palabra] [varchar] (50) NOT NULL, " +
                                            "  [repeticiones] [int] NOT NULL, " +
                                            "  CONSTRAINT[PK_GTD_Documentos_Palabras] PRIMARY KEY CLUSTERED " +
                                            "  ( " +
                                            "  [id] ASC " +
                                            "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                            "  ) ON[PRIMARY] " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_Palabras] WITH CHECK ADD CONSTRAINT[FK_GTD_Documentos_Palabras_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES[dbo].[GTD_Documentos] ([id]) ON DELETE CASCADE " +
                                            "  ALTER TABLE[dbo].[GTD_Documentos_Palabras] CHECK CONSTRAINT[FK_GTD_Documentos_Palabras_GTD_Documentos] " +
                                            "  END ";
    }
}
