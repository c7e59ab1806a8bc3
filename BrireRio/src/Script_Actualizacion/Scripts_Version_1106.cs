using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   /// <summary>
   /// Upgrade step 1.1.0.6. It moves the default price-nomenclature link on MAE_Articulos into
   /// separate sale and purchase columns, links active company years to a currency, and moves
   /// exchange-rate fields off GEN_Monedas into a dated history table.
   /// </summary>
   public class Scripts_Version_1106 {
       /// <summary>
       /// Nothing is set up here: every member is static, so callers can read the version and
       /// script without creating an instance.
       /// </summary>
       public Scripts_Version_1106() {
       }
        /// <summary>
        /// The same version as G_LNG_VERSION, held as a System.Version object, so the two fields
        /// must be changed together.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.0.6");
        /// <summary>
        /// The parts of G_VRS_VERSION written together as one integer: 1, 1, 0 and 6 give 1106.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1106;
        /// <summary>
        /// Every step shown sets this to 0. Keep it in line with the steps around it.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Fragments are joined with no separator, so each "END" must be followed by a leading
        /// space on the next "IF". Otherwise the keywords fuse into one token and the batch fails
        /// to parse.
        /// </summary>
        public static string G_STR_SCRIPT =
            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idNomenclaturaPrecio_Venta_PorDefecto' AND TABLE_NAME = 'MAE_Articulos' " +
            ") BEGIN " +
            " ALTER TABLE [MAE_Articulos]ADD[idNomenclaturaPrecio_Venta_PorDefecto] bigint NULL  " +
            " ALTER TABLE[MAE_Articulos] WITH CHECK ADD  CONSTRAINT[FK_MAE_Articulos_MAE_NomenclaturasPrecios_V] FOREIGN KEY([idNomenclaturaPrecio_Venta_PorDefecto]) REFERENCES[MAE_NomenclaturasPrecios] ([id]) " +
            " ALTER TABLE[MAE_Articulos] CHECK CONSTRAINT[FK_MAE_Articulos_MAE_NomenclaturasPrecios_V] " +
            "END" +

            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idNomenclaturaPrecio_Compra_PorDefecto' AND TABLE_NAME = 'MAE_Articulos' " +
            ") BEGIN " +
            " ALTER TABLE [MAE_Articulos]ADD[idNomenclaturaPrecio_Compra_PorDefecto] bigint NULL  " +
            " ALTER TABLE[MAE_Articulos] WITH CHECK ADD  CONSTRAINT[FK_MAE_Articulos_MAE_NomenclaturasPrecios_C] FOREIGN KEY([idNomenclaturaPrecio_Compra_PorDefecto]) REFERENCES[MAE_NomenclaturasPrecios] ([id]) " +
            " ALTER TABLE[MAE_Articulos] CHECK CONSTRAINT[FK_MAE_Articulos_MAE_NomenclaturasPrecios_C] " +
            "END" +

            " IF exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idNomenclaturaPrecio_PorDefecto' AND TABLE_NAME = 'MAE_Articulos' " +
            ") BEGIN " +
            " EXEC('UPDATE MAE_Articulos SET idNomenclaturaPrecio_Venta_PorDefecto = idNomenclaturaPrecio_PorDefecto, idNomenclaturaPrecio_Compra_PorDefecto = idNomenclaturaPrecio_PorDefecto') " +
            " ALTER TABLE MAE_Articulos DROP CONSTRAINT[FK_MAE_Articulos_MAE_NomenclaturasPrecios] " +
            " ALTER TABLE MAE_Articulos DROP COLUMN [idNomenclaturaPrecio_PorDefecto] " +
            "END" +

            " IF not exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idMoneda' AND TABLE_NAME = 'GEN_EjerciciosActivos_Empresa' " +
            ") BEGIN " +
            " ALTER TABLE [GEN_EjerciciosActivos_Empresa]ADD[idMoneda] bigint NULL  " +
            " ALTER TABLE[GEN_EjerciciosActivos_Empresa] WITH CHECK ADD  CONSTRAINT[FK_GEN_EjerciciosActivos_Empresa_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES[GEN_Monedas] ([id]) " +
            " ALTER TABLE[GEN_EjerciciosActivos_Empresa] CHECK CONSTRAINT[FK_GEN_EjerciciosActivos_Empresa_GEN_Monedas] " +
            "END" +

        " IF not exists " +
        " ( " +
        " SELECT * " +
        " FROM INFORMATION_SCHEMA.TABLES " +
        " WHERE TABLE_NAME = 'GEN_MonedasHistoricos' " +
        " ) " +
        " BEGIN " +
        " CREATE TABLE GEN_MonedasHistoricos " +
        " ( " +
        " [id] [bigint] IDENTITY (1,1) NOT NULL, " +
        " [idMoneda] [bigint] NOT NULL, " +
        " [cambio] [decimal] (18,4) NOT NULL, " +
        " [operacion] [varchar] (1) NOT NULL, " +
        " [fecha] datetime NOT NULL, " +
        " [fechaBorrado] datetime NULL, " +
        " CONSTRAINT[PK_GEN_MonedasHistoricos] PRIMARY KEY CLUSTERED " +
        " ( " +
        " [id] ASC " +
        " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
        " ) ON[PRIMARY] " +
        " ALTER TABLE GEN_MonedasHistoricos WITH CHECK ADD CONSTRAINT [FK_GEN_MonedasHistoricos_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES GEN_Monedas ([id]) " +
        " ALTER TABLE GEN_MonedasHistoricos CHECK CONSTRAINT [FK_GEN_MonedasHistoricos_GEN_Monedas] " +
        " END " +

            " IF exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='cambio' AND TABLE_NAME = 'GEN_Monedas' " +
            ") BEGIN " +
            " IF exists (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME='operacion' AND TABLE_NAME = 'GEN_Monedas') " +
            " EXEC('INSERT INTO GEN_MonedasHistoricos (idMoneda, cambio, operacion, fecha) SELECT id, cambio, operacion, GETDATE() FROM GEN_Monedas WHERE cambio IS NOT NULL AND operacion IS NOT NULL') " +
            " ALTER TABLE [GEN_Monedas] DROP COLUMN [cambio] " +
            "END" +

            " IF exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='operacion' AND TABLE_NAME = 'GEN_Monedas' " +
            ") BEGIN " +
            " ALTER TABLE [GEN_Monedas] DROP COLUMN [operacion] " +
            "END ";

    }
}
