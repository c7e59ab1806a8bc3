/*
 * Holds one database update step as static data: a dotted version, the same version as an integer,
 * a type flag and a T-SQL batch. The batch creates a terminal grouping table tied to GEN_Empresas
 * and a terminal-to-grouping link table. It then adds two validation columns to HPV_Terminales and
 * creates a validation history table. It also registers the HPV_AGRUPACIONESTERMINALES option with
 * its detail row and nine permission rows. Each block sits behind an existence check, so a rerun
 * skips what already exists instead of failing or duplicating rows.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Has only static fields and no methods or instance state, so its values are read straight
    /// from the type.
    /// </summary>
    class Scripts_Version_1183
    {
        /// <summary>
        /// Dotted form of the version this step brings the database to.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.8.3");
        public static Int64 G_LNG_VERSION = 1183;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The pieces are joined with no line breaks, so the leading space in most pieces is what
        /// keeps tokens apart: without the space in " IF", the preceding "  END " still supplies
        /// one, but dropping both would fuse them into ENDIF and break the batch. Block order
        /// matters: HPV_AgrupacionesTerminales is created before the link table whose foreign key
        /// references it. HPV_Terminales and GEN_Empresas must already exist, since foreign keys
        /// and ALTER statements name them. The option block checks only PRV_Opciones. Once that row
        /// exists, the detail and permission inserts are skipped too, and permissions 1 through 9
        /// are each inserted once. Only the history table's foreign key cascades on delete.
        /// Deleting a terminal removes its history rows, but it is refused while a link row still
        /// references it.
        /// </summary>
        public static string G_STR_SCRIPT = " " +
" IF not exists " +
        " (" +
        " SELECT " +
        " *" +
        " FROM" +
        " INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_AgrupacionesTerminales'" +
        " )" +
        " BEGIN" +
        "  CREATE TABLE [HPV_AgrupacionesTerminales]" +
        "  (" +
        "  [id] [bigint] IDENTITY(1,1) NOT NULL," +
        "  [codigo] [varchar] (10) NOT NULL," +
        "  [descripcion] [varchar](50) NOT NULL," +

        "  [idEmpresa][bigint] NOT NULL," +
        "  [fechaBorrado] [datetime] NULL," +

        "  CONSTRAINT[PK_HPV_AgrupacionesTerminales] PRIMARY KEY CLUSTERED" +
        "  (" +
        "[id] ASC" +
        ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        ") ON[PRIMARY]" +

        "  ALTER TABLE [HPV_AgrupacionesTerminales] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesTerminales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])" +

        "  ALTER TABLE [HPV_AgrupacionesTerminales] CHECK CONSTRAINT[FK_HPV_AgrupacionesTerminales_GEN_Empresas]" +
        "  END " +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM PRV_Opciones" +
        "    WHERE opcion = 'HPV_AGRUPACIONESTERMINALES'" +
        " )" +
        "BEGIN" +

        " INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES','Agrupaciones de terminales','Agrupación de terminal','Agrupaciones de terminales','Agrupación de terminal', 'codigo,descripcion')" +

        " INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES','Selsaro_HotelPuntoVenta','Agrupaciones de terminales',1,GETDATE())" +

        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',1, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',2, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',3, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',4, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',5, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',6, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',7, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',8, " +
        "NULL,NULL,1)" +
        " INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES" +
        "('HPV_AGRUPACIONESTERMINALES',9, " +
        "NULL,NULL,1)" +
        "  END " +
        " IF not exists " +
        " (" +
        " SELECT " +
        " *" +
        " FROM" +
        " INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_Terminales_AgrupacionesTerminales'" +
        " )" +
        " BEGIN" +
        "  CREATE TABLE[dbo].[HPV_Terminales_AgrupacionesTerminales]" +
        "  (" +
        "  [idTerminal] [bigint] NOT NULL,"+
        "  [idAgrupacionTerminal] [bigint] NOT NULL,"+     
        "  [observaciones] [varchar](200) NULL,"+     
        "  CONSTRAINT[PK_HPV_Terminales_AgrupacionesTerminales] PRIMARY KEY CLUSTERED"+
        "(" +
        "	[idTerminal] ASC," +
        "	[idAgrupacionTerminal] ASC " +
        ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        ") ON[PRIMARY]" +
        "  ALTER TABLE[dbo].[HPV_Terminales_AgrupacionesTerminales] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_AgrupacionesTerminales_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES[dbo].[HPV_Terminales] ([id])"+

        "  ALTER TABLE[dbo].[HPV_Terminales_AgrupacionesTerminales] CHECK CONSTRAINT[FK_HPV_Terminales_AgrupacionesTerminales_HPV_Terminales]" +
        "  ALTER TABLE[dbo].[HPV_Terminales_AgrupacionesTerminales] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_AgrupacionesTerminales_HPV_AgrupacionesTerminales] FOREIGN KEY([idAgrupacionTerminal]) REFERENCES[dbo].[HPV_AgrupacionesTerminales] ([id])" +

        "  ALTER TABLE[dbo].[HPV_Terminales_AgrupacionesTerminales] CHECK CONSTRAINT[FK_HPV_Terminales_AgrupacionesTerminales_HPV_AgrupacionesTerminales]" +
        "  END "+

        " IF not exists (" +
        "    SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "   WHERE COLUMN_NAME='codigoValidacion' AND TABLE_NAME = 'HPV_Terminales'" +
        ") BEGIN " +
        " ALTER TABLE [HPV_Terminales] ADD [codigoValidacion] varchar(50) NULL" +
        " END " +
        " IF not exists (" +
        "    SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "   WHERE COLUMN_NAME='codigoValidacionUtilizado' AND TABLE_NAME = 'HPV_Terminales'" +
        ") BEGIN " +
        " ALTER TABLE [HPV_Terminales] ADD [codigoValidacionUtilizado] bit NULL" +
        " END " +
        " IF not exists " +
        " (" +
        " SELECT " +
        " *" +
        " FROM" +
        " INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_Terminales_ValidacionesHistorico'" +
        " )" +
        " BEGIN" +
        "  CREATE TABLE [HPV_Terminales_ValidacionesHistorico]" +
        "  (" +
        "  [id] [bigint] IDENTITY(1,1) NOT NULL," +
        "	[clave] [varchar] (50) NOT NULL," +
        "	[fechaHora] [datetime] NOT NULL," +
        "	[idTerminal][bigint] NOT NULL," +
        "	[MAC][varchar](100) NULL," +

        "  CONSTRAINT[PK_HPV_Terminales_ValidacionesHistorico] PRIMARY KEY CLUSTERED" +
        "  (" +
        "[id] ASC" +
        ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        ") ON[PRIMARY]" +

        "  ALTER TABLE [HPV_Terminales_ValidacionesHistorico] WITH CHECK ADD CONSTRAINT[FK_HPV_Terminales_ValidacionesHistorico_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id]) ON DELETE CASCADE" +

        "  ALTER TABLE [HPV_Terminales_ValidacionesHistorico] CHECK CONSTRAINT[FK_HPV_Terminales_ValidacionesHistorico_HPV_Terminales]" +
        "  END ";
    }
}
