using Selsaro_Aplicacion;
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds only static fields and no logic; reading and executing G_STR_SCRIPT is left to code
    /// outside this class.
    /// </summary>
    public class Scripts_Version_1158
    {
        /// <summary>
        /// Has nothing to set up, because every field is static and so shared by the whole process
        /// rather than kept per instance.
        /// </summary>
        public Scripts_Version_1158() { }
        #region Campos
        /// <summary>
        /// Same release as G_LNG_VERSION in another form: the parts 1, 1, 5 and 8 written one after
        /// another give 1158. Nothing here derives one value from the other, so a change to one
        /// must be made to both by hand.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.5.8");
        /// <summary>
        /// Public, static and not readonly, like the other fields here, so any code can reassign
        /// it; the value set here is the one that matches G_VRS_VERSION.
        /// </summary>
        public static long G_LNG_VERSION = 1158;

        /// <summary>
        /// Starts at 0. Being public, static and writable, a single value is shared by all users of
        /// the class and can be changed from outside it, so whatever set it last decides what is
        /// read.
        /// </summary>
        public static int G_INT_TIPO = 0; // -2 -> Ha habido un problema, 0-> Los scripts solo reparan diferencias, 1-> Script correcto

        /// <summary>
        /// The waiter columns codigo and nombre are altered only while they are still nullable. Any
        /// existing NULL in them makes that ALTER fail, so those rows must be filled first. The
        /// link tables HPV_Salas_Mesas and HPV_Salas_PuntosBarra are dropped before idSala is
        /// added, and their rows are not copied into the new column. idSala is added as nullable, so
        /// it can be added to tables that already have rows; those rows start without a room. After
        /// this, each table and bar point belongs to at most one room, and deleting a room deletes
        /// them by cascade. Photos are deleted together with their product line in the same way.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_AgrupacionesPLVLineasFotos'" +
        " )" +
        " BEGIN" +
        "     CREATE TABLE [HPV_AgrupacionesPLVLineasFotos]" +
        "     (" +
        "         [id][bigint] IDENTITY(1,1) NOT NULL," +
        "         [idAgrupacionPLVLinea] [bigint] NOT NULL," +
        "         [foto] [image] NOT NULL," +
        "         [fechaBorrado][datetime]NULL," +
        "         CONSTRAINT[PK_HPV_AgrupacionesPLVLineasFotos] PRIMARY KEY CLUSTERED" +
        "         (" +
        "             [id] ASC" +
        "         )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        "     ) ON[PRIMARY]" +

        "     ALTER TABLE [HPV_AgrupacionesPLVLineasFotos] WITH CHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVLineasFotos_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea])REFERENCES [HPV_AgrupacionesPLVLineas] ([id]) ON DELETE CASCADE" +
        "     ALTER TABLE [HPV_AgrupacionesPLVLineasFotos] CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVLineasFotos_HPV_AgrupacionesPLVLineas]" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='colorFondo' AND TABLE_NAME = 'HPV_AgrupacionesPLVLineas'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_AgrupacionesPLVLineas]ADD[colorFondo] varchar(100) NULL" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='colorLetra' AND TABLE_NAME = 'HPV_AgrupacionesPLVLineas'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_AgrupacionesPLVLineas]ADD[colorLetra] varchar(100) NULL" +
        " END" +

        " IF not exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'MAE_AgrupacionesArticulosLineasFotos'" +
        " )" +
        " BEGIN" +
        "     CREATE TABLE [MAE_AgrupacionesArticulosLineasFotos]" +
        "     (" +
        "         [id][bigint] IDENTITY(1,1) NOT NULL," +
        "         [idAgrupacionArticuloLinea] [bigint] NOT NULL," +
        "         [foto] [image] NOT NULL," +
        "         [fechaBorrado][datetime]NULL," +
        "         CONSTRAINT[PK_MAE_AgrupacionesArticulosLineasFotos] PRIMARY KEY CLUSTERED" +
        "         (" +
        "             [id] ASC" +
        "         )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
        "     ) ON[PRIMARY]" +

        "     ALTER TABLE [MAE_AgrupacionesArticulosLineasFotos] WITH CHECK ADD CONSTRAINT[FK_MAE_AgrupacionesArticulosLineasFotos_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea])REFERENCES [MAE_AgrupacionesArticulosLineas] ([id]) ON DELETE CASCADE" +
        "     ALTER TABLE [MAE_AgrupacionesArticulosLineasFotos] CHECK CONSTRAINT[FK_MAE_AgrupacionesArticulosLineasFotos_MAE_AgrupacionesArticulosLineas]" +
        " END" +

        " IF exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='codigo' AND TABLE_NAME = 'HPV_Camareros' AND IS_NULLABLE='YES'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_Camareros]ALTER COLUMN[codigo] varchar(13) NOT NULL" +
        " END" +

        " IF exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='nombre' AND TABLE_NAME = 'HPV_Camareros' AND IS_NULLABLE='YES'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_Camareros]ALTER COLUMN[nombre] varchar(50) NOT NULL" +
        " END" +

        " IF exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_Salas_Mesas'" +
        " )" +
        " BEGIN" +
        " DROP TABLE HPV_Salas_Mesas" +
        " END" +

        " IF exists" +
        " (" +
        " SELECT *" +
        " FROM INFORMATION_SCHEMA.TABLES" +
        " WHERE TABLE_NAME = 'HPV_Salas_PuntosBarra'" +
        " )" +
        " BEGIN" +
        " DROP TABLE HPV_Salas_PuntosBarra" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='idSala' AND TABLE_NAME = 'HPV_Mesas'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_Mesas]ADD[idSala] bigint NULL" +
        "     ALTER TABLE [HPV_Mesas] WITH CHECK ADD CONSTRAINT[FK_HPV_Mesas_HPV_Salas] FOREIGN KEY([idSala])REFERENCES [HPV_Salas] ([id]) ON DELETE CASCADE" +
        "     ALTER TABLE [HPV_Mesas] CHECK CONSTRAINT[FK_HPV_Mesas_HPV_Salas]" +
        " END" +

        " IF not exists" +
        " (" +
        "     SELECT *" +
        "     FROM INFORMATION_SCHEMA.COLUMNS" +
        "     WHERE COLUMN_NAME='idSala' AND TABLE_NAME = 'HPV_PuntosBarra'" +
        " )" +
        " BEGIN" +
        "     ALTER TABLE [HPV_PuntosBarra]ADD[idSala] bigint NULL" +
        "     ALTER TABLE [HPV_PuntosBarra] WITH CHECK ADD CONSTRAINT[FK_HPV_PuntosBarra_HPV_Salas] FOREIGN KEY([idSala])REFERENCES [HPV_Salas] ([id]) ON DELETE CASCADE" +
        "     ALTER TABLE [HPV_PuntosBarra] CHECK CONSTRAINT[FK_HPV_PuntosBarra_HPV_Salas]" +
        " END";

        #endregion Campos


    }
}
