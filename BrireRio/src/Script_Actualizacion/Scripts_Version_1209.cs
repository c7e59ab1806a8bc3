using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// A static holder: the class has no instance members, only these four fields.
    /// </summary>
    class Scripts_Version_1209
    {
        public static Version G_VRS_VERSION = new Version("1.2.0.9");
        public static Int64 G_LNG_VERSION = 1209;
        /// <summary>
        /// Set to 0, as in every script in this document.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each IF not exists checks only whether a table with that name exists, not its columns. A
        /// table that already exists with a different layout is left as it is, and its foreign keys
        /// are not added.
        /// </summary>
        public static string G_STR_SCRIPT = "" +
            " IF not exists " +
            " ( " +
            "  SELECT * " +
            "  FROM INFORMATION_SCHEMA.TABLES " +
            "  WHERE TABLE_NAME = 'CTP_Contratos' " +
            " ) " +
            " BEGIN " +
            "CREATE TABLE [dbo].[CTP_Contratos] " +
"(" +
	"[id] [bigint] IDENTITY(1,1) NOT NULL, " +
"	[codigo] [varchar](50) NOT NULL, " +
"	[objetoContrato] [varchar](500) NOT NULL, " +
	"[fecha] [datetime] NOT NULL, " +
" [regulacionArmonizada] [varchar](1) NOT NULL, " +
" [directivaAplicacion] [varchar](5) NOT NULL, " +
	"[tipoContrato] [varchar](5) NOT NULL, " +
	"[subTipoContrato] [varchar](5) NOT NULL, " +
" [compraPublicaInnovadora] [varchar](5) NOT NULL, " +
" [procedimientoContratacion] [varchar](5) NOT NULL, " +
" [sistemaContratacion] [varchar](5) NOT NULL, " +
" [tipoTramitacion] [varchar](5) NOT NULL, " +
" [tramitacionGasto] [varchar](5) NOT NULL, " +
	"[valorEstimado] [decimal](18,2) NULL, " +
	"[presupuestoBase] [decimal](18,2) NOT NULL, " +
	"[impuesto] [decimal](18,2) NULL, " +
	"[importeTotal] [decimal](18,2) NOT NULL, " +
	"[fechaPrevistaInicioAdjudicacion] [datetime] NULL, " +
	"[idPais] [bigint] NOT NULL, " +
	"[nuts] [varchar](5) NOT NULL, " +
	"[estado] [varchar](1) NOT NULL, " +
" [plazoEjecucion_FechaInicio] [datetime] NULL, " +
" [plazoEjecucion_FechaFin] [datetime] NULL, " +
" [plazoEjecucion_Duracion] [int] NULL, " +
	"[plazoEjecucion_Duracion_Tipo] [varchar](5) NULL, " +
	"[fechaBorrado] [datetime] NULL, " +
 " CONSTRAINT [PK_CTP_Contratos] PRIMARY KEY CLUSTERED " +
"( " +
	"[id] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
") ON [PRIMARY] " +
"ALTER TABLE [dbo].[CTP_Contratos] WITH CHECK ADD CONSTRAINT [FK_CTP_Contratos_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [dbo].[GEN_Paises] ([id]) " +
"ALTER TABLE [dbo].[CTP_Contratos] CHECK CONSTRAINT [FK_CTP_Contratos_GEN_Paises] END " +

" IF not exists " +
" ( " +
"  SELECT * " +
"  FROM INFORMATION_SCHEMA.TABLES " +
"  WHERE TABLE_NAME = 'CTP_Contratos_CPV' " +
" ) " +
" BEGIN " +
"CREATE TABLE [dbo].[CTP_Contratos_CPV] " +
"( " +
	"[id] [bigint] IDENTITY(1,1) NOT NULL, " +
	"[idContrato] [bigint] NOT NULL, " +
	"[idCPV] [bigint] NOT NULL, " +
	"[principal] [bit] NOT NULL, " +
 "CONSTRAINT [PK_CTP_Contratos_CPV] PRIMARY KEY CLUSTERED " +
"( " +
	"[id] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
") ON [PRIMARY] " +
"ALTER TABLE [dbo].[CTP_Contratos_CPV] WITH CHECK ADD CONSTRAINT [FK_CTP_Contratos_CPV_CTP_Contratos] FOREIGN KEY([idContrato]) REFERENCES [dbo].[CTP_Contratos] ([id]) ON DELETE CASCADE " +
"ALTER TABLE [dbo].[CTP_Contratos_CPV] CHECK CONSTRAINT [FK_CTP_Contratos_CPV_CTP_Contratos] " +
"ALTER TABLE [dbo].[CTP_Contratos_CPV] WITH CHECK ADD CONSTRAINT [FK_CTP_Contratos_CPV_CTP_CPV] FOREIGN KEY([idCPV]) REFERENCES [dbo].[CTP_CPV] ([id]) " +
"ALTER TABLE [dbo].[CTP_Contratos_CPV] CHECK CONSTRAINT [FK_CTP_Contratos_CPV_CTP_CPV] END " +

" IF not exists " +
" ( " +
"  SELECT * " +
"  FROM INFORMATION_SCHEMA.TABLES " +
"  WHERE TABLE_NAME = 'CTP_Licitadores' " +
" ) " +
" BEGIN " +
"CREATE TABLE [dbo].[CTP_Licitadores] " +
"( " +
	"[id] [bigint] IDENTITY(1,1) NOT NULL, " +
	"[idContrato] [bigint] NOT NULL, " +
	"[nombre] [varchar](100) NOT NULL, " +
	"[identificacion] [varchar](50) NOT NULL, " +
	"[identificacion_Tipo] [varchar](5) NOT NULL, " +
	"[UTE] [varchar](50) NULL, " +
	"[idPais] [bigint] NULL, " +
	"[idProvincia] [bigint] NULL, " +
	"[idMunicipio] [bigint] NULL, " +
	"[idPoblacion] [bigint] NULL, " +
	"[pais] [varchar](100) NULL, " +
	"[poblacion] [varchar](100) NULL, " +
	"[calle] [varchar](100) NULL, " +
	"[codigoPostal] [varchar](5) NULL, " +
	"[nuts] [varchar](5) NULL, " +
	"[autorizarComunicacionesElectronicas] [bit] NULL, " +
" [emailContacto] [varchar] (100) NULL, " +
" [fechaHoraOferta] [datetime]  NULL, " +
	"[fechaBorrado] [datetime]  NULL, " +
 " CONSTRAINT [PK_CTP_Licitadores] PRIMARY KEY CLUSTERED " +
"( " +
	"[id] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
") ON [PRIMARY] " +
"ALTER TABLE [dbo].[CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_CTP_Contratos] FOREIGN KEY([idContrato]) REFERENCES [dbo].[CTP_Contratos] ([id]) ON DELETE CASCADE " +
"ALTER TABLE [dbo].[CTP_Licitadores] CHECK CONSTRAINT [FK_CTP_Licitadores_CTP_Contratos] " +
"ALTER TABLE [dbo].[CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [dbo].[GEN_Paises] ([id]) " +
"ALTER TABLE [dbo].[CTP_Licitadores] CHECK CONSTRAINT [FK_CTP_Licitadores_GEN_Paises] " +
"ALTER TABLE [dbo].[CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [dbo].[GEN_Provincias] ([id]) " +
"ALTER TABLE [dbo].[CTP_Licitadores] CHECK CONSTRAINT [FK_CTP_Licitadores_GEN_Provincias] " +
"ALTER TABLE [dbo].[CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [dbo].[GEN_Municipios] ([id]) " +
"ALTER TABLE [dbo].[CTP_Licitadores] CHECK CONSTRAINT [FK_CTP_Licitadores_GEN_Municipios] " +
"ALTER TABLE [dbo].[CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [dbo].[GEN_Poblaciones] ([id]) " +
"ALTER TABLE [dbo].[CTP_Licitadores] CHECK CONSTRAINT [FK_CTP_Licitadores_GEN_Poblaciones] END " +

 " IF not exists " +
 " ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTP_CONTRATOS' ) " +
 " BEGIN " +
     "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
         " VALUES('CTP_CONTRATOS','Contratos (CTP)','Contrato (CTP)','Contratos (CTP)','Contrato (CTP)', 'codigo') " +
     "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
         " VALUES('CTP_CONTRATOS','Selsaro_ContratosPublicos','Contratos (CTP)',1,GETDATE()) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',1, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',2, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',3, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',4, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',5, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',6, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',7, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',8, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS',9, NULL,NULL,1) " +
 " END " +

" IF not exists " +
" ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTP_CONTRATOS_CPV' ) " +
" BEGIN " +
    "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
        " VALUES('CTP_CONTRATOS_CPV','CPV del contrato (CTP)','CPV del contrato (CTP)','CPV del contrato (CTP)','CPV del contrato (CTP)', NULL) " +
    "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
        " VALUES('CTP_CONTRATOS_CPV','Selsaro_ContratosPublicos','CPV del contrato (CTP)',0,GETDATE()) " +
    "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS_CPV',1, NULL,'CTP_CONTRATOS',1) " +
    "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS_CPV',2, NULL,'CTP_CONTRATOS',1) " +
    "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CONTRATOS_CPV',4, NULL,'CTP_CONTRATOS',1) " +
" END " +

 " IF not exists " +
 " ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTP_LICITADORES' ) " +
 " BEGIN " +
     "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
         " VALUES('CTP_LICITADORES','Licitadores (CTP)','Licitador (CTP)','Licitadores (CTP)','Licitador (CTP)', NULL) " +
     "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
         " VALUES('CTP_LICITADORES','Selsaro_ContratosPublicos','Licitadores (CTP)',0,GETDATE()) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_LICITADORES',1, NULL,'CTP_CONTRATOS',1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_LICITADORES',2, NULL,'CTP_CONTRATOS',1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_LICITADORES',4, NULL,'CTP_CONTRATOS',1) " +
 " END " +
  " ";
    }

}
