using System;

namespace BrireRio.Script_Actualizacion
{
    /*Control de Versionado
    MAE_CLIENTE_AUX_2 -> Mantenimiento de clientes
    HRM_ALBARANPERFIL_CABECERA -> Mantenimiento del perfil del albarán
    HRM_ALBARANPERFIL_LINEA -> Mantenimiento de las lineas del perfil del albarán
    HRM_CONFIGURACION -> Configuracion de hermes
    HRM_CONFIGURACION_INICIAL -> Configuracion inicial de hermes
    VTA_ALBARANESCABECERA_AUX_1 -> Albaranes    
    */

    class Scripts_Version_1390
    {
        #region Variables
        /// <summary>
        /// Constante de la versión
        /// </summary>
        static public Version G_VRS_VERSION = new System.Version("1.3.9.0");

        /// <summary>
        /// Constante de la versión en numero
        /// </summary>
        static public long G_LNG_VERSION = 1390;

        /// <summary>
        /// Indica si es un script nuevo (1) o de control de versiones (0)
        /// </summary>
        static public int G_INT_TIPO = 0;

        /// <summary>
        /// script de actualización de la base de datos para esta versión
        /// </summary>
        static public String G_STR_SCRIPT = " " +
            " " +
            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'MAE_ClientesEmails' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE MAE_ClientesEmails " +
            " (  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            "[idCliente] [bigint] NOT NULL, " +
            "[email] [varchar](100) NOT NULL, " +
            "[tipo][varchar](2) NOT NULL, " +
            "CONSTRAINT[PK_MAE_ClientesEmails] PRIMARY KEY CLUSTERED " +
            "( " +
            "[id] ASC " +
            ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            ") ON[PRIMARY] " +
            "ALTER TABLE[dbo].[MAE_ClientesEmails]WITH CHECK ADD CONSTRAINT[FK_MAE_ClientesEmails_MAE_Clientes] FOREIGN KEY([idCliente])REFERENCES[dbo].[MAE_Clientes] ([id]) ON DELETE CASCADE " +
            "ALTER TABLE[dbo].[MAE_ClientesEmails]CHECK CONSTRAINT[FK_MAE_ClientesEmails_MAE_Clientes] " +
            "END " +
            "" +
            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_AlbaranPerfil_Cabecera' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_AlbaranPerfil_Cabecera " +
            " (  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            "[codigo] [varchar](10) NOT NULL, " +
            "[descripcion] [varchar](50) NOT NULL, " +
            "[fechaBorrado][datetime] NULL, " +
            "CONSTRAINT[PK_HRM_AlbaranPerfil_Cabecera] PRIMARY KEY CLUSTERED " +
            "( " +
            "[id] ASC " +
            ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            ") ON[PRIMARY] " +
            "END " +
            " " +
            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_AlbaranPerfil_Lineas' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_AlbaranPerfil_Lineas " +
            " (  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            "[idArticulo] [bigint] NULL, " +
            "[idArticuloComodin] [bigint] NULL, " +
            "[descripcionArticuloComodin] [varchar](300) NULL, " +
            "[idAlbaranPerfilCabecera] [bigint] NOT NULL, " +
            "[tipo] [varchar](1) NULL, " +
            "[orden] [int] NOT NULL, " +
            "[fechaBorrado][datetime] NULL, " +
            "CONSTRAINT[PK_HRM_AlbaranPerfil_Lineas] PRIMARY KEY CLUSTERED " +
            "( " +
            "[id] ASC " +
            ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            ") ON[PRIMARY] " +
            "ALTER TABLE[dbo].[HRM_AlbaranPerfil_Lineas]WITH CHECK ADD CONSTRAINT[FK_HRM_AlbaranPerfil_Lineas_MAE_Articulos] FOREIGN KEY([idArticulo])REFERENCES[dbo].[MAE_Articulos] ([id]) " +
            "ALTER TABLE[dbo].[HRM_AlbaranPerfil_Lineas]CHECK CONSTRAINT[FK_HRM_AlbaranPerfil_Lineas_MAE_Articulos] " +
            "ALTER TABLE[dbo].[HRM_AlbaranPerfil_Lineas]WITH CHECK ADD CONSTRAINT[FK_HRM_AlbaranPerfil_Lineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin])REFERENCES[dbo].[MAE_ArticulosComodin] ([id]) " +
            "ALTER TABLE[dbo].[HRM_AlbaranPerfil_Lineas]CHECK CONSTRAINT[FK_HRM_AlbaranPerfil_Lineas_MAE_ArticulosComodin] " +
            "ALTER TABLE[dbo].[HRM_AlbaranPerfil_Lineas]WITH CHECK ADD CONSTRAINT[FK_HRM_AlbaranPerfil_Lineas_HRM_AlbaranPerfil_Cabecera] FOREIGN KEY([idAlbaranPerfilCabecera])REFERENCES[dbo].[HRM_AlbaranPerfil_Cabecera] ([id]) ON DELETE CASCADE " +
            "ALTER TABLE[dbo].[HRM_AlbaranPerfil_Lineas]CHECK CONSTRAINT[FK_HRM_AlbaranPerfil_Lineas_HRM_AlbaranPerfil_Cabecera] " +
            "END " +
            "" +
            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_Configuracion' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_Configuracion " +
            " ( " +
            " [id] [bigint] IDENTITY (1,1) NOT NULL, " +
            " [idAlbaranPerfilCabecera] bigint NULL, " +
            " CONSTRAINT[PK_HRM_Configuracion] PRIMARY KEY CLUSTERED " +
            "( " +
            "[id] ASC " +
            ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            ") ON[PRIMARY] " +
            "ALTER TABLE HRM_Configuracion WITH CHECK ADD CONSTRAINT [FK_HRM_Configuracion_HRM_AlbaranPerfil_Cabecera] FOREIGN KEY([idAlbaranPerfilCabecera]) REFERENCES HRM_AlbaranPerfil_Cabecera ([id]) " +
            "ALTER TABLE HRM_Configuracion CHECK CONSTRAINT [FK_HRM_Configuracion_HRM_AlbaranPerfil_Cabecera] " +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CLIENTE_AUX_2' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CLIENTE_AUX_2','Clientes','Cliente','Clientes','Cliente', 'codigo,nombreComercial') " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CLIENTE_AUX_2','Selsaro_Maestros','Clientes',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_AUX_2',8, NULL,NULL,1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HRM_ALBARANPERFIL_CABECERA' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_ALBARANPERFIL_CABECERA','Perfil de albarán','Perfiles de albaranes','Perfiles de albaranes','Perfil de albarán', null) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_ALBARANPERFIL_CABECERA','Selsaro_Hermes','Perfiles de albaranes',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_CABECERA',8, NULL,NULL,1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HRM_ALBARANPERFIL_LINEA' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_ALBARANPERFIL_LINEA','Perfil de albarán lineas','Perfil de albarán linea','Perfil de albarán lineas','Perfil de albarán linea', null) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_ALBARANPERFIL_LINEA','Selsaro_Hermes','Perfiles de albaranes lineas',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_LINEA',1, NULL,'HRM_ALBARANPERFIL_CABECERA',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_LINEA',2, NULL,'HRM_ALBARANPERFIL_CABECERA',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ALBARANPERFIL_LINEA',4, NULL,'HRM_ALBARANPERFIL_CABECERA',1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HRM_CONFIGURACION' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_CONFIGURACION','Configuración (Hermes)','Configuración (Hermes)','Configuración (Hermes)','Configuración (Hermes)', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_CONFIGURACION','Selsaro_Hermes','Configuración (Hermes)',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_CONFIGURACION',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_CONFIGURACION',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_CONFIGURACION',8, NULL,NULL,1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HRM_CONFIGURACION_INICIAL' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_CONFIGURACION_INICIAL','Configuración inicial (Hermes)','Configuración inicial (Hermes)','Configuración inicial (Hermes)','Configuración inicial (Hermes)', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_CONFIGURACION_INICIAL','Selsaro_Hermes','Configuración inicial (Hermes)',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_CONFIGURACION_INICIAL',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_CONFIGURACION_INICIAL',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_CONFIGURACION_INICIAL',8, NULL,NULL,1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='atencionDe' AND TABLE_NAME = 'MAE_Clientes' ) " +
            " BEGIN " +
            "ALTER TABLE [MAE_Clientes]ADD[atencionDe] varchar(150) NULL " +
            "END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='referenciasFacturas' AND TABLE_NAME = 'MAE_Clientes' ) " +
            " BEGIN " +
            "ALTER TABLE [MAE_Clientes]ADD[referenciasFacturas] varchar(150) NULL " +
            "END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='enviarPorEmail' AND TABLE_NAME = 'MAE_Clientes' ) " +
            " BEGIN " +
            "ALTER TABLE [MAE_Clientes]ADD[enviarPorEmail] bit NULL " +
            "END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='web_Usuario' AND TABLE_NAME = 'MAE_Clientes' ) " +
            " BEGIN " +
            "ALTER TABLE [MAE_Clientes]ADD[web_Usuario] varchar(200) NULL " +
            "END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='web_Clave' AND TABLE_NAME = 'MAE_Clientes' ) " +
            " BEGIN " +
            "ALTER TABLE [MAE_Clientes]ADD[web_Clave] varchar(200) NULL " +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_ALBARANESCABECERA_AUX_1' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_ALBARANESCABECERA_AUX_1','Albaranes','Albaran','Albaranes','Albaran', 'numeroAlbaran,descripcion') " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_ALBARANESCABECERA_AUX_1','Selsaro_Ventas','Albaranes',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',8, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_AUX_1',9, NULL,NULL,1) " +
            "" +
            "END " +
            " " +
            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_Agencias' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE [HRM_Agencias] " +
            " ( " +
            " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
            "[codigo] [varchar](9) NOT NULL, " +
            "[nombreComercial][varchar](100) NOT NULL, " +
            "[razonSocial] [varchar](100) NOT NULL, " +
            "[cif] [varchar](20) NULL, " +
            "[telefono1] [varchar](30) NULL, " +
            "[telefono2][varchar](30) NULL, " +
            "[fax][varchar](30) NULL, " +
            "[observaciones][text] NULL, " +
            "[email][varchar](150) NULL, " +
            "[web][varchar](150) NULL, " +
            "[fechaAlta] [datetime]NOT NULL, " +
            "[fechaBaja][datetime]NULL, " +
            "[idEmpresa][bigint]NOT NULL, " +
            "[idDelegacion][bigint]NOT NULL, " +
            "[fechaBorrado][datetime]NULL, " +
            "CONSTRAINT[PK_HRM_Agencias] PRIMARY KEY CLUSTERED " +
            "( " +
            "[id] ASC " +
            ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            ") ON[PRIMARY] " +
            "ALTER TABLE [HRM_Agencias] WITH CHECK ADD CONSTRAINT[FK_HRM_Agencias_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id]) " +
            "ALTER TABLE [HRM_Agencias] CHECK CONSTRAINT[FK_HRM_Agencias_GEN_Empresas] " +
            "ALTER TABLE [HRM_Agencias] WITH CHECK ADD CONSTRAINT[FK_HRM_Agencias_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id]) " +
            "ALTER TABLE [HRM_Agencias] CHECK CONSTRAINT[FK_HRM_Agencias_GEN_Delegaciones] " +
            "END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idAgenciaHermes' AND TABLE_NAME = 'GEN_Direcciones' ) " +
            " BEGIN " +
            "ALTER TABLE [GEN_Direcciones]ADD[idAgenciaHermes] bigint NULL " +
            "ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT[FK_GEN_Direcciones_HRM_Agencias] FOREIGN KEY([idAgenciaHermes]) REFERENCES [HRM_Agencias] ([id]) " +
            "ALTER TABLE [GEN_Direcciones] CHECK CONSTRAINT[FK_GEN_Direcciones_HRM_Agencias] END" +
            "" +
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idAgenciaHermes' AND TABLE_NAME = 'MAE_Contactos' ) " +
            " BEGIN " +
            "ALTER TABLE [MAE_Contactos]ADD[idAgenciaHermes] bigint NULL " +
            "ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT[FK_MAE_Contactos_HRM_Agencias] FOREIGN KEY([idAgenciaHermes]) REFERENCES [HRM_Agencias] ([id]) " +
            "ALTER TABLE [MAE_Contactos] CHECK CONSTRAINT[FK_MAE_Contactos_HRM_Agencias] END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HRM_AGENCIAS' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_AGENCIAS','Agencias','Agencia','Agencias','Agencia', 'codigo,razonSocial') " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_AGENCIAS','Selsaro_Hermes','Agencias',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',8, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_AGENCIAS',9, NULL,NULL,1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTO_AGENCIAS' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CONTACTO_AGENCIAS','Contactos','Contacto','Contactos','Contacto', 'codigo,descripcion') " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CONTACTO_AGENCIAS','Selsaro_Maestros','Contactos',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',1, NULL,'HRM_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',2, NULL,'HRM_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',3, NULL,'HRM_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',4, NULL,'HRM_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',5, NULL,'HRM_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',6, NULL,'HRM_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_AGENCIAS',8, NULL,'HRM_AGENCIAS',1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS','Contactos Emails','Contacto Email','Contactos Emails','Contacto Email', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS','Selsaro_Maestros','Contactos Emails',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS',1, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS',2, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS',3, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS',4, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS',6, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_AGENCIAS',8, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "" +
            "END" +
            "" +
            " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS' ) " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS','Contactos Telefonos','Contacto Telefono','Contactos Telefonos','Contacto Telefono', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS','Selsaro_Maestros','Contactos Telefonos',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS',1, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS',2, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS',3, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS',4, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS',6, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_AGENCIAS',8, NULL,'MAE_CONTACTO_AGENCIAS',1) " +
            "" +
            "END" +
            "" +
            " ";
    }
    #endregion
}
