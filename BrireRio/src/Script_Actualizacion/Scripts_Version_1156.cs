/*
 * Holds one SQL Server batch, G_STR_SCRIPT, that adds hotel point-of-sale tables and registers
 * their options and permissions, next to the values that tag this step; the class has no methods.
 * Each CREATE TABLE block runs only when INFORMATION_SCHEMA.TABLES lacks that table name, and each
 * option block runs only when PRV_Opciones lacks that option, so a rerun skips what already
 * exists. Tables come in foreign-key order: HPV_PLV and both grouping hierarchies precede
 * HPV_Tarifas, and HPV_Perfiles and HPV_Salas precede HPV_Terminales and HPV_Terminales_Salas.
 * GEN_Empresas, GEN_ImpuestosTipos, GEN_ImpuestosCabecera, MAE_Empleados, MAE_Proveedores and the
 * PRV_ tables must already exist.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Deletes cascade along most child links. Removing an HPV_PLV row drops its photos, the
    /// HPV_Escandallos rows that have it as idPLV, its grouping links and its rates. A row that
    /// names it as idPLV_Escandallo has no cascade, so that delete fails. HPV_Clientes rows clear
    /// their grouping links and rates the same way. The existence tests match TABLE_NAME in any
    /// schema, so a same-named table elsewhere also skips creation. Plain options get permissions 1
    /// to 8, header groupings get 1 to 9, and line groupings get only 1, 2 and 4. Line groupings,
    /// HPV_MESAS and HPV_PUNTOSBARRA use mostrable_Arbol 0 and name a parent option in every
    /// permission row.
    /// </summary>
    public class Scripts_Version_1156
    {
        #region Nuevas Propiedades V 1.1.5.6
        /// <summary>
        /// Dotted form of this step's version. It must name the same version as G_LNG_VERSION: the
        /// parts 1, 1, 5 and 6 written together give 1156. If only one of the two is changed, the
        /// step is identified inconsistently.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.5.6");
        /// <summary>
        /// Numeric form of the same step. Being Int64, it compares as a plain integer, so 1156
        /// sorts after 1155 and before 1157.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1156;
        /// <summary>
        /// Kept as a public static field next to the version and the script, so it is read together
        /// with them. Its value is 0 for this step.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Si no existe la tabla lo crea todo respecto
        /// a esa tabla, entre otras tablas para hoteles.
        /// </summary>
        public static string G_STR_SCRIPT =
            @" IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_PLV'
            ) 
            BEGIN 
            
            CREATE TABLE [HPV_PLV]
            (
             [id][bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](13)NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [observaciones] [varchar](500) NULL,
             [colorFondo] [varchar] (100) NULL,
             [colorLetra] [varchar] (100) NULL,
             [esTipoMenu] [bit]NOT NULL,
             [precio][decimal] (18,3) NOT NULL,
             [idImpuestoTipo] [bigint] NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado][datetime]NULL,
             CONSTRAINT[PK_HPV_PLV] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE [HPV_PLV] WITH CHECK ADD CONSTRAINT[FK_HPV_PLV_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])REFERENCES [GEN_ImpuestosTipos] ([id])

            ALTER TABLE [HPV_PLV] CHECK CONSTRAINT[FK_HPV_PLV_GEN_ImpuestosTipos]

            ALTER TABLE [HPV_PLV] WITH CHECK ADD CONSTRAINT[FK_HPV_PLV_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])

            ALTER TABLE [HPV_PLV] CHECK CONSTRAINT[FK_HPV_PLV_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_PLVFotos'
            ) 
            BEGIN 

            CREATE TABLE [HPV_PLVFotos]
            (
             [id][bigint] IDENTITY(1,1) NOT NULL,
             [idPLV] [bigint] NOT NULL,
             [foto] [image] NOT NULL,
             [fechaBorrado][datetime]NULL,
             CONSTRAINT[PK_HPV_PLVFotos] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE [HPV_PLVFotos] WITH CHECK ADD CONSTRAINT[FK_HPV_PLVFotos_HPV_PLV] FOREIGN KEY([idPLV])REFERENCES [HPV_PLV] ([id]) ON DELETE CASCADE

            ALTER TABLE [HPV_PLVFotos] CHECK CONSTRAINT[FK_HPV_PLVFotos_HPV_PLV]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Escandallos'
            ) 
            BEGIN 


            CREATE TABLE [HPV_Escandallos]
            (
             [idPLV] [bigint] NOT NULL,
             [idPLV_Escandallo] [bigint] NOT NULL,
             [observaciones] [varchar] (500) NULL,
             CONSTRAINT[PK_HPV_Escandallos] PRIMARY KEY CLUSTERED
             (
              [idPLV] ASC,
              [idPLV_Escandallo] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE [HPV_Escandallos] WITH CHECK ADD CONSTRAINT[FK_HPV_Escandallos_HPV_PLV_1] FOREIGN KEY([idPLV])REFERENCES [HPV_PLV] ([id]) ON DELETE CASCADE

            ALTER TABLE [HPV_Escandallos] CHECK CONSTRAINT[FK_HPV_Escandallos_HPV_PLV_1]

            ALTER TABLE [HPV_Escandallos] WITH CHECK ADD CONSTRAINT[FK_HPV_Escandallos_HPV_PLV_2] FOREIGN KEY([idPLV_Escandallo])REFERENCES [HPV_PLV] ([id])

            ALTER TABLE [HPV_Escandallos] CHECK CONSTRAINT[FK_HPV_Escandallos_HPV_PLV_2]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_AgrupacionesPLVCabeceras'
            ) 
            BEGIN 

            CREATE TABLE[dbo].[HPV_AgrupacionesPLVCabeceras]
            (
             [id][bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint]NOT NULL,
             [fechaBorrado] [datetime] NULL,
             [sinRepeticion] [bit] NULL,
             CONSTRAINT[PK_HPV_AgrupacionesPLVCabeceras] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_AgrupacionesPLVCabeceras] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_AgrupacionesPLVCabeceras] CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVCabeceras_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_AgrupacionesPLVLineas'
            ) 
            BEGIN 

            CREATE TABLE[dbo].[HPV_AgrupacionesPLVLineas]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [colorFondo] [varchar] (100) NULL,
             [colorLetra] [varchar] (100) NULL,
             [idEmpresa] [bigint] NOT NULL,
             [idAgrupacionPLVCabecera] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_AgrupacionesPLVLineas] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_AgrupacionesPLVLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_AgrupacionesPLVLineas] CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_GEN_Empresas]

            ALTER TABLE[dbo].[HPV_AgrupacionesPLVLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_HPV_AgrupacionesPLVCabeceras] FOREIGN KEY([idAgrupacionPLVCabecera]) REFERENCES[dbo].[HPV_AgrupacionesPLVCabeceras] ([id])

            ALTER TABLE[dbo].[HPV_AgrupacionesPLVLineas] CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_HPV_AgrupacionesPLVCabeceras]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_PLV_AgrupacionesPLVLineas'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_PLV_AgrupacionesPLVLineas]
            (
             [idPLV][bigint]NOT NULL,
             [idAgrupacionPLVLinea] [bigint]NOT NULL,
             [observaciones] [varchar](50) NULL,
             CONSTRAINT[PK_HPV_PLV_AgrupacionesPLVLineas] PRIMARY KEY CLUSTERED
             (
              [idPLV] ASC,
              [idAgrupacionPLVLinea] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_PLV_AgrupacionesPLVLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_PLV_AgrupacionesPLVLineas_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES[dbo].[HPV_AgrupacionesPLVLineas] ([id]) ON DELETE CASCADE

            ALTER TABLE[dbo].[HPV_PLV_AgrupacionesPLVLineas] CHECK CONSTRAINT[FK_HPV_PLV_AgrupacionesPLVLineas_HPV_AgrupacionesPLVLineas]

            ALTER TABLE[dbo].[HPV_PLV_AgrupacionesPLVLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_PLV_AgrupacionesPLVLineas_HPV_PLV] FOREIGN KEY([idPLV]) REFERENCES[dbo].[HPV_PLV] ([id]) ON DELETE CASCADE

            ALTER TABLE[dbo].[HPV_PLV_AgrupacionesPLVLineas] CHECK CONSTRAINT[FK_HPV_PLV_AgrupacionesPLVLineas_HPV_PLV]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Clientes'
            ) 
            BEGIN 

            CREATE TABLE [HPV_Clientes]
            (
             [id][bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](13)NOT NULL,
             [nombre] [varchar](50) NOT NULL,
             [telefono1] [varchar] (50) NULL,
             [telefono2] [varchar] (50) NULL,
             [observaciones] [varchar](500) NULL,
             [idImpuestoCabecera] [bigint] NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado][datetime]NULL,
             CONSTRAINT[PK_HPV_Clientes] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE [HPV_Clientes] WITH CHECK ADD CONSTRAINT[FK_HPV_Clientes_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera])REFERENCES [GEN_ImpuestosCabecera] ([id])

            ALTER TABLE [HPV_Clientes] CHECK CONSTRAINT[FK_HPV_Clientes_GEN_ImpuestosCabecera]

            ALTER TABLE [HPV_Clientes] WITH CHECK ADD CONSTRAINT[FK_HPV_Clientes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])

            ALTER TABLE [HPV_Clientes] CHECK CONSTRAINT[FK_HPV_Clientes_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_AgrupacionesClientesCabeceras'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_AgrupacionesClientesCabeceras]
            (
             [id][bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint]NOT NULL,
             [fechaBorrado] [datetime] NULL,
             [sinRepeticion] [bit] NULL,
             CONSTRAINT[PK_HPV_AgrupacionesClientesCabeceras] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_AgrupacionesClientesCabeceras] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesClientesCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_AgrupacionesClientesCabeceras] CHECK CONSTRAINT[FK_HPV_AgrupacionesClientesCabeceras_GEN_Empresas]

            END


            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_AgrupacionesClientesLineas'
            ) 
            BEGIN 

            CREATE TABLE[dbo].[HPV_AgrupacionesClientesLineas]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [idAgrupacionClienteCabecera] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_AgrupacionesClientesLineas] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesClientesLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_AgrupacionesClientesLineas] CHECK CONSTRAINT[FK_HPV_AgrupacionesClientesLineas_GEN_Empresas]

            ALTER TABLE[dbo].[HPV_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesClientesLineas_HPV_AgrupacionesClientesCabeceras] FOREIGN KEY([idAgrupacionClienteCabecera]) REFERENCES[dbo].[HPV_AgrupacionesClientesCabeceras] ([id])

            ALTER TABLE[dbo].[HPV_AgrupacionesClientesLineas] CHECK CONSTRAINT[FK_HPV_AgrupacionesClientesLineas_HPV_AgrupacionesClientesCabeceras]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Clientes_AgrupacionesClientesLineas'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_Clientes_AgrupacionesClientesLineas]
            (
             [idCliente][bigint]NOT NULL,
             [idAgrupacionClienteLinea] [bigint]NOT NULL,
             [observaciones] [varchar](50) NULL,
             CONSTRAINT[PK_HPV_Clientes_AgrupacionesClientesLineas] PRIMARY KEY CLUSTERED
             (
              [idCliente] ASC,
              [idAgrupacionClienteLinea] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Clientes_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_Clientes_AgrupacionesClientesLineas_HPV_AgrupacionesClientesLineas] FOREIGN KEY([idAgrupacionClienteLinea]) REFERENCES[dbo].[HPV_AgrupacionesClientesLineas] ([id]) ON DELETE CASCADE

            ALTER TABLE[dbo].[HPV_Clientes_AgrupacionesClientesLineas] CHECK CONSTRAINT[FK_HPV_Clientes_AgrupacionesClientesLineas_HPV_AgrupacionesClientesLineas]

            ALTER TABLE[dbo].[HPV_Clientes_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT[FK_HPV_Clientes_AgrupacionesClientesLineas_HPV_Clientes] FOREIGN KEY([idCliente]) REFERENCES[dbo].[HPV_Clientes] ([id]) ON DELETE CASCADE

            ALTER TABLE[dbo].[HPV_Clientes_AgrupacionesClientesLineas] CHECK CONSTRAINT[FK_HPV_Clientes_AgrupacionesClientesLineas_HPV_Clientes]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Tarifas'
            ) 
            BEGIN 

            CREATE TABLE[dbo].[HPV_Tarifas]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [idCliente][bigint] NULL,
             [idAgrupacionClienteLinea] [bigint] NULL,
             [idPLV][bigint] NULL,
             [idAgrupacionPLVLinea] [bigint] NULL,
             [precio][decimal] (18,3) NULL,
             [descuento][decimal] (18,2) NULL,
             [fechaDesde] [datetime] NULL,
             [fechaHasta] [datetime] NULL,
             [idEmpresa] [bigint]NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_Tarifas] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Tarifas] WITH CHECK ADD CONSTRAINT[FK_HPV_Tarifas_HPV_AgrupacionesClientesLineas] FOREIGN KEY([idAgrupacionClienteLinea]) REFERENCES[dbo].[HPV_AgrupacionesClientesLineas] ([id])

            ALTER TABLE[dbo].[HPV_Tarifas] CHECK CONSTRAINT[FK_HPV_Tarifas_HPV_AgrupacionesClientesLineas]

            ALTER TABLE[dbo].[HPV_Tarifas] WITH CHECK ADD CONSTRAINT[FK_HPV_Tarifas_HPV_Clientes] FOREIGN KEY([idCliente]) REFERENCES[dbo].[HPV_Clientes] ([id]) ON DELETE CASCADE

            ALTER TABLE[dbo].[HPV_Tarifas] CHECK CONSTRAINT[FK_HPV_Tarifas_HPV_Clientes]

            ALTER TABLE[dbo].[HPV_Tarifas] WITH CHECK ADD CONSTRAINT[FK_HPV_Tarifas_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES[dbo].[HPV_AgrupacionesPLVLineas] ([id])

            ALTER TABLE[dbo].[HPV_Tarifas] CHECK CONSTRAINT[FK_HPV_Tarifas_HPV_AgrupacionesPLVLineas]

            ALTER TABLE[dbo].[HPV_Tarifas] WITH CHECK ADD CONSTRAINT[FK_HPV_Tarifas_HPV_PLV] FOREIGN KEY([idPLV]) REFERENCES[dbo].[HPV_PLV] ([id]) ON DELETE CASCADE

            ALTER TABLE[dbo].[HPV_Tarifas] CHECK CONSTRAINT[FK_HPV_Tarifas_HPV_PLV]

            ALTER TABLE[dbo].[HPV_Tarifas] WITH CHECK ADD CONSTRAINT[FK_HPV_Tarifas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_Tarifas] CHECK CONSTRAINT[FK_HPV_Tarifas_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Camareros'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_Camareros]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [idEmpleado][bigint] NULL,
             [idProveedor] [bigint] NULL,
             [codigo][varchar](13) NULL,
             [nombre] [varchar](50) NULL,
             [fechaAlta] [datetime] NOT NULL,
             [fechaBaja] [datetime] NULL,
             [validacion_Nombre] [varchar](50) NULL,
             [validacion_Clave] [varchar] (150) NULL,
             [idEmpresa] [bigint]NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_Camareros] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Camareros] WITH CHECK ADD CONSTRAINT[FK_HPV_Camareros_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES[dbo].[MAE_Empleados] ([id])

            ALTER TABLE[dbo].[HPV_Camareros] CHECK CONSTRAINT[FK_HPV_Camareros_MAE_Empleados]

            ALTER TABLE[dbo].[HPV_Camareros] WITH CHECK ADD CONSTRAINT[FK_HPV_Camareros_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES[dbo].[MAE_Proveedores] ([id])

            ALTER TABLE[dbo].[HPV_Camareros] CHECK CONSTRAINT[FK_HPV_Camareros_MAE_Proveedores]

            ALTER TABLE[dbo].[HPV_Camareros] WITH CHECK ADD CONSTRAINT[FK_HPV_Camareros_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_Camareros] CHECK CONSTRAINT[FK_HPV_Camareros_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Mesas'
            ) 
            BEGIN 

            CREATE TABLE[dbo].[HPV_Mesas]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_Mesas] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Mesas] WITH CHECK ADD CONSTRAINT[FK_HPV_Mesas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_Mesas] CHECK CONSTRAINT[FK_HPV_Mesas_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_PuntosBarra'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_PuntosBarra]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_PuntosBarra] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_PuntosBarra] WITH CHECK ADD CONSTRAINT[FK_HPV_PuntosBarra_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_PuntosBarra] CHECK CONSTRAINT[FK_HPV_PuntosBarra_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Salas'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_Salas]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_Salas] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Salas] WITH CHECK ADD CONSTRAINT[FK_HPV_Salas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_Salas] CHECK CONSTRAINT[FK_HPV_Salas_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Perfiles'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_Perfiles]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_Perfiles] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Perfiles] WITH CHECK ADD CONSTRAINT[FK_HPV_Perfiles_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_Perfiles] CHECK CONSTRAINT[FK_HPV_Perfiles_GEN_Empresas]

            END

            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Terminales'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_Terminales]
            (
             [id] [bigint] IDENTITY(1,1) NOT NULL,
             [codigo] [varchar](10) NOT NULL,
             [descripcion] [varchar](50) NOT NULL,
             [idPerfil] [bigint] NOT NULL,
             [idEmpresa] [bigint] NOT NULL,
             [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_HPV_Terminales] PRIMARY KEY CLUSTERED
             (
              [id] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Terminales] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_HPV_Perfiles] FOREIGN KEY([idPerfil]) REFERENCES[dbo].[HPV_Perfiles] ([id])

            ALTER TABLE[dbo].[HPV_Terminales] CHECK CONSTRAINT[FK_HPV_Terminales_HPV_Perfiles]

            ALTER TABLE[dbo].[HPV_Terminales] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])

            ALTER TABLE[dbo].[HPV_Terminales] CHECK CONSTRAINT[FK_HPV_Terminales_GEN_Empresas]

            END


            IF not exists 
            (
            SELECT * 
            FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'HPV_Terminales_Salas'
            ) 
            BEGIN 


            CREATE TABLE[dbo].[HPV_Terminales_Salas]
            (
             [idTerminal] [bigint] NOT NULL,
             [idSala] [bigint] NOT NULL,
             CONSTRAINT[PK_HPV_Terminales_Salas] PRIMARY KEY CLUSTERED
             (
              [idTerminal] ASC,
              [idSala] ASC
             )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]

            ALTER TABLE[dbo].[HPV_Terminales_Salas] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_Salas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES[dbo].[HPV_Terminales] ([id])

            ALTER TABLE[dbo].[HPV_Terminales_Salas] CHECK CONSTRAINT[FK_HPV_Terminales_Salas_HPV_Terminales]

            ALTER TABLE[dbo].[HPV_Terminales_Salas] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_Salas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES[dbo].[HPV_Salas] ([id])

            ALTER TABLE[dbo].[HPV_Terminales_Salas] CHECK CONSTRAINT[FK_HPV_Terminales_Salas_HPV_Salas]

            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_PLV'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_PLV','PLV','PLV','PLV','PLV', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_PLV','Selsaro_HotelPuntoVenta','PLV',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PLV',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_AGRUPACIONESPLVCABECERAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_AGRUPACIONESPLVCABECERAS','Cabeceras agrupaciones de PLV','Cabecera agrupación de PLV','Cabeceras agrupaciones de PLV','Cabecera agrupación de PLV', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_AGRUPACIONESPLVCABECERAS','Selsaro_HotelPuntoVenta','Cabeceras agrupaciones de PLV',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',8, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVCABECERAS',9, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_AGRUPACIONESPLVLINEAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_AGRUPACIONESPLVLINEAS','Agrupación de PLV','Agrupación de PLV','Agrupación de PLV','Agrupación de PLV', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_AGRUPACIONESPLVLINEAS','Selsaro_HotelPuntoVenta','Agrupación de PLV',0,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVLINEAS',1, NULL,'HPV_AGRUPACIONESPLVCABECERAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVLINEAS',2, NULL,'HPV_AGRUPACIONESPLVCABECERAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESPLVLINEAS',4, NULL,'HPV_AGRUPACIONESPLVCABECERAS',1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_CLIENTES'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_CLIENTES','Clientes (Hotel)','Cliente (Hotel)','Clientes (Hotel)','Cliente (Hotel)', 'codigo,nombre')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_CLIENTES','Selsaro_HotelPuntoVenta','Clientes (Hotel)',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CLIENTES',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_AGRUPACIONESCLIENTESCABECERAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS','Cabeceras agrupaciones de clientes','Cabecera agrupación de clientes','Cabeceras agrupaciones de clientes','Cabecera agrupación de clientes', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS','Selsaro_HotelPuntoVenta','Cabeceras agrupaciones de clientes',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',8, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESCABECERAS',9, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_AGRUPACIONESCLIENTESLINEAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_AGRUPACIONESCLIENTESLINEAS','Agrupación de clientes','Agrupación de cliente','Agrupación de clientes','Agrupación de cliente', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_AGRUPACIONESCLIENTESLINEAS','Selsaro_HotelPuntoVenta','Agrupación de clientes',0,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESLINEAS',1, NULL,'HPV_AGRUPACIONESCLIENTESCABECERAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESLINEAS',2, NULL,'HPV_AGRUPACIONESCLIENTESCABECERAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_AGRUPACIONESCLIENTESLINEAS',4, NULL,'HPV_AGRUPACIONESCLIENTESCABECERAS',1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_TARIFAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_TARIFAS','Tarifas (Hotel)','Tarifas (Hotel)','Tarifas (Hotel)','Tarifas (Hotel)', NULL)
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_TARIFAS','Selsaro_HotelPuntoVenta','Tarifas (Hotel)',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TARIFAS',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_CAMAREROS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_CAMAREROS','Camareros','Camarero','Camareros','Camarero', 'codigo,nombre')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_CAMAREROS','Selsaro_HotelPuntoVenta','Camareros',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_CAMAREROS',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_TERMINALES'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_TERMINALES','Terminales (Hotel)','Terminal (Hotel)','Terminales (Hotel)','Terminal (Hotel)', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_TERMINALES','Selsaro_HotelPuntoVenta','Terminales (Hotel)',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_TERMINALES',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_PERFILES'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_PERFILES','Perfiles (Hotel)','Perfil (Hotel)','Perfiles (Hotel)','Perfil (Hotel)', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_PERFILES','Selsaro_HotelPuntoVenta','Perfiles (Hotel)',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PERFILES',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_SALAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_SALAS','Salas (Hotel)','Sala (Hotel)','Salas (Hotel)','Sala (Hotel)', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_SALAS','Selsaro_HotelPuntoVenta','Salas (Hotel)',1,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',1, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',2, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',3, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',4, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',5, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',6, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',7, NULL,NULL,1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_SALAS',8, NULL,NULL,1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_MESAS'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_MESAS','Mesas','Mesa','Mesas','Mesa', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_MESAS','Selsaro_HotelPuntoVenta','Mesas',0,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',1, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',2, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',3, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',4, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',5, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',6, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',7, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_MESAS',8, NULL,'HPV_SALAS',1)
            END
            IF not exists
            (
            SELECT * 
            FROM PRV_Opciones 
            WHERE opcion = 'HPV_PUNTOSBARRA'
            )
            BEGIN
            INSERT INTO PRV_OpcionesDetalle
            (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('HPV_PUNTOSBARRA','Puntos de barra','Punto de barra','Puntos de barra','Punto de barra', 'codigo,descripcion')
            INSERT INTO PRV_Opciones
            (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('HPV_PUNTOSBARRA','Selsaro_HotelPuntoVenta','Puntos de barra',0,GETDATE())
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',1, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',2, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',3, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',4, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',5, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',6, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',7, NULL,'HPV_SALAS',1)
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('HPV_PUNTOSBARRA',8, NULL,'HPV_SALAS',1)
            END";

        #endregion
    }
}
