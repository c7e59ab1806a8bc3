/*
 * Holds one database upgrade step as static data: a version given both as System.Version and as a
 * number, a status code, and one T-SQL batch for SQL Server. Each block of the batch first checks
 * INFORMATION_SCHEMA, PRV_Opciones or INF_InformesTipos, and acts only when its change is missing
 * or the thing it removes is still there, so running the batch again on an upgraded database
 * changes nothing. The batch adds HPV_SeccionesMenu and links HPV_Escandallos to it, adds columns
 * to HPV_Terminales_Salas and HPV_Tarifas, removes INF_Impresoras_PLV, adds report type '10', and
 * creates three tables that link INF_Impresoras to HPV_PLV, HPV_AgrupacionesPLVLineas and
 * HPV_Salas.
 */
using Selsaro_Aplicacion;
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Carries no instance state: every member besides the empty constructor is a public static
    /// field set by its initializer, so the values are read without creating an object, and because
    /// none is readonly, any reassignment is seen across the whole process. In the script, orden is
    /// added to HPV_Tarifas as NOT NULL with DEFAULT 0, so existing rows receive 0 and the ALTER
    /// succeeds on a table that already has rows. The foreign keys from HPV_Escandallos to
    /// HPV_SeccionesMenu and from HPV_SeccionesMenu to GEN_Empresas have no cascade, so a menu
    /// section still used by an HPV_Escandallos row, or a company that still has menu sections,
    /// cannot be deleted.
    /// </summary>
    public class Scripts_Version_1159
    {
        /// <summary>
        /// Does nothing; creating an instance leaves the static fields as they are, since those are
        /// set once when the type is initialized.
        /// </summary>
        public Scripts_Version_1159() { }
        #region Campos
        public static System.Version G_VRS_VERSION = new System.Version("1.1.5.9");
        public static long G_LNG_VERSION = 1159;

        /// <summary>
        /// It starts at 0, which the comment on the right defines as "the scripts only repair
        /// differences".
        /// </summary>
        public static int G_INT_TIPO = 0; // -2 -> Ha habido un problema, 0-> Los scripts solo reparan diferencias, 1-> Script correcto

        /// <summary>
        /// This runs as one batch with no GO separators. HPV_SeccionesMenu is created before
        /// HPV_Escandallos gets its foreign key to it, so that order must stay. The menu-section
        /// option is detected through PRV_Opciones only, although PRV_OpcionesDetalle is written
        /// first. It receives nine permission rows, with idPermiso from 1 to 9. The printer option
        /// INF_IMPRESORAS_PLV is removed from the per-user and tree tables before it is removed
        /// from PRV_Opciones and PRV_OpcionesDetalle. Report type codigo '10' is stored and
        /// compared as a string. The three printer link tables use a composite primary key, so the
        /// same point of sale, product line or room can be linked to a given printer only once.
        /// Their foreign keys cascade, so deleting a printer, a point of sale, a product line or a
        /// room removes its links. Nothing in the schema limits porDefecto to one printer per room.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_SeccionesMenu'" +
        " )" +
        " BEGIN" +
        "     CREATE TABLE [HPV_SeccionesMenu]" +
        "     (" +
        "         [id][bigint] IDENTITY(1,1) NOT NULL," +
        "         [codigo] [varchar](13)NOT NULL," +
        "         [descripcion] [varchar](50) NOT NULL," +
        "         [idEmpresa] [bigint] NOT NULL," +
        "         [fechaBorrado][datetime]NULL," +
        "         CONSTRAINT[PK_HPV_SeccionesMenu] PRIMARY KEY CLUSTERED" +
        "         (" +
        "             [id] ASC" +
        "         )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        "     ) ON[PRIMARY]" +

        "     ALTER TABLE [HPV_SeccionesMenu] WITH CHECK ADD CONSTRAINT[FK_HPV_SeccionesMenu_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])" +
        "     ALTER TABLE [HPV_SeccionesMenu] CHECK CONSTRAINT[FK_HPV_SeccionesMenu_GEN_Empresas]" +
        " END" +

        " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM PRV_Opciones" +
        " WHERE opcion = 'HPV_SECCIONESMENU'" +
        " )" +
        " BEGIN" +
        "     INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HPV_SECCIONESMENU','Secciones del menú','Sección del menú','Secciones del menú','Sección del menú', 'codigo,descripcion')" +
        "     INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HPV_SECCIONESMENU','Selsaro_HotelPuntoVenta','Secciones del menú',1,GETDATE())" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',1, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',2, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',3, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',4, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',5, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',6, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',7, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',8, NULL,NULL,1)" +
        "     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_SECCIONESMENU',9, NULL,NULL,1)" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='idSeccionMenu' AND TABLE_NAME = 'HPV_Escandallos'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_Escandallos]ADD[idSeccionMenu] bigint NULL" +
        "     ALTER TABLE [HPV_Escandallos] WITH CHECK ADD CONSTRAINT[FK_HPV_Escandallos_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu])REFERENCES [HPV_SeccionesMenu] ([id])" +
        "     ALTER TABLE [HPV_Escandallos] CHECK CONSTRAINT[FK_HPV_Escandallos_HPV_SeccionesMenu]" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'HPV_Terminales_Salas'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_Terminales_Salas]ADD[observaciones] varchar(200) NULL" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='orden' AND TABLE_NAME = 'HPV_Tarifas'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_Tarifas]ADD[orden] int NOT NULL DEFAULT 0" +
        " END" +

        " IF exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'INF_Impresoras_PLV'" +
        " )" +
        " BEGIN" +
        " DROP TABLE INF_Impresoras_PLV" +
        " END" +
        " IF exists" +
        " (" +
        " SELECT *" +
        " FROM PRV_Opciones" +
        " WHERE opcion = 'INF_IMPRESORAS_PLV'" +
        " )" +
        " BEGIN" +
        " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='INF_IMPRESORAS_PLV'" +
        " DELETE FROM PRV_ArbolPrincipal WHERE opcion='INF_IMPRESORAS_PLV'" +
        " DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='INF_IMPRESORAS_PLV'" +
        " DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='INF_IMPRESORAS_PLV'" +
        " DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='INF_IMPRESORAS_PLV'" +
        " DELETE FROM PRV_Opciones WHERE opcion='INF_IMPRESORAS_PLV'" +
        " DELETE FROM PRV_OpcionesDetalle WHERE opcion='INF_IMPRESORAS_PLV'" +
        " END " +
        "" +
        " IF not exists " +
        " (" +
        " SELECT * " +
        " FROM INF_InformesTipos " +
        " WHERE codigo = '10'" +
        " )" +
        " BEGIN" +
        " INSERT INTO INF_InformesTipos(codigo, descripcion) VALUES('10','Tickets (HPV)') " +
        " END" +

        " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_PLV_Impresoras'" +
        " )" +
        " BEGIN" +
        " CREATE TABLE [HPV_PLV_Impresoras]" +
        " (" +
        " [idPLV] [bigint] NOT NULL," +
        " [idImpresora] [bigint] NOT NULL," +
        " [observaciones] [varchar] (50) NULL," +
        " CONSTRAINT[PK_HPV_PLV_Impresoras] PRIMARY KEY CLUSTERED" +
        " (" +
        " [idPLV] ASC," +
        " [idImpresora] ASC" +
        " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        " ) ON[PRIMARY]" +
        " ALTER TABLE [HPV_PLV_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_PLV_Impresoras_HPV_PLV] FOREIGN KEY([idPLV])REFERENCES [HPV_PLV] ([id]) ON DELETE CASCADE" +
        " ALTER TABLE [HPV_PLV_Impresoras] CHECK CONSTRAINT[FK_HPV_PLV_Impresoras_HPV_PLV]" +
        " ALTER TABLE [HPV_PLV_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_PLV_Impresoras_INF_Impresoras] FOREIGN KEY([idImpresora])REFERENCES [INF_Impresoras] ([id]) ON DELETE CASCADE " +
        " ALTER TABLE [HPV_PLV_Impresoras] CHECK CONSTRAINT[FK_HPV_PLV_Impresoras_INF_Impresoras]" +
        " END" +

        " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_AgrupacionesPLVLineas_Impresoras'" +
        " )" +
        " BEGIN" +
        " CREATE TABLE [HPV_AgrupacionesPLVLineas_Impresoras]" +
        " (" +
        " [idAgrupacionPLVLinea] [bigint] NOT NULL," +
        " [idImpresora] [bigint] NOT NULL," +
        " [observaciones] [varchar] (50) NULL," +
        " CONSTRAINT[PK_HPV_AgrupacionesPLVLineas_Impresoras] PRIMARY KEY CLUSTERED" +
        " (" +
        " [idAgrupacionPLVLinea] ASC," +
        " [idImpresora] ASC" +
        " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        " ) ON[PRIMARY]" +
        " ALTER TABLE [HPV_AgrupacionesPLVLineas_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea])REFERENCES [HPV_AgrupacionesPLVLineas] ([id]) ON DELETE CASCADE" +
        " ALTER TABLE [HPV_AgrupacionesPLVLineas_Impresoras] CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_HPV_AgrupacionesPLVLineas]" +
        " ALTER TABLE [HPV_AgrupacionesPLVLineas_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_INF_Impresoras] FOREIGN KEY([idImpresora])REFERENCES [INF_Impresoras] ([id]) ON DELETE CASCADE " +
        " ALTER TABLE [HPV_AgrupacionesPLVLineas_Impresoras] CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_INF_Impresoras]" +
        " END" +

        " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_Salas_Impresoras'" +
        " )" +
        " BEGIN" +
        " CREATE TABLE [HPV_Salas_Impresoras]" +
        " (" +
        " [idSala] [bigint] NOT NULL," +
        " [idImpresora] [bigint] NOT NULL," +
        " [porDefecto] [bit] NOT NULL," +
        " [observaciones] [varchar] (50) NULL," +
        " CONSTRAINT[PK_HPV_Salas_Impresoras] PRIMARY KEY CLUSTERED" +
        " (" +
        " [idSala] ASC," +
        " [idImpresora] ASC" +
        " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        " ) ON[PRIMARY]" +
        " ALTER TABLE [HPV_Salas_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_Salas_Impresoras_HPV_Salas] FOREIGN KEY([idSala])REFERENCES [HPV_Salas] ([id]) ON DELETE CASCADE" +
        " ALTER TABLE [HPV_Salas_Impresoras] CHECK CONSTRAINT[FK_HPV_Salas_Impresoras_HPV_Salas]" +
        " ALTER TABLE [HPV_Salas_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_Salas_Impresoras_INF_Impresoras] FOREIGN KEY([idImpresora])REFERENCES [INF_Impresoras] ([id]) ON DELETE CASCADE " +
        " ALTER TABLE [HPV_Salas_Impresoras] CHECK CONSTRAINT[FK_HPV_Salas_Impresoras_INF_Impresoras]" +
        " END";

        #endregion Campos


    }
}
