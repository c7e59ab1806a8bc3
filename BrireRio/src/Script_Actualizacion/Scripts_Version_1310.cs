/*
 * Supplies a schema upgrade as a single T-SQL string kept in public static fields, beside the
 * version number it belongs to. The script first creates eleven EPD tables in dependency order:
 * the tables that others reference (Asesores, Actores, Materias, Juzgados, Demandados) come before
 * Expedientes and Procedimientos, and those come before the link tables and Citaciones that point
 * at them. After EPD_Juzgados it adds a nullable idJuzgado column and foreign key to
 * GEN_Direcciones, guarded by that constraint's name in CONSTRAINT_COLUMN_USAGE rather than by the
 * column. It then registers nine EPD options, each guarded by its row in PRV_Opciones, writing one
 * PRV_OpcionesDetalle row, one PRV_Opciones row and idPermiso rows 1 to 9. Fragments join with no
 * separator and no semicolons or GO, so each fragment's own spaces keep keywords apart.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds one upgrade step as static data: the version in two forms, a type value and the SQL
    /// script. The class has no instance members and runs nothing by itself. It has no access
    /// modifier, so it is internal to its assembly.
    /// </summary>
    class Scripts_Version_1310
    {
        /// <summary>
        /// Version parses the four parts in order: major 1, minor 3, build 1, revision 0.
        /// G_LNG_VERSION below holds the same number with the digits run together, so when this
        /// file is copied for another step, both fields must change together.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.3.1.0");
        public static long G_LNG_VERSION = 1310;
        /// <summary>
        /// Like the two version fields, this is public, static and not readonly, so any code in the
        /// assembly can overwrite it at run time; the initializer only sets the starting value of
        /// 0.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each table guard looks only at TABLE_NAME in INFORMATION_SCHEMA.TABLES, with no schema
        /// filter. That view lists views as well as base tables, so any table or view of that name
        /// in any schema skips the whole block. The guard also covers the foreign keys inside its
        /// block, so once a table exists a rerun never revisits its constraints. The script opens
        /// no transaction. When a statement fails, the blocks before it stay applied, and a later
        /// run skips whatever is already present.
        /// </summary>
        public static string G_STR_SCRIPT = " " +
                                            " IF not exists " +
                                            " ( " +
                                             " SELECT * " +
                                                    " FROM INFORMATION_SCHEMA.TABLES " +
                                                    " WHERE TABLE_NAME = 'EPD_Asesores' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Asesores] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](10) NOT NULL, " +
                                                " [nombre] [varchar](50) NOT NULL, " +
                                                " [idEmpleado] [bigint] NOT NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [fechaAlta] [datetime] NOT NULL, " +
                                                " [fechaBaja] [datetime] NULL , " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Asesores] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Asesores] WITH CHECK ADD CONSTRAINT[FK_EPD_Asesores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Asesores] CHECK CONSTRAINT[FK_EPD_Asesores_GEN_Empresas] " +
                                             " " +
                                             " ALTER TABLE[EPD_Asesores] WITH CHECK ADD CONSTRAINT[FK_EPD_Asesores_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES[dbo].[MAE_Empleados] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Asesores] CHECK CONSTRAINT[FK_EPD_Asesores_MAE_Empleados] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Actores' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Actores] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](10) NOT NULL, " +
                                                " [nombre] [varchar](50) NOT NULL, " +
                                                " [idDelegacion] [bigint] NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [fechaAlta] [datetime] NOT NULL, " +
                                                " [fechaBaja] [datetime] NULL , " +
                                                " [observaciones] [text] NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Actores] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Actores] WITH CHECK ADD CONSTRAINT[FK_EPD_Actores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Actores] CHECK CONSTRAINT[FK_EPD_Actores_GEN_Empresas] " +
                                             " " +
                                             " ALTER TABLE[EPD_Actores] WITH CHECK ADD CONSTRAINT[FK_EPD_Actores_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES[dbo].[GEN_Delegaciones] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Actores] CHECK CONSTRAINT[FK_EPD_Actores_GEN_Delegaciones] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Materias' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Materias] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](10) NOT NULL, " +
                                                " [descripcion] [varchar](100) NOT NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Materias] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Materias] WITH CHECK ADD CONSTRAINT[FK_EPD_Materias_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Materias] CHECK CONSTRAINT[FK_EPD_Materias_GEN_Empresas] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Juzgados' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Juzgados] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](10) NOT NULL, " +
                                                " [descripcion] [varchar](100) NOT NULL, " +
                                                " [observaciones] [varchar](500) NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [posicionLatitud] [varchar](100) NULL, " +
                                                " [posicionLongitud] [varchar](100) NULL, " +
                                                " [zoom] [int] NULL, " +
                                                " [tipoMapa] [int] NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Juzgados] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Juzgados] WITH CHECK ADD CONSTRAINT[FK_EPD_Juzgados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Juzgados] CHECK CONSTRAINT[FK_EPD_Juzgados_GEN_Empresas] " +
                                             " END " +
                                             " IF not exists ( " +
                                             "     SELECT * " +
                                             "     FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE " +
                                             "     WHERE COLUMN_NAME='idJuzgado' AND TABLE_NAME = 'GEN_Direcciones' and CONSTRAINT_NAME='FK_GEN_Direcciones_EPD_Juzgados') " +
                                             " BEGIN " +
                                             "ALTER TABLE [GEN_Direcciones]ADD [idJuzgado] bigint NULL " +
                                             " " +
                                             "ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_EPD_Juzgados] FOREIGN KEY([idJuzgado]) " +
                                             "REFERENCES [EPD_Juzgados] ([id]) " +
                                             " " +
                                             "ALTER TABLE [GEN_Direcciones] CHECK CONSTRAINT [FK_GEN_Direcciones_EPD_Juzgados] " +
                                             "END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Demandados' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Demandados] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](10) NOT NULL, " +
                                                " [nombre] [varchar](100) NOT NULL, " +
                                                " [observaciones] [text] NULL, " +
                                                " [cifnif] [varchar](20) NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Demandados] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Demandados] WITH CHECK ADD CONSTRAINT[FK_EPD_Demandados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Demandados] CHECK CONSTRAINT[FK_EPD_Demandados_GEN_Empresas] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Expedientes' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Expedientes] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](20) NOT NULL, " +
                                                " [descripcion] [varchar](100) NOT NULL, " +
                                                " [fechaAlta] [datetime] NOT NULL, " +
                                                " [fechaBaja] [datetime] NULL, " +
                                                " [idAsesor] [bigint] NOT NULL, " +
                                                " [idDemandado] [bigint] NOT NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [observaciones] [text] NULL, " +
                                                " [colectivo] [bit] NOT NULL, " +
                                                " [demandanteDemandado] [varchar](1) NOT NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Expedientes] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes] WITH CHECK ADD CONSTRAINT[FK_EPD_Expedientes_EPD_Asesores] FOREIGN KEY([idAsesor]) REFERENCES[dbo].[EPD_Asesores] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes] CHECK CONSTRAINT[FK_EPD_Expedientes_EPD_Asesores] " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes] WITH CHECK ADD CONSTRAINT[FK_EPD_Expedientes_EPD_Demandados] FOREIGN KEY([idDemandado]) REFERENCES[dbo].[EPD_Demandados] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes] CHECK CONSTRAINT[FK_EPD_Expedientes_EPD_Demandados] " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes] WITH CHECK ADD CONSTRAINT[FK_EPD_Expedientes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes] CHECK CONSTRAINT[FK_EPD_Expedientes_GEN_Empresas] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Expedientes_Actores' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Expedientes_Actores] " +
                                             " ( " +
                                                " [idExpediente] [bigint] NOT NULL, " +
                                                " [idActor] [bigint] NOT NULL, " +
                                                " [observaciones] [varchar](50) NULL, " +
                                                "CONSTRAINT [PK_EPD_Expedientes_Actores] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[idExpediente] ASC, " +
                                                "[idActor] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes_Actores] WITH CHECK ADD CONSTRAINT[FK_EPD_Expedientes_Actores_EPD_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES[dbo].[EPD_Expedientes] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes_Actores] CHECK CONSTRAINT[FK_EPD_Expedientes_Actores_EPD_Expedientes] " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes_Actores] WITH CHECK ADD CONSTRAINT[FK_EPD_Expedientes_Actores_EPD_Actores] FOREIGN KEY([idActor]) REFERENCES[dbo].[EPD_Actores] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Expedientes_Actores] CHECK CONSTRAINT[FK_EPD_Expedientes_Actores_EPD_Actores] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Procedimientos' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Procedimientos] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [numero] [varchar](50) NOT NULL, " +
                                                " [numeroEjecucion] [varchar](50) NULL, " +
                                                " [idExpediente] [bigint] NOT NULL, " +
                                                " [idMateria] [bigint] NOT NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [idJuzgado] [bigint] NOT NULL, " +
                                                " [observaciones] [varchar](500) NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Procedimientos] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] WITH CHECK ADD CONSTRAINT[FK_EPD_Procedimientos_EPD_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES[dbo].[EPD_Expedientes] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] CHECK CONSTRAINT[FK_EPD_Procedimientos_EPD_Expedientes] " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] WITH CHECK ADD CONSTRAINT[FK_EPD_Procedimientos_EPD_Materias] FOREIGN KEY([idMateria]) REFERENCES[dbo].[EPD_Materias] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] CHECK CONSTRAINT[FK_EPD_Procedimientos_EPD_Materias] " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] WITH CHECK ADD CONSTRAINT[FK_EPD_Procedimientos_EPD_Juzgados] FOREIGN KEY([idJuzgado]) REFERENCES[dbo].[EPD_Juzgados] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] CHECK CONSTRAINT[FK_EPD_Procedimientos_EPD_Juzgados] " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] WITH CHECK ADD CONSTRAINT[FK_EPD_Procedimientos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos] CHECK CONSTRAINT[FK_EPD_Procedimientos_GEN_Empresas] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_ProcedimientosNotificaciones' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_ProcedimientosNotificaciones] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [idProcedimiento] [bigint] NOT NULL, " +
                                                " [fechaRecepcion] [datetime] NOT NULL, " +
                                                " [observaciones] [varchar](500) NOT NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_ProcedimientosNotificaciones] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_ProcedimientosNotificaciones] WITH CHECK ADD CONSTRAINT[FK_EPD_ProcedimientosNotificaciones_EPD_Procedimientos] FOREIGN KEY([idProcedimiento]) REFERENCES[dbo].[EPD_Procedimientos] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_ProcedimientosNotificaciones] CHECK CONSTRAINT[FK_EPD_ProcedimientosNotificaciones_EPD_Procedimientos] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Procedimientos_Actores' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Procedimientos_Actores] " +
                                             " ( " +
                                                " [idProcedimiento] [bigint] NOT NULL, " +
                                                " [idActor] [bigint] NOT NULL, " +
                                                " [observaciones] [varchar](50) NULL, " +
                                                "CONSTRAINT [PK_EPD_Procedimientos_Actores] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[idProcedimiento] ASC, " +
                                                "[idActor] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos_Actores] WITH CHECK ADD CONSTRAINT[FK_EPD_Procedimientos_Actores_EPD_Procedimientos] FOREIGN KEY([idProcedimiento]) REFERENCES[dbo].[EPD_Procedimientos] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos_Actores] CHECK CONSTRAINT[FK_EPD_Procedimientos_Actores_EPD_Procedimientos] " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos_Actores] WITH CHECK ADD CONSTRAINT[FK_EPD_Procedimientos_Actores_EPD_Actores] FOREIGN KEY([idActor]) REFERENCES[dbo].[EPD_Actores] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Procedimientos_Actores] CHECK CONSTRAINT[FK_EPD_Procedimientos_Actores_EPD_Actores] " +
                                             " END " +
                                             " IF not exists " +
                                             " ( " +
                                             " SELECT * " +
                                             " FROM INFORMATION_SCHEMA.TABLES " +
                                             " WHERE TABLE_NAME = 'EPD_Citaciones' " +
                                             " ) " +
                                             " BEGIN " +
                                             " CREATE TABLE [EPD_Citaciones] " +
                                             " ( " +
                                                " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                " [codigo] [varchar](10) NOT NULL, " +
                                                " [descripcion] [varchar](50) NOT NULL, " +
                                                " [idProcedimiento] [bigint] NOT NULL, " +
                                                " [idEmpresa] [bigint] NOT NULL, " +
                                                " [idAsesor] [bigint] NOT NULL, " +
                                                " [fechaHora] [datetime] NOT NULL, " +
                                                " [duracion] [int] NOT NULL, " +
                                                " [observaciones] [varchar](500) NULL, " +
                                                " [fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_EPD_Citaciones] PRIMARY KEY CLUSTERED  " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                             ") ON[PRIMARY] " +
                                             " " +
                                             " ALTER TABLE[EPD_Citaciones] WITH CHECK ADD CONSTRAINT[FK_EPD_Citaciones_EPD_Procedimientos] FOREIGN KEY([idProcedimiento]) REFERENCES[dbo].[EPD_Procedimientos] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Citaciones] CHECK CONSTRAINT[FK_EPD_Citaciones_EPD_Procedimientos] " +
                                             " " +
                                             " ALTER TABLE[EPD_Citaciones] WITH CHECK ADD CONSTRAINT[FK_EPD_Citaciones_EPD_Asesores] FOREIGN KEY([idAsesor]) REFERENCES[dbo].[EPD_Asesores] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Citaciones] CHECK CONSTRAINT[FK_EPD_Citaciones_EPD_Asesores] " +
                                             " " +
                                             " ALTER TABLE[EPD_Citaciones] WITH CHECK ADD CONSTRAINT[FK_EPD_Citaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id]) " +
                                             " " +
                                             " ALTER TABLE[EPD_Citaciones] CHECK CONSTRAINT[FK_EPD_Citaciones_GEN_Empresas] " +
                                             " END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_ASESORES' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_ASESORES','Asesores','Asesor','Asesores','Asesor', 'codigo,nombre') " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_ASESORES','Selsaro_Expedientes','Asesores',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ASESORES',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_ACTORES' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_ACTORES','Actores','Actor','Actores','Actor', 'codigo,nombre') " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_ACTORES','Selsaro_Expedientes','Actores',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_ACTORES',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_MATERIAS' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_MATERIAS','Materias','Materia','Materias','Materia', 'codigo,descripcion') " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_MATERIAS','Selsaro_Expedientes','Materias',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_MATERIAS',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_JUZGADOS' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_JUZGADOS','Juzgados','Juzgado','Juzgados','Juzgado', 'codigo,descripcion') " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_JUZGADOS','Selsaro_Expedientes','Juzgados',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_JUZGADOS',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_DEMANDADOS' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_DEMANDADOS','Demandados','Demandado','Demandados','Demandado', 'codigo,nombre') " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_DEMANDADOS','Selsaro_Expedientes','Demandados',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_DEMANDADOS',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_EXPEDIENTES' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_EXPEDIENTES','Expedientes','Expediente','Expedientes','Expediente', 'codigo,descripcion') " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_EXPEDIENTES','Selsaro_Expedientes','Expedientes',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_EXPEDIENTES',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_PROCEDIMIENTOS' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_PROCEDIMIENTOS','Procedimientos','Procedimiento','Procedimientos','Procedimiento', NULL) " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_PROCEDIMIENTOS','Selsaro_Expedientes','Procedimientos',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOS',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_PROCEDIMIENTOSNOTIFICACIONES' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES','Notificaciones','Notificación','Notificaciones','Notificación', NULL) " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES','Selsaro_Expedientes','Notificaciones',0,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_PROCEDIMIENTOSNOTIFICACIONES',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " IF not exists " +
                                              "( SELECT * " +
                                              "FROM PRV_Opciones " +
                                              "WHERE opcion = 'EPD_CITACIONES' )" +
                                              "BEGIN " +
                                              "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('EPD_CITACIONES','Citaciones','Citación','Citaciones','Citación', NULL) " +
                                              "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('EPD_CITACIONES','Selsaro_Expedientes','Citaciones',1,GETDATE()) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',1, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',2, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',3, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',4, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',5, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',6, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',7, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',8, NULL,NULL,1) " +
                                              "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('EPD_CITACIONES',9, NULL,NULL,1) " +
                                              " " +
                                              "END " +
                                              " ";
    }
}
