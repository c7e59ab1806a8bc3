/*
 * Adds client terminals to the schema with three blocks. The first creates a terminal table tied
 * to MAE_Clientes, the second a synchronization log tied to each terminal, and the third the
 * option and permission rows that register 'MAE_CLIENTES_TERMINALES'. The blocks run in order
 * inside one batch text, and each sits behind an existence check, so a database that already has
 * the table or option skips it. Both foreign keys cascade on delete, so removing a client removes
 * its terminals and, through them, their synchronization rows.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds only static data: the version it belongs to, the kind of script, and the SQL text. It
    /// declares no methods.
    /// </summary>
    class Scripts_Version_1364
    {
        public static Version G_VRS_VERSION = new Version("1.3.6.4");
        /// <summary>
        /// Integer form of G_VRS_VERSION, made by writing 1, 3, 6 and 4 side by side. Like the
        /// other fields it is public static and not readonly, so it can be reassigned at runtime.
        /// </summary>
        public static long G_LNG_VERSION = 1364;
        public static int G_INT_TIPO = 0;/* 0-EntityFramework 1-ADO.NET*/

        /// <summary>
        /// The terminal table has to be created before the synchronization table, because the
        /// latter's foreign key references MAE_Clientes_Terminales(id); on a fresh database,
        /// swapping the blocks would fail. WITH CHECK validates existing rows when the key is
        /// added, which for a table created moments before means none, and CHECK CONSTRAINT leaves
        /// the key enabled. The synchronization key takes the _1 suffix, the name
        /// Scripts_Version_1365 renames older keys to. The option block tests only PRV_Opciones. It
        /// then inserts the detail row, the option row with mostrable_Arbol 0, and two permission
        /// rows with idPermiso 1 and 4, both with mostrar 1.
        /// </summary>
        public static string G_STR_SCRIPT = " "
        /* Script a ejecutar */
                                        + " IF not exists "
                                        + "  ( "
                                        + "  SELECT * "
                                        + "  FROM INFORMATION_SCHEMA.TABLES "
                                        + "  WHERE TABLE_NAME = 'MAE_Clientes_Terminales' "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  CREATE TABLE MAE_Clientes_Terminales "
                                        + "  ( "
                                        + "  [id] [bigint] IDENTITY(1,1) NOT NULL, "
                                        + "  [idCliente] [bigint] NOT NULL, "
                                        + "  [codigoValidacion] [varchar](50) NOT NULL, "
                                        + "  [codigoUnicoTerminal] [varchar](50) NOT NULL, "
                                        + "  [tipoTerminal] [int] NOT NULL, "
                                        + "  [usuario] [varchar](50) NOT NULL, "
                                        + "  [clave][varchar] (50) NOT NULL, "
                                        + "  [utilizado] [bit] NOT NULL, "
                                        + "  [patron] [varchar] (50) NULL, "
                                        + "  [fechaHoraActivacion] [datetime] NULL, "
                                        + "  [dispositivo_Fabricante] [varchar] (100) NULL, "
                                        + "  [dispositivo_Marca] [varchar] (100) NULL, "
                                        + "  [dispositivo_Modelo] [varchar] (100) NULL, "
                                        + "  [dispositivo_MAC] [varchar] (100) NULL, "
                                        + "  [ip] [varchar] (100) NULL, "
                                        + "  [duracion] [int] NOT NULL, "
                                        + "  [duracion_FechaHoraServidor] [datetime] NOT NULL, "
                                        + "  [observaciones] [varchar](100) NULL, "
                                        + "  [fechaBorrado] [datetime] NULL, "
                                        + "  CONSTRAINT[PK_MAE_Clientes_Terminales] PRIMARY KEY CLUSTERED "
                                        + "  ( "
                                        + "  [id] ASC "
                                        + "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] "
                                        + "  ) ON[PRIMARY] "

                                        + "  ALTER TABLE MAE_Clientes_Terminales WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Terminales_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id]) ON DELETE CASCADE "
                                        + "  ALTER TABLE MAE_Clientes_Terminales CHECK CONSTRAINT [FK_MAE_Clientes_Terminales_MAE_Clientes] "
                                        + "  END"

                                        + " IF not exists "
                                        + "  ( "
                                        + "  SELECT * "
                                        + "  FROM INFORMATION_SCHEMA.TABLES "
                                        + "  WHERE TABLE_NAME = 'MAE_Clientes_Terminales_Sincronizacion' "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  CREATE TABLE MAE_Clientes_Terminales_Sincronizacion "
                                        + "  ( "
                                        + "  [id] [bigint] IDENTITY(1,1) NOT NULL, "
                                        + "  [idClienteTerminal] [bigint] NOT NULL, "
                                        + "  [fechaHora] [datetime] NOT NULL, "
                                        + "  [ip] [varchar](50) NULL, "
                                        + "  [tipo] [varchar] (100) NOT NULL, "
                                        + "  CONSTRAINT[PK_MAE_Clientes_Terminales_Sincronizacion] PRIMARY KEY CLUSTERED "
                                        + "  ( "
                                        + "  [id] ASC "
                                        + "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] "
                                        + "  ) ON[PRIMARY] "

                                        + "  ALTER TABLE MAE_Clientes_Terminales_Sincronizacion WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales_1] FOREIGN KEY([idClienteTerminal]) REFERENCES MAE_Clientes_Terminales ([id]) ON DELETE CASCADE "
                                        + "  ALTER TABLE MAE_Clientes_Terminales_Sincronizacion CHECK CONSTRAINT [FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales_1] "
                                        + "  END"

                                        + " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CLIENTES_TERMINALES' ) "
                                        + "  BEGIN "
                                        + "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CLIENTES_TERMINALES','Terminales del cliente','Terminales del cliente','Terminales del cliente','Terminales del cliente', NULL)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CLIENTES_TERMINALES','Selsaro_Maestros','Terminales del cliente',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_TERMINALES',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_TERMINALES',4, NULL,NULL,1) "
                                        + "  END "

            ;/* Script a ejecutar */
    }
}
