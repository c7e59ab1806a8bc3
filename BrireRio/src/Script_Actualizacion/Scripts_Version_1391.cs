/*
 * Holds one database update as static data only: a four-part version, the same version as a
 * number, a type code, and one T-SQL string that nothing in this class runs. The table guards test
 * TABLE_NAME without TABLE_SCHEMA, so a table of the same name in any schema skips its block. A
 * table that already exists gets none of its foreign keys added. Each WITH CHECK foreign key
 * follows its CREATE TABLE directly, so it checks an empty table. Header options get permissions 1
 * to 8, no opcionPadre, mostrable_Arbol 1 and 'codigo,descripcion' as
 * camposMostrar_TituloMantenimiento.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Creates the postal-zone and freight-rate tables and registers their menu options and
    /// permissions. Each block is guarded by an existence check, which means a later run skips
    /// whatever is already in place.
    /// </summary>
    class Scripts_Version_1391
    {
        /// <summary>
        /// Has an empty body. Every other member is static, so callers read G_STR_SCRIPT and the
        /// version fields through the type without creating an instance.
        /// </summary>
        public Scripts_Version_1391() { }

        public static Version G_VRS_VERSION = new Version("1.3.9.1");
        /// <summary>
        /// Holds the same version as an Int64. Across Scripts_Version_1391 to 1395 it rises by one
        /// per class, from 1391 to 1395, and each value equals the digits of that class's
        /// G_VRS_VERSION run together. Like the other fields it is public static and writable.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1391;
        /// <summary>
        /// Set to 0 here and in Scripts_Version_1392 through 1395. No code in these classes reads
        /// it, and nothing here says what another value would mean.
        /// </summary>
        public static Int32 G_INT_TIPO = 0;

        /// <summary>
        /// The order is required. Zone headers come before zone lines, and both come before rate
        /// lines, whose foreign keys point to HRM_ZonasCabecera and HRM_TarifasCabecera.
        /// GEN_Paises, MAE_TiposTransportes and SGA_Soportes must already exist. Among these keys,
        /// only rate lines to rate header cascades on delete. Deleting a zone header that still has
        /// zone or rate lines fails. Each postal-code range stores a start condition and code, with
        /// the end condition and end code allowed to be null. The condition is a single character.
        /// Later versions drop the surcharge, volume conversion and scale step columns created on
        /// HRM_TarifasCabecera here and widen importe to three decimals. The line options use
        /// mostrable_Arbol 0, are given only permissions 1, 2 and 4, and set their header option as
        /// opcionPadre, so they appear under their header option and not as separate tree entries.
        /// Each option block checks only PRV_Opciones, so its detail row is inserted before the
        /// option row.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_ZonasCabecera' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_ZonasCabecera " +
            " ( " +
            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            " [codigo] [varchar](10) NOT NULL, " +
            " [descripcion] [varchar](100) NOT NULL, " +
            " [idPais] [bigint] NOT NULL, " +
            " [fechaBorrado][datetime] NULL, " +
            " CONSTRAINT[PK_HRM_ZonasCabecera] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [id] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +
            " ALTER TABLE[dbo].[HRM_ZonasCabecera]WITH CHECK ADD CONSTRAINT[FK_HRM_ZonasCabecera_GEN_Paises] FOREIGN KEY([idPais])REFERENCES[dbo].[GEN_Paises] ([id]) " +
            " ALTER TABLE[dbo].[HRM_ZonasCabecera]CHECK CONSTRAINT[FK_HRM_ZonasCabecera_GEN_Paises] " +
            " END " +

            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_ZonasLineas' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_ZonasLineas " +
            " ( " +
            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            " [idZonaCabecera] [bigint] NOT NULL, " +
            " [inicio_Condicion] [varchar](1) NOT NULL, " +
            " [inicio_CodigoPostal] [varchar](10) NOT NULL, " +
            " [fin_Condicion] [varchar](1) NULL, " +
            " [fin_CodigoPostal] [varchar](10) NULL, " +
            " [fechaBorrado][datetime] NULL, " +
            " CONSTRAINT[PK_HRM_ZonasLineas] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [id] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +
            " ALTER TABLE[dbo].[HRM_ZonasLineas]WITH CHECK ADD CONSTRAINT[FK_HRM_ZonasLineas_HRM_ZonasCabecera] FOREIGN KEY([idZonaCabecera])REFERENCES[dbo].[HRM_ZonasCabecera] ([id]) " +
            " ALTER TABLE[dbo].[HRM_ZonasLineas]CHECK CONSTRAINT[FK_HRM_ZonasLineas_HRM_ZonasCabecera] " +
            " END " +

            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_TarifasCabecera' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_TarifasCabecera " +
            " ( " +
            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            " [codigo] [varchar](10) NOT NULL, " +
            " [descripcion] [varchar](100) NOT NULL, " +
            " [idTipoTransporte] [bigint] NOT NULL, " +
            " [seguro_Porcentaje] [decimal](14,2) NULL, " +
            " [seguro_Minimo] [decimal](14,2) NULL, " +
            " [comisionReembolso_Porcentaje] [decimal](14,2) NULL, " +
            " [comisionReembolso_Minimo] [decimal](14,2) NULL, " +
            " [comisionReembolso_Maximo] [decimal](14,2) NULL, " +
            " [IncrementoRecogida_Porcentaje] [decimal](14,2) NULL, " +
            " [conversionVolumen] [decimal](19,2) NULL, " +
            " [saltoEscala] [varchar](1) NOT NULL, " +
            " [fechaBorrado][datetime] NULL, " +
            " CONSTRAINT[PK_HRM_TarifasCabecera] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [id] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +

            " ALTER TABLE[dbo].[HRM_TarifasCabecera]WITH CHECK ADD CONSTRAINT[FK_HRM_TarifasCabecera_MAE_TiposTransportes] FOREIGN KEY([idTipoTransporte])REFERENCES[dbo].[MAE_TiposTransportes] ([id]) " +

            " ALTER TABLE[dbo].[HRM_TarifasCabecera]CHECK CONSTRAINT[FK_HRM_TarifasCabecera_MAE_TiposTransportes] " +
            " END " +

            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_TarifasLineas' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE HRM_TarifasLineas " +
            " ( " +
            "  [id][bigint] IDENTITY(1,1) NOT NULL, " +
            " [idTarifaCabecera] [bigint] NOT NULL, " +
            " [idZonaCabecera] [bigint] NOT NULL, " +
            " [idSoporte] [bigint] NOT NULL, " +
            " [cantidad] [decimal](19,3) NULL, " +
            " [importe] [decimal](19,2) NULL, " +
            " [fechaBorrado][datetime] NULL, " +
            " CONSTRAINT[PK_HRM_TarifasLineas] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [id] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +

            " ALTER TABLE[dbo].[HRM_TarifasLineas]WITH CHECK ADD CONSTRAINT[FK_HRM_TarifasLineas_HRM_TarifasCabecera] FOREIGN KEY([idTarifaCabecera])REFERENCES[dbo].[HRM_TarifasCabecera] ([id]) on delete cascade " +

            " ALTER TABLE[dbo].[HRM_TarifasLineas]CHECK CONSTRAINT[FK_HRM_TarifasLineas_HRM_TarifasCabecera] " +

            " ALTER TABLE[dbo].[HRM_TarifasLineas]WITH CHECK ADD CONSTRAINT[FK_HRM_TarifasLineas_HRM_ZonasCabecera] FOREIGN KEY([idZonaCabecera])REFERENCES[dbo].[HRM_ZonasCabecera] ([id]) " +

            " ALTER TABLE[dbo].[HRM_TarifasLineas]CHECK CONSTRAINT[FK_HRM_TarifasLineas_HRM_ZonasCabecera] " +

            " ALTER TABLE[dbo].[HRM_TarifasLineas]WITH CHECK ADD CONSTRAINT[FK_HRM_TarifasLineas_SGA_Soportes] FOREIGN KEY([idSoporte])REFERENCES[dbo].[SGA_Soportes] ([id]) " +

            " ALTER TABLE[dbo].[HRM_TarifasLineas]CHECK CONSTRAINT[FK_HRM_TarifasLineas_SGA_Soportes] " +
            " END " +

            "IF not exists " +
            "( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'HRM_ZONACABECERA' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_ZONACABECERA','Zonas','Zona','Zonas','Zona', 'codigo,descripcion') " +
                "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_ZONACABECERA','Selsaro_Hermes','Zonas',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONACABECERA',8, NULL,NULL,1) " +


            " END  " +

            "IF not exists " +
            "( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'HRM_ZONALINEA' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_ZONALINEA','Lineas de zona','Linea de zona','Lineas de zona','Linea de zona', null) " +
                "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_ZONALINEA','Selsaro_Hermes','Lineas de zona',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONALINEA',1, NULL,'HRM_ZONACABECERA',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONALINEA',2, NULL,'HRM_ZONACABECERA',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_ZONALINEA',4, NULL,'HRM_ZONACABECERA',1) " +


            " END  " +

            "IF not exists " +
            "( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'HRM_TARIFACABECERA' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_TARIFACABECERA','Tarifas','Tarifa','Tarifas','Tarifa', 'codigo,descripcion') " +
                "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_TARIFACABECERA','Selsaro_Hermes','Tarifas',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',5, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFACABECERA',8, NULL,NULL,1) " +


            " END  " +

            "IF not exists " +
            "( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'HRM_TARIFALINEA' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HRM_TARIFALINEA','Lineas de tarifa','Linea de tarifa','Lineas de tarifa','Linea de tarifa', null) " +
                "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HRM_TARIFALINEA','Selsaro_Hermes','Lineas de tarifa',0,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFALINEA',1, NULL,'HRM_TARIFACABECERA',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFALINEA',2, NULL,'HRM_TARIFACABECERA',1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HRM_TARIFALINEA',4, NULL,'HRM_TARIFACABECERA',1) " +


            " END  " +

            "";
    }
}
