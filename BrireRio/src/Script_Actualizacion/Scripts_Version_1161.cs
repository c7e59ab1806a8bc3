using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1161
    {
        public static Version G_VRS_VERSION = new Version("1.1.6.1");
        public static long G_LNG_VERSION = 1161;
        public static int G_INT_TIPO= 0;
        /// <summary>
        /// The clustered key on (idPLV, idSala) allows one price row per pair. Because
        /// IGNORE_DUP_KEY = OFF, a duplicate insert fails instead of being skipped. precio keeps
        /// three decimals and descuento two. Each foreign key is added WITH CHECK and then enabled
        /// with CHECK CONSTRAINT; HPV_PLV and HPV_Salas must already have an id column or the ALTER
        /// fails. The constraints are inside the same guard, so they are added only when this block
        /// creates the table.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  " +
                                               "  ( " +
                                               "  SELECT * " +
                                               "  FROM INFORMATION_SCHEMA.TABLES " +
                                               "  WHERE TABLE_NAME = 'HPV_PLV_SalasPrecios' " +
                                               "  ) " +
                                               "  BEGIN " +
                                               "  CREATE TABLE [HPV_PLV_SalasPrecios] " +
                                               "  ( " +
                                               "  [idPLV] [bigint] NOT NULL, " +
                                               "  [idSala] [bigint] NOT NULL, " +
                                               "  [precio] [decimal] (18, 3) NULL, " +
                                               "  [descuento] [decimal] (18, 2) NULL, " +
                                               "  CONSTRAINT [PK_HPV_PLV_SalasPrecios] PRIMARY KEY CLUSTERED " +
                                               "  ( " +
                                               "  [idPLV] ASC, " +
                                               "  [idSala] ASC " +
                                               "  )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                                               "  ) ON [PRIMARY] " +
                                               "  ALTER TABLE [HPV_PLV_SalasPrecios] WITH CHECK ADD  CONSTRAINT [FK_HPV_PLV_SalasPrecios_HPV_PLV] FOREIGN KEY([idPLV]) " +
                                               "  REFERENCES [HPV_PLV] ([id]) " +
                                               "  ALTER TABLE [HPV_PLV_SalasPrecios] CHECK CONSTRAINT [FK_HPV_PLV_SalasPrecios_HPV_PLV] " +
                                               "  ALTER TABLE [HPV_PLV_SalasPrecios] WITH CHECK ADD  CONSTRAINT [FK_HPV_PLV_SalasPrecios_HPV_Salas] FOREIGN KEY([idSala]) " +
                                               "  REFERENCES [HPV_Salas] ([id]) " +
                                               "  ALTER TABLE [HPV_PLV_SalasPrecios] CHECK CONSTRAINT [FK_HPV_PLV_SalasPrecios_HPV_Salas] "+
                                               "  END ";
    }
}
