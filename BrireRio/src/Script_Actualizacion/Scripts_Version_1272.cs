using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1272
    {
        public Scripts_Version_1272()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.2.7.2");
        public static Int64 G_LNG_VERSION = 1272;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The cleanup of the old option depends only on its PRV_Opciones row. If that row is
        /// already gone, rows left in the other PRV tables are not deleted. PRV_Opciones and
        /// PRV_OpcionesDetalle are deleted last, after every table that names the option. The new
        /// table's foreign keys need MYT_InstalacionesLineas and MYT_TiposContratos to exist when
        /// the batch runs. The new option is registered with mostrable_Arbol 0 and three permission
        /// rows, idPermiso 1, 2 and 4. Each of those rows has opcionPadre set to
        /// MYT_INSTALACIONESLINEAS.
        /// </summary>
        public static string G_STR_SCRIPT = " IF exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'MYT_InstalacionesCabeceraContratos'  ) BEGIN  DROP TABLE MYT_InstalacionesCabeceraContratos END IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESCABECERACONTRATOS' ) BEGIN  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_Opciones WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='MYT_INSTALACIONESCABECERACONTRATOS'  END   IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'MYT_InstalacionesLineasContratos'  )  BEGIN  CREATE TABLE[dbo].[MYT_InstalacionesLineasContratos]  (  [id] [bigint] IDENTITY(1,1) NOT NULL,  [idInstalacionLinea][bigint] NOT NULL,  [idTipoContrato][bigint] NOT NULL,  [numero][varchar] (50) NOT NULL,  [descripcion][varchar] (100) NOT NULL,  [fechaInicio][datetime] NOT NULL,  [fechaFin][datetime] NULL,  [observaciones][varchar](500) NULL,  [duracion][int] NULL,  [duracionCalculo][int] NULL,  [fechaBorrado][datetime] NULL,  CONSTRAINT[PK_MYT_InstalacionesLineasContratos] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE[dbo].[MYT_InstalacionesLineasContratos] WITH CHECK ADD CONSTRAINT[FK_MYT_InstalacionesLineasContratos_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES[dbo].[MYT_InstalacionesLineas] ([id])  ALTER TABLE[dbo].[MYT_InstalacionesLineasContratos] CHECK CONSTRAINT[FK_MYT_InstalacionesLineasContratos_MYT_InstalacionesLineas]  ALTER TABLE[dbo].[MYT_InstalacionesLineasContratos] WITH CHECK ADD CONSTRAINT[FK_MYT_InstalacionesLineasContratos_MYT_TiposContratos] FOREIGN KEY([idTipoContrato]) REFERENCES[dbo].[MYT_TiposContratos] ([id])  ALTER TABLE[dbo].[MYT_InstalacionesLineasContratos] CHECK CONSTRAINT[FK_MYT_InstalacionesLineasContratos_MYT_TiposContratos]  END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESLINEASCONTRATOS' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INSTALACIONESLINEASCONTRATOS','Contratos','Contrato','Contratos','Contrato', 'numero,descripcion') INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INSTALACIONESLINEASCONTRATOS','Selsaro_Mythos','Contratos',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESLINEASCONTRATOS',1, NULL,'MYT_INSTALACIONESLINEAS',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESLINEASCONTRATOS',2, NULL,'MYT_INSTALACIONESLINEAS',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESLINEASCONTRATOS',4, NULL,'MYT_INSTALACIONESLINEAS',1)  END  ";



    }
}
