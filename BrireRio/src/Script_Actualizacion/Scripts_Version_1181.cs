/*
 * Holds the data for one schema update: a dotted version, the same version as a plain integer, a
 * type value, and one T-SQL batch that creates six ticket tables in SQL Server. Each table sits
 * behind its own existence test, so running the batch again on a database that already has them
 * leaves it unchanged. The tables form a tree keyed on the header's five columns (numero,
 * idEmpresa, idTerminal, idSala, fechaHora). Each child adds columns to its parent's key and
 * points back to it with ON DELETE CASCADE. The class has no methods, only these four public
 * static fields.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. Every field is
    /// static and none is readonly or const, so any code in the assembly can reassign them while
    /// the program runs; nothing here protects the values set below.
    /// </summary>
    class Scripts_Version_1181
    {
        /// <summary>
        /// Parsed by System.Version into Major 1, Minor 1, Build 8 and Revision 1. The string must
        /// have two to four numeric parts. If the parse throws in this static initializer, the
        /// first use of the class surfaces a TypeInitializationException instead.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.8.1");
        public static Int64 G_LNG_VERSION = 1181;
        /// <summary>
        /// Starts at 0. Nothing in this class assigns it another value or reads it.
        /// </summary>
        public static int G_INT_TIPO = 0;

        #region Nuevas Tablas HPVSTMP
        /// <summary>
        /// A verbatim string, so the SQL's single quotes pass through unchanged and a double quote
        /// would have to be written twice. It has no GO separator. The blocks run in this order:
        /// Cabecera, MesasPuntosBarra_Unidos, Lineas, Lineas_Caracteristicas, Lineas_Escandallos,
        /// Escandallos_Caracteristicas. Each cascading key names a table created above it, so
        /// moving a block ahead of its parent breaks that ALTER on an empty database. Each test
        /// matches TABLE_NAME in any schema; when a match is found, the whole block is skipped,
        /// constraints included. Deleting a header row removes its unions and lines, and through
        /// them every characteristic and escandallo row.
        /// </summary>
        public static string G_STR_SCRIPT =
            @" IF not exists (
                              SELECT *
                              FROM INFORMATION_SCHEMA.TABLES
                              WHERE TABLE_NAME = 'HPVSTMP_Tickets_Cabecera'
                              )
                                    BEGIN
                                    CREATE TABLE [HPVSTMP_Tickets_Cabecera] (
		                            [numero] [bigint] NOT NULL,
		                            [idEmpresa] [bigint] NOT NULL,
		                            [idTerminal] [bigint] NOT NULL,
		                            [idSala] [bigint] NOT NULL,
		                            [fechaHora] [datetime] NOT NULL,
		                            [alias] [varchar](30) NULL,
		                            [idCliente] [bigint] NOT NULL,
		                            [idImpuestoCabecera] [bigint] NOT NULL,
		                            [idCamarero_Creacion] [bigint] NOT NULL,
		                            [idCamarero_UltimaModificacion] [bigint] NOT NULL,
		                            [idMesa] [bigint] NULL,
		                            [idPuntoBarra] [bigint] NULL,
		                            [importeTotal] [decimal](18, 2) NULL,
		                            [cobrado] [bit] NOT NULL,
		                            [modificado] [bit] NOT NULL,
		                            [guid] [varchar](100) NOT NULL,
		                            [tipoAccion] [varchar](1) NOT NULL,
			                    CONSTRAINT [PK_HPVSTMP_Tickets_Cabecera] PRIMARY KEY CLUSTERED 
			                    (
				                    [numero] ASC,
				                    [idEmpresa] ASC,
				                    [idTerminal] ASC,
				                    [idSala] ASC,
				                    [fechaHora] ASC
			                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		                            ) ON [PRIMARY]
                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                    REFERENCES [GEN_Empresas] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_GEN_Empresas]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera])
                                    REFERENCES [GEN_ImpuestosCabecera] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_GEN_ImpuestosCabecera]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion])
                                    REFERENCES [HPV_Camareros] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Camareros]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion])
                                    REFERENCES [HPV_Camareros] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Camareros1]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Clientes] FOREIGN KEY([idCliente])
                                    REFERENCES [HPV_Clientes] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Clientes]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Mesas] FOREIGN KEY([idMesa])
                                    REFERENCES [HPV_Mesas] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Mesas]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra])
                                    REFERENCES [HPV_PuntosBarra] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_PuntosBarra]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Salas] FOREIGN KEY([idSala])
                                    REFERENCES [HPV_Salas] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Salas]

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Terminales] FOREIGN KEY([idTerminal])
                                    REFERENCES [HPV_Terminales] ([id])

                                    ALTER TABLE [HPVSTMP_Tickets_Cabecera] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Terminales]

                                    END
                                    IF not exists (
                                                        SELECT *
                                                        FROM INFORMATION_SCHEMA.TABLES
                                                        WHERE TABLE_NAME = 'HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos'
                                                        )
                                        BEGIN
                                        CREATE TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] (
		                                [numero] [bigint] NOT NULL,
		                                [idEmpresa] [bigint] NOT NULL,
		                                [idTerminal] [bigint] NOT NULL,
		                                [idSala] [bigint] NOT NULL,
		                                [fechaHora] [datetime] NOT NULL,
		                                [numeroUnion] [int] NOT NULL,
		                                [idMesa] [bigint] NULL,
		                                [idPuntoBarra] [bigint] NULL,
		                                [guid] [varchar](100) NOT NULL,
			                        CONSTRAINT [PK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] PRIMARY KEY CLUSTERED 
			                        (
				                        [numero] ASC,
				                        [idEmpresa] ASC,
				                        [idTerminal] ASC,
				                        [idSala] ASC,
				                        [fechaHora] ASC,
				                        [numeroUnion] ASC
			                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		                                ) ON [PRIMARY]

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                        REFERENCES [GEN_Empresas] ([id])

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_GEN_Empresas]

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Mesas] FOREIGN KEY([idMesa])
                                        REFERENCES [HPV_Mesas] ([id])

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Mesas]

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra])
                                        REFERENCES [HPV_PuntosBarra] ([id])

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_PuntosBarra]

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Salas] FOREIGN KEY([idSala])
                                        REFERENCES [HPV_Salas] ([id])

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Salas]

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Terminales] FOREIGN KEY([idTerminal])
                                        REFERENCES [HPV_Terminales] ([id])

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Terminales]

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPVSTMP_Tickets_Cabecera] FOREIGN KEY([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora])
                                        REFERENCES [HPVSTMP_Tickets_Cabecera] ([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora])
                                        ON DELETE CASCADE

                                        ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPVSTMP_Tickets_Cabecera]

                                        END
                                        IF not exists (
                                                            SELECT *
                                                            FROM INFORMATION_SCHEMA.TABLES
                                                            WHERE TABLE_NAME = 'HPVSTMP_Tickets_Lineas'
                                                            )
                                            BEGIN
                                            CREATE TABLE [HPVSTMP_Tickets_Lineas] (
		                                    [numero] [bigint] NOT NULL,
		                                    [idEmpresa] [bigint] NOT NULL,
		                                    [idTerminal] [bigint] NOT NULL,
		                                    [idSala] [bigint] NOT NULL,
		                                    [fechaHora] [datetime] NOT NULL,
		                                    [linea] [int] NOT NULL,
		                                    [idImpuestoTipo] [bigint] NOT NULL,
		                                    [idCamarero_Creacion] [bigint] NOT NULL,
		                                    [idCamarero_UltimaModificacion] [bigint] NOT NULL,
		                                    [idPLV] [bigint] NOT NULL,
		                                    [cantidad] [decimal](18, 2) NOT NULL,
		                                    [peso] [decimal](18, 3) NULL,
		                                    [precio] [decimal](18, 3) NOT NULL,
		                                    [descuento] [decimal](18, 2) NOT NULL,
		                                    [importe] [decimal](18, 2) NOT NULL,
		                                    [observaciones] [varchar](200) NULL,
		                                    [guid] [varchar](100) NOT NULL,
		                                    [invitacion] [bit] NULL,
		                                    [modificada] [bit] NOT NULL,
			                            CONSTRAINT [PK_HPVSTMP_Tickets_Lineas] PRIMARY KEY CLUSTERED 
			                            (
				                            [numero] ASC,
				                            [idEmpresa] ASC,
				                            [idTerminal] ASC,
				                            [idSala] ASC,
				                            [fechaHora] ASC,
				                            [linea] ASC
			                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		                                    ) ON [PRIMARY]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                            REFERENCES [GEN_Empresas] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_GEN_Empresas]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])
                                            REFERENCES [GEN_ImpuestosTipos] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_GEN_ImpuestosTipos]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion])
                                            REFERENCES [HPV_Camareros] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Camareros]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion])
                                            REFERENCES [HPV_Camareros] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Camareros1]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_PLV] FOREIGN KEY([idPLV])
                                            REFERENCES [HPV_PLV] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_PLV]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Salas] FOREIGN KEY([idSala])
                                            REFERENCES [HPV_Salas] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Salas]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Terminales] FOREIGN KEY([idTerminal])
                                            REFERENCES [HPV_Terminales] ([id])

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Terminales]

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPVSTMP_Tickets_Cabecera] FOREIGN KEY([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora])
                                            REFERENCES [HPVSTMP_Tickets_Cabecera] ([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora])
                                            ON DELETE CASCADE

                                            ALTER TABLE [HPVSTMP_Tickets_Lineas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPVSTMP_Tickets_Cabecera]

                                            END
                                            IF not exists (
                                                                SELECT *
                                                                FROM INFORMATION_SCHEMA.TABLES
                                                                WHERE TABLE_NAME = 'HPVSTMP_Tickets_Lineas_Caracteristicas'
                                                                )
                                                BEGIN
                                                CREATE TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] (
		                                        [numero] [bigint] NOT NULL,
		                                        [idEmpresa] [bigint] NOT NULL,
		                                        [idTerminal] [bigint] NOT NULL,
		                                        [idSala] [bigint] NOT NULL,
		                                        [fechaHora] [datetime] NOT NULL,
		                                        [linea] [int] NOT NULL,
		                                        [idIngrediente] [bigint] NOT NULL,
		                                        [lineaCaracteristica] [int] NOT NULL,
		                                        [idCaracteristica] [bigint] NULL,
		                                        [conMasMenosSin] [varchar](1) NULL,
		                                        [guid] [varchar](100) NOT NULL,
			                                CONSTRAINT [PK_HPVSTMP_Tickets_Lineas_Caracteristicas] PRIMARY KEY CLUSTERED 
			                                (
				                                [numero] ASC,
				                                [idEmpresa] ASC,
				                                [idTerminal] ASC,
				                                [idSala] ASC,
				                                [fechaHora] ASC,
				                                [linea] ASC,
				                                [idIngrediente] ASC,
				                                [lineaCaracteristica] ASC
			                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		                                        ) ON [PRIMARY]

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                                REFERENCES [GEN_Empresas] ([id])

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_GEN_Empresas]

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica])
                                                REFERENCES [HPV_Caracteristicas] ([id])

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Caracteristicas]

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente])
                                                REFERENCES [HPV_Ingredientes] ([id])

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Ingredientes]

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala])
                                                REFERENCES [HPV_Salas] ([id])

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Salas]

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal])
                                                REFERENCES [HPV_Terminales] ([id])

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Terminales]

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPVSTMP_Tickets_Lineas] FOREIGN KEY([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora], [linea])
                                                REFERENCES [HPVSTMP_Tickets_Lineas] ([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora], [linea])
                                                ON DELETE CASCADE

                                                ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPVSTMP_Tickets_Lineas]

                                                END
                                                IF not exists (
                                                                    SELECT *
                                                                    FROM INFORMATION_SCHEMA.TABLES
                                                                    WHERE TABLE_NAME = 'HPVSTMP_Tickets_Lineas_Escandallos'
                                                                    )
                                                    BEGIN
                                                    CREATE TABLE [HPVSTMP_Tickets_Lineas_Escandallos] (
		                                            [numero] [bigint] NOT NULL,
		                                            [idEmpresa] [bigint] NOT NULL,
		                                            [idTerminal] [bigint] NOT NULL,
		                                            [idSala] [bigint] NOT NULL,
		                                            [fechaHora] [datetime] NOT NULL,
		                                            [linea] [int] NOT NULL,
		                                            [idSeccionMenu] [bigint] NOT NULL,
		                                            [idPLV_Escandallo] [bigint] NOT NULL,
		                                            [observaciones] [varchar](200) NULL,
		                                            [guid] [varchar](100) NOT NULL,
			                                        CONSTRAINT [PK_HPVSTMP_Tickets_Lineas_Escandallos] PRIMARY KEY CLUSTERED 
			                                        (
				                                        [numero] ASC,
				                                        [idEmpresa] ASC,
				                                        [idTerminal] ASC,
				                                        [idSala] ASC,
				                                        [fechaHora] ASC,
				                                        [linea] ASC,
				                                        [idSeccionMenu] ASC
			                                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		                                            ) ON [PRIMARY]

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                                    REFERENCES [GEN_Empresas] ([id])

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_GEN_Empresas]

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_PLV] FOREIGN KEY([idPLV_Escandallo])
                                                    REFERENCES [HPV_PLV] ([id])

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_PLV]

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_Salas] FOREIGN KEY([idSala])
                                                    REFERENCES [HPV_Salas] ([id])

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_Salas]

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu])
                                                    REFERENCES [HPV_SeccionesMenu] ([id])

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_SeccionesMenu]

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_Terminales] FOREIGN KEY([idTerminal])
                                                    REFERENCES [HPV_Terminales] ([id])

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_Terminales]

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPVSTMP_Tickets_Lineas] FOREIGN KEY([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora], [linea])
                                                    REFERENCES [HPVSTMP_Tickets_Lineas] ([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora], [linea])
                                                    ON DELETE CASCADE

                                                    ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPVSTMP_Tickets_Lineas]

                                                    END
                                                    IF not exists (
                                                                        SELECT *
                                                                        FROM INFORMATION_SCHEMA.TABLES
                                                                        WHERE TABLE_NAME = 'HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas'
                                                                        )
                                                        BEGIN
                                                        CREATE TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] (
		                                                [numero] [bigint] NOT NULL,
		                                                [idEmpresa] [bigint] NOT NULL,
		                                                [idTerminal] [bigint] NOT NULL,
		                                                [idSala] [bigint] NOT NULL,
		                                                [fechaHora] [datetime] NOT NULL,
		                                                [linea] [int] NOT NULL,
		                                                [idSeccionMenu] [bigint] NOT NULL,
		                                                [idIngrediente] [bigint] NOT NULL,
		                                                [lineaCaracteristica] [int] NOT NULL,
		                                                [idCaracteristica] [bigint] NULL,
		                                                [conMasMenosSin] [varchar](1) NULL,
		                                                [guid] [varchar](100) NOT NULL,
			                                            CONSTRAINT [PK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] PRIMARY KEY CLUSTERED 
			                                            (
				                                            [numero] ASC,
				                                            [idEmpresa] ASC,
				                                            [idTerminal] ASC,
				                                            [idSala] ASC,
				                                            [fechaHora] ASC,
				                                            [linea] ASC,
				                                            [idSeccionMenu] ASC,
				                                            [idIngrediente] ASC,
				                                            [lineaCaracteristica] ASC
			                                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		                                                ) ON [PRIMARY]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                                        REFERENCES [GEN_Empresas] ([id])

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_GEN_Empresas]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica])
                                                        REFERENCES [HPV_Caracteristicas] ([id])

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Caracteristicas]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal])
                                                        REFERENCES [HPV_Terminales] ([id])

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Terminales]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente])
                                                        REFERENCES [HPV_Ingredientes] ([id])

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Ingredientes]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala])
                                                        REFERENCES [HPV_Salas] ([id])

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Salas]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu])
                                                        REFERENCES [HPV_SeccionesMenu] ([id])

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_SeccionesMenu]

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPVSTMP_Tickets_Lineas_Escandallos] FOREIGN KEY([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora], [linea], [idSeccionMenu])
                                                        REFERENCES [HPVSTMP_Tickets_Lineas_Escandallos] ([numero], [idEmpresa], [idTerminal], [idSala], [fechaHora], [linea], [idSeccionMenu])
                                                        ON DELETE CASCADE

                                                        ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] CHECK CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPVSTMP_Tickets_Lineas_Escandallos]

                                                        END
        ";
        #endregion
    }
}
