using System;
namespace BrireRio.Script_Actualizacion {
	/// <summary>
	/// Internal class with the same shape as Scripts_Version_1242, with all data in static fields.
	/// The script's last part registers three options. COM_REMESASCABECERA gets mostrable_Arbol 1
	/// and permission rows 1 to 8. COM_REMESASACUMULADO gets mostrable_Arbol 0 and no permission
	/// rows. COM_REMESASLINEA gets mostrable_Arbol 0 and permission rows 1, 2 and 4, each with
	/// opcionPadre set to COM_REMESASCABECERA, which the script inserts just before it.
	/// </summary>
	class Scripts_Version_1243 {
		/// <summary>
		/// The constructor is empty because all state is static.
		/// </summary>
		public Scripts_Version_1243() { }
		public static Version G_VRS_VERSION = new Version("1.2.4.3");
		/// <summary>
		/// Numeric form made from the parts 1, 2, 4 and 3, which gives 1243, one more than the 1242
		/// in Scripts_Version_1242.
		/// </summary>
		public static Int64 G_LNG_VERSION = 1243;
		public static int G_INT_TIPO = 0;
		/// <summary>
		/// The literals join with no separator, so when editing, keep every space between SQL
		/// tokens. The FK_COM_DevolucionesPagos_MAE_Vendedores key is dropped before the idVendedor
		/// column, because SQL Server will not drop a column that a constraint still uses; that
		/// block expects the key to exist under exactly that name. COM_RemesasLinea references
		/// COM_RemesasCabecera and COM_RemesasAcumulados, and COM_Pagos.idRemesaLinea references
		/// COM_RemesasLinea, so these blocks must keep their order. Deleting a COM_RemesasCabecera
		/// row cascades to its lines and its TipoCapturaDocumento rows. The key from COM_Pagos has
		/// no cascade, though, so that delete fails while any COM_Pagos row points at one of those
		/// lines.
		/// </summary>
		public static string G_STR_SCRIPT = "IF exists (	SELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='idVendedor' AND TABLE_NAME = 'COM_DevolucionesPagos' ) BEGIN" + 
			"  ALTER TABLE COM_DevolucionesPagos DROP CONSTRAINT[FK_COM_DevolucionesPagos_MAE_V" + 
			"endedores]  ALTER TABLE COM_DevolucionesPagos DROP COLUMN [idVendedor] END IF ex" + 
			"ists (	SELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='tipoPantallaGra" + 
			"bacion' AND TABLE_NAME = 'COM_FacturasCabecera' ) BEGIN  ALTER TABLE COM_Factura" + 
			"sCabecera DROP COLUMN [tipoPantallaGrabacion] END  IF not exists (	SELECT * 	 " + 
			"FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME =" + 
			" 'COM_FacturasCabecera' )  BEGIN  ALTER TABLE [COM_FacturasCabecera]ADD[tipoPant" + 
			"alla] int NULL   END  IF not exists (	SELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WH" + 
			"ERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'COM_Vencimientos' )  BEGIN  AL" + 
			"TER TABLE [COM_Vencimientos]ADD[tipoPantalla] int NULL   END  IF not exists (	S" + 
			"ELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='tipoPantalla' AND TABL" + 
			"E_NAME = 'COM_Pagos' )  BEGIN  ALTER TABLE [COM_Pagos]ADD[tipoPantalla] int NULL" + 
			"   END  IF not exists (	SELECT * 	FROM INFORMATION_SCHEMA.COLUMNS 	WHERE COLUM" + 
			"N_NAME='tipoPantalla' AND TABLE_NAME = 'COM_DevolucionesPagos' )  BEGIN  ALTER T" + 
			"ABLE [COM_DevolucionesPagos]ADD[tipoPantalla] int NULL   END  IF not exists  " + 
			"(  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'COM_RemesasCabec" + 
			"era'  )  BEGIN  CREATE TABLE[dbo].[COM_RemesasCabecera]  (  [id][bigint] IDENTIT" + 
			"Y(1,1) NOT NULL,  [codigo] [bigint] NOT NULL,  [idEmpresa] [bigint] NOT NULL,  [i" + 
			"dDelegacion] [bigint] NOT NULL,  [idTesoreria] [bigint] NOT NULL,  [idPredefinido" + 
			"Cabecera_Remesa] [bigint] NULL,  [idPredefinidoCabecera_Negociacion][bigint] NULL" + 
			",  [idPredefinidoCabecera_PagoManual] [bigint] NULL,  [observaciones] [varchar](25" + 
			"0) NULL,   [fecha] [datetime] NOT NULL,  [negociar] [bit] NULL,  [fechaPago] [date" + 
			"time] NULL,  [fechaEmision] [datetime] NULL,  [envio_Bloqueado] [bit] NULL,  [pago" + 
			"_Bloqueado] [bit] NULL,  [importe] [decimal](18, 2) NOT NULL,  [tipoCaptura] [int]" + 
			" NOT NULL,  [tipoCaptura_Fecha_Inicio] [datetime] NULL,  [tipoCaptura_Fecha_Final]" + 
			" [datetime] NULL,  [tipoCaptura_Negativos] [bit] NOT NULL,  [tipoCaptura_Bolsa] [b" + 
			"it] NOT NULL,  [fechaEnvioFichero] [datetime] NULL,  [norma_Tipo] [int] NOT NULL,  " + 
			"[norma_Formato] [int] NULL,  [norma_TipoFecha][int] NULL,  [resumen_Acumular] [bit" + 
			"] NOT NULL,  [resumen_AcumularNegativos] [bit] NOT NULL,  [estado] [varchar](1) NO" + 
			"T NULL,  [fechaBorrado] [datetime] NULL,  [respuestaBancoRecibida] [datetime] NULL" + 
			",  [idRecepcionFichero] [bigint] NULL,  [financiado] [bit] NULL,  [tipoPantalla] [" + 
			"int] NULL,  CONSTRAINT[PK_COM_RemesasCabecera] PRIMARY KEY CLUSTERED  (  [id] ASC " + 
			" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW" + 
			"_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE[d" + 
			"bo].[COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasCabecera_CTA_Pr" + 
			"edefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Remesa]) REFERENCES[dbo].[" + 
			"CTA_PredefinidosCabeceras] ([id])  ALTER TABLE[dbo].[COM_RemesasCabecera] CHECK CON" + 
			"STRAINT[FK_COM_RemesasCabecera_CTA_PredefinidosCabeceras]  ALTER TABLE[dbo].[COM_R" + 
			"emesasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasCabecera_CTA_Predefinidos" + 
			"Cabeceras1] FOREIGN KEY([idPredefinidoCabecera_Negociacion]) REFERENCES[dbo].[CTA_" + 
			"PredefinidosCabeceras] ([id])  ALTER TABLE[dbo].[COM_RemesasCabecera] CHECK CONSTRAI" + 
			"NT[FK_COM_RemesasCabecera_CTA_PredefinidosCabeceras1]  ALTER TABLE[dbo].[COM_Remesa" + 
			"sCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasCabecera_CTA_PredefinidosCabece" + 
			"ras2] FOREIGN KEY([idPredefinidoCabecera_PagoManual]) REFERENCES[dbo].[CTA_Predefin" + 
			"idosCabeceras] ([id])  ALTER TABLE[dbo].[COM_RemesasCabecera] CHECK CONSTRAINT[FK_" + 
			"COM_RemesasCabecera_CTA_PredefinidosCabeceras2]  ALTER TABLE[dbo].[COM_RemesasCabec" + 
			"era] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasCabecera_GEN_Delegaciones] FOREIGN KE" + 
			"Y([idDelegacion]) REFERENCES[dbo].[GEN_Delegaciones] ([id])  ALTER TABLE[dbo].[COM" + 
			"_RemesasCabecera] CHECK CONSTRAINT[FK_COM_RemesasCabecera_GEN_Delegaciones]  ALTER " + 
			"TABLE[dbo].[COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasCabecera_" + 
			"GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])  ALTER " + 
			"TABLE[dbo].[COM_RemesasCabecera] CHECK CONSTRAINT[FK_COM_RemesasCabecera_GEN_Empres" + 
			"as]  ALTER TABLE[dbo].[COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_Remes" + 
			"asCabecera_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES[dbo].[MAE_Tesoreri" + 
			"as] ([id])  ALTER TABLE[dbo].[COM_RemesasCabecera] CHECK CONSTRAINT[FK_COM_Remesas" + 
			"Cabecera_MAE_Tesorerias]  ALTER TABLE[dbo].[COM_RemesasCabecera] WITH CHECK ADD CON" + 
			"STRAINT[FK_COM_RemesasCabecera_PRV_RecepcionFicheros] FOREIGN KEY([idRecepcionFiche" + 
			"ro]) REFERENCES[dbo].[PRV_RecepcionFicheros] ([id])  ALTER TABLE[dbo].[COM_Remesas" + 
			"Cabecera] CHECK CONSTRAINT[FK_COM_RemesasCabecera_PRV_RecepcionFicheros]  END  IF" + 
			" not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'COM_" + 
			"RemesasAcumulados'  )  BEGIN  CREATE TABLE[dbo].[COM_RemesasAcumulados]  (  id [bigi" + 
			"nt] IDENTITY(1,1) NOT NULL,  idCuentaBancariaSEPA_Pago [bigint] NULL,  idProveedor" + 
			" [bigint] NULL,  idEmpresa [bigint] NOT NULL,  importe [decimal](18, 2) NULL,  conc" + 
			"epto [varchar](5000) NULL,  fechaBorrado [datetime]NULL,tipopago varchar(1) NOT NULL" + 
			",  prioridad varchar(1) NULL,clausulaGastos varchar(1) NULL,transferenciaMismoDia" + 
			" bit NULL,chequeTipo varchar(1) NULL,chequecruzado varchar(1) NULL,chequeCarta varc" + 
			"har(1) NULL,chequetipoentrega varchar(2) NULL,CONSTRAINT[PK_COM_RemesasAcumulados] " + 
			"PRIMARY KEY CLUSTERED (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = O" + 
			"FF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  )" + 
			" ON[PRIMARY]  ALTER TABLE[dbo].[COM_RemesasAcumulados]WITH CHECK ADD CONSTRAINT[FK" + 
			"_COM_RemesasAcumulados_MAE_CuentasBancariasSEPA_Pagos] FOREIGN KEY([idCuentaBancari" + 
			"aSEPA_Pago]) REFERENCES[dbo].[MAE_CuentasBancariasSEPA_Pagos] ([id])  ALTER TABLE[d" + 
			"bo].[COM_RemesasAcumulados] CHECK CONSTRAINT[FK_COM_RemesasAcumulados_MAE_CuentasBa" + 
			"ncariasSEPA_Pagos]  ALTER TABLE[dbo].[COM_RemesasAcumulados] WITH CHECK ADD CONSTRAI" + 
			"NT[FK_COM_RemesasAcumulados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo]." + 
			"[GEN_Empresas] ([id])  ALTER TABLE[dbo].[COM_RemesasAcumulados] CHECK CONSTRAINT[FK" + 
			"_COM_RemesasAcumulados_GEN_Empresas]  ALTER TABLE[dbo].[COM_RemesasAcumulados] WITH" + 
			" CHECK ADD CONSTRAINT[FK_COM_RemesasAcumulados_MAE_Proveedores] FOREIGN KEY([idProv" + 
			"eedor]) REFERENCES[dbo].[MAE_Proveedores] ([id])  ALTER TABLE[dbo].[COM_RemesasAcum" + 
			"ulados] CHECK CONSTRAINT[FK_COM_RemesasAcumulados_MAE_Proveedores]  END  IF not exi" + 
			"sts  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'COM_RemesasLi" + 
			"nea'  )  BEGIN  CREATE TABLE[dbo].[COM_RemesasLinea]  (  [id][bigint] IDENTITY(1,1) " + 
			"NOT NULL,  [idRemesaCabecera] [bigint] NOT NULL,  [idRemesaAcumulado] [bigint] NULL" + 
			",  [idVencimiento] [bigint] NOT NULL,  [idCuentaBancariaSEPA_Pago] [bigint] NULL,  [i" + 
			"mporte] [decimal](18, 2) NOT NULL,  [concepto] [varchar](5000) NOT NULL,  [bloqueado" + 
			"] [bit] NOT NULL,  [fechaBorrado] [datetime] NULL,tipopago varchar(1) NOT NULL,prio" + 
			"ridad varchar(1) NULL,clausulaGastos varchar(1) NULL,transferenciaMismoDia bit NULL" + 
			",chequeTipo varchar(1) NULL,chequecruzado varchar(1) NULL,chequeCarta varchar(1) NU" + 
			"LL,chequetipoentrega varchar(2) NULL,CONSTRAINT[PK_COM_RemesasLinea] PRIMARY KEY CL" + 
			"USTERED (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP" + 
			"_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY] " + 
			" ALTER TABLE[dbo].[COM_RemesasLinea] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasLinea_" + 
			"MAE_CuentasBancariasSEPA_Pagos] FOREIGN KEY([idCuentaBancariaSEPA_Pago]) REFERENCES" + 
			"[dbo].[MAE_CuentasBancariasSEPA_Pagos] ([id])  ALTER TABLE[dbo].[COM_RemesasLinea] C" + 
			"HECK CONSTRAINT[FK_COM_RemesasLinea_MAE_CuentasBancariasSEPA_Pagos]  ALTER TABLE[dbo" + 
			"].[COM_RemesasLinea] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasLinea_COM_RemesasAcumu" + 
			"lados] FOREIGN KEY([idRemesaAcumulado]) REFERENCES[dbo].[COM_RemesasAcumulados] ([id" + 
			"])  ALTER TABLE[dbo].[COM_RemesasLinea] CHECK CONSTRAINT[FK_COM_RemesasLinea_COM_Rem" + 
			"esasAcumulados]  ALTER TABLE[dbo].[COM_RemesasLinea] WITH CHECK ADD CONSTRAINT[FK_C" + 
			"OM_RemesasLinea_COM_RemesasCabecera] FOREIGN KEY([idRemesaCabecera]) REFERENCES[dbo" + 
			"].[COM_RemesasCabecera] ([id]) ON DELETE CASCADE  ALTER TABLE[dbo].[COM_RemesasLine" + 
			"a] CHECK CONSTRAINT[FK_COM_RemesasLinea_COM_RemesasCabecera]  ALTER TABLE[dbo].[COM" + 
			"_RemesasLinea] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasLinea_COM_Vencimientos] FORE" + 
			"IGN KEY([idVencimiento]) REFERENCES[dbo].[COM_Vencimientos] ([id])  ALTER TABLE[dbo]" + 
			".[COM_RemesasLinea] CHECK CONSTRAINT[FK_COM_RemesasLinea_COM_Vencimientos]  END  IF " + 
			"not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'COM_Re" + 
			"mesasCabecera_TipoCapturaDocumento'  )  BEGIN  CREATE TABLE[dbo].[COM_RemesasCabece" + 
			"ra_TipoCapturaDocumento]  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [idRemesaCabecer" + 
			"a] [bigint] NOT NULL,  [idDelegacion] [bigint] NOT NULL,  [fechaInicio] [datetime] " + 
			"NULL,  [fechaFinal] [datetime] NULL,  [documentoInicio][varchar](50) NULL,  [documen" + 
			"toFinal][varchar](50) NULL,  [fechaBorrado][datetime] NULL,  CONSTRAINT[PK_COM_Remes" + 
			"asCabecera_TipoCapturaDocumento] PRIMARY KEY CLUSTERED (  [id] ASC  )WITH(PAD_INDEX" + 
			" = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, AL" + 
			"LOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE[dbo].[COM_RemesasCabece" + 
			"ra_TipoCapturaDocumento] WITH CHECK ADD CONSTRAINT[FK_COM_RemesasCabecera_TipoCaptu" + 
			"raDocumento_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES[dbo].[GEN_Dele" + 
			"gaciones] ([id])  ALTER TABLE[dbo].[COM_RemesasCabecera_TipoCapturaDocumento] CHECK " + 
			"CONSTRAINT[FK_COM_RemesasCabecera_TipoCapturaDocumento_GEN_Delegaciones]  ALTER TABL" + 
			"E[dbo].[COM_RemesasCabecera_TipoCapturaDocumento] WITH CHECK ADD CONSTRAINT[FK_COM_" + 
			"RemesasCabecera_TipoCapturaDocumento_COM_RemesasCabecera] FOREIGN KEY([idRemesaCabe" + 
			"cera]) REFERENCES[dbo].[COM_RemesasCabecera] ([id]) ON DELETE CASCADE  ALTER TABLE[d" + 
			"bo].[COM_RemesasCabecera_TipoCapturaDocumento] CHECK CONSTRAINT[FK_COM_RemesasCabece" + 
			"ra_TipoCapturaDocumento_COM_RemesasCabecera]  END IF not exists (	SELECT * 	FROM" + 
			" INFORMATION_SCHEMA.COLUMNS 	WHERE COLUMN_NAME='idRemesaLinea' AND TABLE_NAME = 'CO" + 
			"M_Pagos' ) BEGIN  ALTER TABLE [COM_Pagos]ADD[idRemesaLinea] bigint NULL   ALTER TABLE" + 
			"[COM_Pagos] WITH CHECK ADD  CONSTRAINT[FK_COM_Pagos_COM_RemesasLinea] FOREIGN KEY([i" + 
			"dRemesaLinea]) REFERENCES[COM_RemesasLinea] ([id])  ALTER TABLE[COM_Pagos] CHECK CON" + 
			"STRAINT[FK_COM_Pagos_COM_RemesasLinea] END IF not exists (	SELECT * 	FROM PRV_Opc" + 
			"iones 	WHERE opcion = 'COM_REMESASCABECERA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (" + 
			"opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural" + 
			",descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_REMESASCABECERA" + 
			"','Remesas de pago','Remesa de pago','Remesas de pago','Remesa de pago', null) INSER" + 
			"T INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCrea" + 
			"cion) VALUES('COM_REMESASCABECERA','CalraVo','Remesas de pago',1,GETDATE()) " + 
			"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostra" + 
			"r) VALUES('COM_REMESASCABECERA',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permis" + 
			"o (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',2, NUL" + 
			"L,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPad" + 
			"re,mostrar) VALUES('COM_REMESASCABECERA',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objet" + 
			"o_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA" + 
			"',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,op" + 
			"cionPadre,mostrar) VALUES('COM_REMESASCABECERA',5, NULL,NULL,1) INSERT INTO PRV_Opcion" + 
			"_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCA" + 
			"BECERA',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObj" + 
			"eto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',7, NULL,NULL,1) INSERT INTO PRV" + 
			"_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_RE" + 
			"MESASCABECERA',8, NULL,NULL,1)  END IF not exists (	SELECT * 	FROM PRV_Opciones " + 
			"WHERE opcion = 'COM_REMESASACUMULADO' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion" + 
			",descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descri" + 
			"pcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_REMESASACUMULADO','Reme" + 
			"sa acumulados','Remesa acumulados','Remesa acumulados','Remesa acumulados', null) IN" + 
			"SERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCrea" + 
			"cion) VALUES('COM_REMESASACUMULADO','CalraVo','Remesa acumulados',0,GETDATE()" + 
			")  END IF not exists (	SELECT * 	FROM PRV_Opciones WHERE opcion = 'COM_REMESASLINEA' )" + 
			" BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion" + 
			"_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMan" + 
			"tenimiento) VALUES('COM_REMESASLINEA','Remesa lineas','Remesa linea','Remesa lineas'," + 
			"'Remesa linea', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,m" + 
			"ostrable_Arbol,fechaCreacion) VALUES('COM_REMESASLINEA','CalraVo','Remesa lin" + 
			"eas',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opc" + 
			"ionPadre,mostrar) VALUES('COM_REMESASLINEA',1, NULL,'COM_REMESASCABECERA',1) INSERT IN" + 
			"TO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('" + 
			"COM_REMESASLINEA',2, NULL,'COM_REMESASCABECERA',1) INSERT INTO PRV_Opcion_Objeto_Perm" + 
			"iso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASLINEA',4, NULL" + 
			",'COM_REMESASCABECERA',1)  END ";
	}
}
