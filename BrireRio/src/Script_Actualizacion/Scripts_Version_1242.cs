/*
 * Holds one database update as static data: a version given in two forms, plus a T-SQL script for
 * SQL Server that uses INFORMATION_SCHEMA, IDENTITY and GETDATE. The script registers the
 * VTA_COBROALBARAN option with its permission rows, creates the VTA_CobrosAlbaranes table with its
 * foreign keys, and adds nullable columns to VTA_AlbaranesCabecera, GEN_Empresas and MAE_Clientes.
 * Every block sits behind an IF NOT EXISTS test, so a block whose option, table or column is
 * already present is skipped and the later blocks still run. No code here runs the script; that is
 * left to whatever reads these fields.
 */
using System;
namespace BrireRio.Script_Actualizacion {
	/// <summary>
	/// With no access modifier this top-level class is internal, so only code in the same assembly
	/// can reach it. All of its data is in static fields, so readers need no instance.
	/// </summary>
	class Scripts_Version_1242 {
		/// <summary>
		/// The constructor is empty because there is no instance state to set up.
		/// </summary>
		public Scripts_Version_1242() { }
		public static Version G_VRS_VERSION = new Version("1.2.4.2");
		/// <summary>
		/// Numeric form of G_VRS_VERSION, made by writing its parts 1, 2, 4 and 2 side by side as
		/// 1242.
		/// </summary>
		public static Int64 G_LNG_VERSION = 1242;
		public static int G_INT_TIPO = 0;
		/// <summary>
		/// The script is one string built from literals joined with no separator, and the breaks
		/// fall inside words and keywords. When editing, keep every space that separates SQL
		/// tokens. The option block checks only for a PRV_Opciones row, yet it writes one
		/// PRV_OpcionesDetalle row, one PRV_Opciones row and eight PRV_Opcion_Objeto_Permiso rows,
		/// for idPermiso 1 to 8 with no object or parent. The table block adds foreign keys to
		/// CTA_ClavesAnaliticas, CTA_PredefinidosCabeceras, MAE_Tesorerias, MAE_TiposPagos,
		/// MAE_Vendedores and VTA_AlbaranesCabecera, so all of those tables must already exist. The
		/// added columns are nullable, so existing rows get NULL.
		/// </summary>
		public static string G_STR_SCRIPT = "IF not exists (	SELECT * 	FROM PRV_Opciones 	WHERE opcion = 'VTA_COBROALBARAN' ) BEGIN I" + 
			"NSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloM" + 
			"antenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimien" + 
			"to) VALUES('VTA_COBROALBARAN','Cobros albaran','Cobro albaran','Cobros albaran','Cobr" + 
			"o albaran', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,most" + 
			"rable_Arbol,fechaCreacion) VALUES('VTA_COBROALBARAN','Selsaro_Ventas','Cobros albaran',1" + 
			",GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPa" + 
			"dre,mostrar) VALUES('VTA_COBROALBARAN',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_P" + 
			"ermiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_COBROALBARAN',2, NU" + 
			"LL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadr" + 
			"e,mostrar) VALUES('VTA_COBROALBARAN',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Per" + 
			"miso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_COBROALBARAN',4, NULL" + 
			",NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre," + 
			"mostrar) VALUES('VTA_COBROALBARAN',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permi" + 
			"so (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_COBROALBARAN',6, NULL,N" + 
			"ULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mo" + 
			"strar) VALUES('VTA_COBROALBARAN',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso" + 
			" (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_COBROALBARAN',8, NULL,NUL" + 
			"L,1)  END  IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAM" + 
			"E = 'VTA_CobrosAlbaranes'  )  BEGIN  CREATE TABLE[dbo].[VTA_CobrosAlbaranes]  (  [id][" + 
			"bigint] IDENTITY(1,1) NOT NULL,  [codigo] [bigint]NOT NULL,  [idAlbaranCabecera] [bi" + 
			"gint]NOT NULL,  [fecha] [datetime]NOT NULL,  [idTesoreria] [bigint]NULL,  [comision][" + 
			"decimal](18, 2) NULL,  [correo][decimal](18, 2) NULL,  [porcentajeComision][decimal](" + 
			"18, 2) NULL,  [importeComision][decimal](18, 2) NULL,  [observaciones][varchar](250)" + 
			" NULL,  [fechaVencimientoTalon][datetime]NULL,  [efecto][bit]NULL,  [idTipoPago][big" + 
			"int]NULL,  [idVendedor][bigint]NULL,  [idClaveAnalitica][bigint]NULL,  [idPredefinid" + 
			"oCabecera_Cobro][bigint]NULL,  [importe][decimal](18, 2) NOT NULL,  [estado][varchar]" + 
			"(1) NOT NULL,  [fechaBorrado][datetime]NULL,  [confirmado][datetime]NULL,  [tipoPanta" + 
			"lla][int] NULL,  [mantenerPendiente][bit]NULL,  CONSTRAINT[PK_VTA_CobrosAlbaranes] P" + 
			"RIMARY KEY CLUSTERED (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF" + 
			", IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) O" + 
			"N[PRIMARY]  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT[FK_VTA_" + 
			"CobrosAlbaranes_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])REFERENCES[dbo" + 
			"].[CTA_ClavesAnaliticas] ([id])  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] CHECK CONSTR" + 
			"AINT[FK_VTA_CobrosAlbaranes_CTA_ClavesAnaliticas]  ALTER TABLE[dbo].[VTA_CobrosAlbar" + 
			"anes] WITH CHECK ADD CONSTRAINT[FK_VTA_CobrosAlbaranes_CTA_PredefinidosCabeceras] FOR" + 
			"EIGN KEY([idPredefinidoCabecera_Cobro])REFERENCES[dbo].[CTA_PredefinidosCabeceras] ([" + 
			"id])  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] CHECK CONSTRAINT[FK_VTA_CobrosAlbaranes" + 
			"_CTA_PredefinidosCabeceras]  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] WITH CHECK ADD C" + 
			"ONSTRAINT[FK_VTA_CobrosAlbaranes_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENC" + 
			"ES[dbo].[MAE_Tesorerias] ([id])  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] CHECK CONSTRA" + 
			"INT[FK_VTA_CobrosAlbaranes_MAE_Tesorerias]  ALTER TABLE[dbo].[VTA_CobrosAlbaranes]WIT" + 
			"H CHECK ADD CONSTRAINT[FK_VTA_CobrosAlbaranes_MAE_TiposPagos] FOREIGN KEY([idTipoPag" + 
			"o]) REFERENCES[dbo].[MAE_TiposPagos] ([id])  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] C" + 
			"HECK CONSTRAINT[FK_VTA_CobrosAlbaranes_MAE_TiposPagos]  ALTER TABLE[dbo].[VTA_Cobros" + 
			"Albaranes] WITH CHECK ADD CONSTRAINT[FK_VTA_CobrosAlbaranes_MAE_Vendedores] FOREIGN " + 
			"KEY([idVendedor]) REFERENCES[dbo].[MAE_Vendedores] ([id])  ALTER TABLE[dbo].[VTA_Cob" + 
			"rosAlbaranes] CHECK CONSTRAINT[FK_VTA_CobrosAlbaranes_MAE_Vendedores]  ALTER TABLE[d" + 
			"bo].[VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT[FK_VTA_CobrosAlbaranes_VTA_Albar" + 
			"anesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES[dbo].[VTA_AlbaranesCabecera" + 
			"] ([id])  ALTER TABLE[dbo].[VTA_CobrosAlbaranes] CHECK CONSTRAINT[FK_VTA_CobrosAlbara" + 
			"nes_VTA_AlbaranesCabecera]  END  IF not exists (	SELECT * 	FROM INFORMATION_SCHEMA" + 
			".COLUMNS 	WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_AlbaranesCabecera' )" + 
			"  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[tipoPantalla] int NULL   END  IF not" + 
			" exists (	SELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='importe' AND TA" + 
			"BLE_NAME = 'VTA_AlbaranesCabecera' )  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[i" + 
			"mporte] decimal(18,2) NULL   END  IF not exists (	SELECT * 	FROM INFORMATION_SCHEMA.CO" + 
			"LUMNS 	WHERE COLUMN_NAME='permiteCobrarAlbaran' AND TABLE_NAME = 'GEN_Empresas' )  BEGI" + 
			"N  ALTER TABLE [GEN_Empresas]ADD[permiteCobrarAlbaran] bit NULL   END  IF not exists" + 
			" (	SELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='permiteCobrarAlbaran' A" + 
			"ND TABLE_NAME = 'MAE_Clientes' )  BEGIN  ALTER TABLE [MAE_Clientes]ADD[permiteCobrarA" + 
			"lbaran] bit NULL   END ";
	}
}
