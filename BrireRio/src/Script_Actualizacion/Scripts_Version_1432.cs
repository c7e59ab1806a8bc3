/*
 * Creates the CTA_Modelo347Cabecera header table and the CTA_Modelo347Lineas line table in a
 * single T-SQL batch held in a verbatim string. Each CREATE has its own existence test on
 * INFORMATION_SCHEMA.TABLES, so a table already present is skipped while the other can still be
 * made. The header block comes first because the lines table declares a foreign key to it, which
 * needs the header table to exist. Later steps here alter both tables. Step 1438 retypes
 * importeCriterioCaja from varchar(1) to decimal(16,2), and step 1439 adds ejercicio to the
 * header.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal to its assembly. Its members are
    /// static and its constructor does nothing, so no instance is needed to read the version and
    /// the script.
    /// </summary>
    class Scripts_Version_1432
    {
        public Scripts_Version_1432()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.2");
        public static long G_LNG_VERSION = 1432;
        /// <summary>
        /// 0, as in the other version steps here.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The @ string keeps its line breaks and tabs, which SQL reads as whitespace. The money
        /// columns use decimal(16,2): 14 digits before the point and 2 after, so the largest value
        /// is 99999999999999.99. The header references GEN_EjerciciosActivos_Empresa and
        /// GEN_Empresas with no ON DELETE clause, so deleting a referenced row that still has
        /// headers fails. In the lines table, idCliente and idProveedor are both nullable and each
        /// has its own foreign key, so a line may point at a client, a supplier, both or neither. A
        /// header with lines cannot be deleted before its lines.
        /// </summary>
        public static string G_STR_SCRIPT = @"
            IF not exists 
		    (
                SELECT * 
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'CTA_Modelo347Cabecera'
            )
	                 
            BEGIN
                CREATE TABLE [dbo].[CTA_Modelo347Cabecera]
                (
	                [id] [bigint] IDENTITY(1,1) NOT NULL,
	                [idEjercicio] [bigint] NOT NULL,
	                [idEmpresa] [bigint] NOT NULL,
                    [codigo] [varchar](10) NOT NULL,
                    [tipoSoporte] [varchar](1) NOT NULL,
                    [telefono] [varchar](16) NULL,
                    [contacto] [varchar](50) NULL,
                    [justificante] [varchar](13) NULL,
                    [complementaria] [varchar](1) NULL,
                    [sustitutiva] [varchar](1) NULL,
                    [justificanteAnterior] [varchar](13) NULL,
	                [fecha] [datetime] NOT NULL,
	                [fechaDesde] [datetime] NOT NULL,
	                [fechaHasta] [datetime] NOT NULL,
                    [estado] [varchar](1) NOT NULL,
	                [numeroOperaciones] [bigint] NOT NULL,
	                [importeOperaciones] [decimal](16,2) NOT NULL,
	                [numeroInmuebles] [bigint] NOT NULL,
	                [importeInmuebles] [decimal](16,2) NOT NULL,
	                [limiteTotalFacturas] [decimal](16,2) NULL,
	                [limiteTotalCobros] [decimal](16,2) NULL,

                    CONSTRAINT [PK_CTA_Modelo347Cabecera] PRIMARY KEY CLUSTERED 
                    ([id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]

                ALTER TABLE CTA_Modelo347Cabecera WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Cabecera_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES GEN_EjerciciosActivos_Empresa ([id])
                ALTER TABLE CTA_Modelo347Cabecera CHECK CONSTRAINT [FK_CTA_Modelo347Cabecera_GEN_EjerciciosActivos_Empresa]

                ALTER TABLE CTA_Modelo347Cabecera WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES GEN_Empresas ([id])
                ALTER TABLE CTA_Modelo347Cabecera CHECK CONSTRAINT [FK_CTA_Modelo347Cabecera_GEN_Empresas]
            END


            IF not exists 
		    (
                SELECT * 
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'CTA_Modelo347Lineas'
            )
	                 
            BEGIN
                CREATE TABLE [dbo].[CTA_Modelo347Lineas]
                (
	                [id] [bigint] IDENTITY(1,1) NOT NULL,
	                [idModelo347Cabecera] [bigint] NOT NULL,
	                [idCliente] [bigint] NULL,
	                [idProveedor] [bigint] NULL,
                    [codigo] [varchar](10) NOT NULL,
                    [nifDeclarado] [varchar](15) NOT NULL,
                    [nifRepresentanteLegal] [varchar](15) NULL,
                    [tipoHoja] [varchar](1) NOT NULL,
                    [codigoProvincia] [varchar](2) NOT NULL,
                    [codigoPais] [varchar](3) NOT NULL,
                    [claveOperacion] [varchar](1) NOT NULL,
	                [importeOperaciones] [decimal](16,2) NOT NULL,
                    [operacionSeguro] [varchar](1) NULL,
                    [arrendamientoLocal] [varchar](1) NULL,
	                [importeCobroMetalico] [decimal](16,2) NULL,
	                [importeTransmisiones] [decimal](16,2) NULL,
                    [ejercicioCobro] [varchar](4) NOT NULL,
	                [importeTrimestre1] [decimal](16,2) NULL,
	                [importeTrimestre2] [decimal](16,2) NULL,
	                [importeTrimestre3] [decimal](16,2) NULL,
	                [importeTrimestre4] [decimal](16,2) NULL,
	                [importeTransmisiones1] [decimal](16,2) NULL,
	                [importeTransmisiones2] [decimal](16,2) NULL,
	                [importeTransmisiones3] [decimal](16,2) NULL,
	                [importeTransmisiones4] [decimal](16,2) NULL,
                    [nifOperadorComunitario] [varchar](17) NULL,
                    [operacionCriterioCaja] [varchar](1) NULL,
                    [inversionSujetoPasivo] [varchar](1) NULL,
                    [depositoNoAduanero] [varchar](1) NULL,
                    [importeCriterioCaja] [varchar](1) NULL,

                    CONSTRAINT [PK_CTA_Modelo347Lineas] PRIMARY KEY CLUSTERED 
                    ([id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]

                ALTER TABLE CTA_Modelo347Lineas WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Lineas_CTA_Modelo347Cabecera] FOREIGN KEY([idModelo347Cabecera]) REFERENCES CTA_Modelo347Cabecera ([id])
                ALTER TABLE CTA_Modelo347Lineas CHECK CONSTRAINT [FK_CTA_Modelo347Lineas_CTA_Modelo347Cabecera]

                ALTER TABLE CTA_Modelo347Lineas WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Lineas_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id])
                ALTER TABLE CTA_Modelo347Lineas CHECK CONSTRAINT [FK_CTA_Modelo347Lineas_MAE_Clientes]

                ALTER TABLE CTA_Modelo347Lineas WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Lineas_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES MAE_Proveedores ([id])
                ALTER TABLE CTA_Modelo347Lineas CHECK CONSTRAINT [FK_CTA_Modelo347Lineas_MAE_Proveedores]
            END";
    }
}
