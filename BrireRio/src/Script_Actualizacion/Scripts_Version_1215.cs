/*
 * Holds, as static fields, the version number of one database update step and the T-SQL text that
 * carries it out. The script adds four tables for accounting reports: a header tied to a company,
 * its numbered lines, and, for each line, breakdown rows that may point to a CTA_Mayor row and
 * accumulated rows that tie the line to another line. For each table it also registers an option
 * key across PRV_OpcionesDetalle, PRV_Opciones and PRV_Opcion_Objeto_Permiso. The class has no
 * methods, so sending the script to the database and recording the version are left to whatever
 * code reads these fields.
 */
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The header option gets permission rows 1 to 9 with no parent option and mostrable_Arbol set
    /// to 1. The line option gets rows 1, 2 and 4 under the header option. The breakdown and
    /// accumulated options get rows 1, 2 and 4 under the line option. All three of these have
    /// mostrable_Arbol set to 0. Deleting a header cascades to its lines, and deleting a line
    /// cascades to its breakdown and accumulated rows. The second link from accumulated rows,
    /// idInformeContableLinea_Operacion, has no cascade, so deleting a line alone is rejected while
    /// an accumulated row of another line still names it there.
    /// </summary>
    class Scripts_Version_1215
    {
        #region Propiedad

        public static Version G_VRS_VERSION = new Version("1.2.1.5");
        /// <summary>
        /// The same four parts as G_VRS_VERSION written as one number: the digits 1, 2, 1 and 5
        /// joined in order give 1215. Nothing here derives one value from the other, so they agree
        /// only because both are written out by hand, and editing one without the other leaves them
        /// out of step. The L suffix makes the literal a long rather than an int.
        /// </summary>
        public static long G_LNG_VERSION = 1215L;
        /// <summary>
        /// Set to 0. Like the other fields, it is public, static and not readonly, so any code in
        /// the assembly can overwrite it at run time, and the class is internal by default. The
        /// same holds for the two version fields and the script text, so whoever reads them sees
        /// the latest assignment, not necessarily the value written here.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each table block is guarded by a lookup in INFORMATION_SCHEMA.TABLES by name only, and
        /// each menu block by a lookup of its option key in PRV_Opciones, so the script can be run
        /// again on a database that already has some of these objects. The order of the blocks
        /// matters: the header table must exist before the line table, and the line table before
        /// the breakdown and accumulated tables, because each later block adds a foreign key to the
        /// earlier one. GEN_Empresas and CTA_Mayor must already exist for their foreign keys to be
        /// created. The text has no GO separators, because GO is a client tool command and not
        /// T-SQL, so the script can be sent as one batch.
        /// </summary>
        public static String G_STR_SCRIPT = @" 

IF not exists  
(  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'CTA_InformesContablesCabecera'  
)  
BEGIN  
CREATE TABLE[dbo].[CTA_InformesContablesCabecera]  
(  
 [id] [bigint] IDENTITY(1,1) NOT NULL,  
 [codigo] [varchar](10) NOT NULL,  
 [descripcion] [varchar](100) NOT NULL,  
 [idEmpresa] [bigint] NOT NULL,  
 [fechaBorrado] [datetime] NULL,  
 CONSTRAINT[PK_CTA_InformesContablesCabecera] PRIMARY KEY CLUSTERED  
(  
 [id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]
ALTER TABLE [CTA_InformesContablesCabecera] WITH CHECK ADD CONSTRAINT[FK_CTA_InformesContablesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])
REFERENCES[GEN_Empresas] ([id])
ALTER TABLE [CTA_InformesContablesCabecera] CHECK CONSTRAINT[FK_CTA_InformesContablesCabecera_GEN_Empresas]

END

IF not exists (
		SELECT *
		FROM PRV_Opciones
		WHERE opcion = 'CTA_INFORMESCONTABLESCABECERA'
		)
BEGIN
	INSERT INTO PRV_OpcionesDetalle (
		opcion
		,descripcion_TituloListado
		,descripcion_TituloMantenimiento
		,descripcion_Plural
		,descripcion_Singular
		,camposMostrar_TituloMantenimiento
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,'Informes contables'
		,'Informe contable'
		,'Informes contables'
		,'Informe contable'
		,'codigo,descripcion'
		)

	INSERT INTO PRV_Opciones (
		opcion
		,libreria
		,descripcionAMostrar
		,mostrable_Arbol
		,fechaCreacion
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,'AlleMex'
		,'Informes contables'
		,1
		,GETDATE()
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,1
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,2
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,3
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,4
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,5
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,6
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,7
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,8
		,NULL
		,NULL
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESCABECERA'
		,9
		,NULL
		,NULL
		,1
		)
END

IF not exists  
(  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'CTA_InformesContablesLinea'  
)  
BEGIN  
CREATE TABLE[dbo].[CTA_InformesContablesLinea]  
(  
 [id] [bigint] IDENTITY(1,1) NOT NULL,  
 [idInformeContableCabecera] [bigint] NOT NULL,  
 [linea] [int] NOT NULL,  
 [descripcion] [varchar](200) NOT NULL,  
 [espacios] [int] NOT NULL,  
 [signo] [varchar] (1) NOT NULL,  
 [lineaEspecial] [varchar] (1) NOT NULL,  
 [nivelTitulo] [int]  NULL,  
 [fechaActualizacionInterna] [datetime] NULL,  
 [fechaBorrado] [datetime] NULL,  
 CONSTRAINT[PK_CTA_InformesContablesLinea] PRIMARY KEY CLUSTERED  
(  
 [id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]

ALTER TABLE [CTA_InformesContablesLinea] WITH CHECK ADD CONSTRAINT[FK_CTA_InformesContablesLinea_CTA_InformesContablesCabecera] FOREIGN KEY([idInformeContableCabecera])
REFERENCES[CTA_InformesContablesCabecera] ([id])
ON DELETE CASCADE

ALTER TABLE [CTA_InformesContablesLinea] CHECK CONSTRAINT[FK_CTA_InformesContablesLinea_CTA_InformesContablesCabecera]

END


IF not exists (
		SELECT *
		FROM PRV_Opciones
		WHERE opcion = 'CTA_INFORMESCONTABLESLINEA'
		)
BEGIN
	INSERT INTO PRV_OpcionesDetalle (
		opcion
		,descripcion_TituloListado
		,descripcion_TituloMantenimiento
		,descripcion_Plural
		,descripcion_Singular
		,camposMostrar_TituloMantenimiento
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEA'
		,'Lineas de informes contables'
		,'Lineas de informes contables'
		,'Lineas de informes contables'
		,'Lineas de informes contables'
		,NULL
		)

	INSERT INTO PRV_Opciones (
		opcion
		,libreria
		,descripcionAMostrar
		,mostrable_Arbol
		,fechaCreacion
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEA'
		,'AlleMex'
		,'Lineas de informes contables'
		,0
		,GETDATE()
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEA'
		,1
		,NULL
		,'CTA_INFORMESCONTABLESCABECERA'
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEA'
		,2
		,NULL
		,'CTA_INFORMESCONTABLESCABECERA'
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEA'
		,4
		,NULL
		,'CTA_INFORMESCONTABLESCABECERA'
		,1
		)
END

IF not exists  
(  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'CTA_InformesContablesLineaDesglose'  
)  
BEGIN  
CREATE TABLE[dbo].[CTA_InformesContablesLineaDesglose]  
(  
 [id] [bigint] IDENTITY(1,1) NOT NULL,  
 [idInformeContableLinea] [bigint] NOT NULL,  
 [idMayor] bigint NULL,  
 [linea] [int] NOT NULL,  
 [fechaActualizacionInterna] [datetime] NULL,  
 [fechaBorrado] [datetime] NULL,  
 CONSTRAINT[PK_CTA_InformesContablesLineaDesglose] PRIMARY KEY CLUSTERED  
(  
 [id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]

ALTER TABLE [CTA_InformesContablesLineaDesglose] WITH CHECK ADD CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_InformesContablesLinea] FOREIGN KEY([idInformeContableLinea])
REFERENCES[CTA_InformesContablesLinea] ([id])
ON DELETE CASCADE

ALTER TABLE [CTA_InformesContablesLineaDesglose] CHECK CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_InformesContablesLinea]


ALTER TABLE [CTA_InformesContablesLineaDesglose] WITH CHECK ADD CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_Mayor] FOREIGN KEY([idMayor])
REFERENCES[CTA_Mayor] ([id])


ALTER TABLE [CTA_InformesContablesLineaDesglose] CHECK CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_Mayor]


END


IF not exists (
		SELECT *
		FROM PRV_Opciones
		WHERE opcion = 'CTA_INFORMESCONTABLESLINEADESGLOSE'
		)
BEGIN
	INSERT INTO PRV_OpcionesDetalle (
		opcion
		,descripcion_TituloListado
		,descripcion_TituloMantenimiento
		,descripcion_Plural
		,descripcion_Singular
		,camposMostrar_TituloMantenimiento
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEADESGLOSE'
		,'Desglose de las lineas de los informes contables'
		,'Desglose de las lineas de los informes contables'
		,'Desglose de las lineas de los informes contables'
		,'Desglose de las lineas de los informes contables'
		,NULL
		)

	INSERT INTO PRV_Opciones (
		opcion
		,libreria
		,descripcionAMostrar
		,mostrable_Arbol
		,fechaCreacion
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEADESGLOSE'
		,'AlleMex'
		,'Desglose de las lineas de los informes contables'
		,0
		,GETDATE()
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEADESGLOSE'
		,1
		,NULL
		,'CTA_INFORMESCONTABLESLINEA'
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEADESGLOSE'
		,2
		,NULL
		,'CTA_INFORMESCONTABLESLINEA'
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEADESGLOSE'
		,4
		,NULL
		,'CTA_INFORMESCONTABLESLINEA'
		,1
		)
END

IF not exists  
(  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'CTA_InformesContablesLineaAcumulados'  
)  
BEGIN  
CREATE TABLE[dbo].[CTA_InformesContablesLineaAcumulados]  
(  
 [id] [bigint] IDENTITY(1,1) NOT NULL,  
 [idInformeContableLinea] [bigint] NOT NULL,  
 [idInformeContableLinea_Operacion] [bigint] NOT NULL,  
 [linea] [int] NOT NULL,  
 [calculo_valor] [decimal](18,4) NULL,  
 [calculo_operacion] [int]  NULL,  
 [operacion] [int] NOT NULL,  
 [fechaActualizacionInterna] [datetime] NULL,  
 [fechaBorrado] [datetime] NULL,  
 CONSTRAINT[PK_CTA_InformesContablesLineaAcumulados] PRIMARY KEY CLUSTERED  
(  
 [id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]



ALTER TABLE [CTA_InformesContablesLineaAcumulados] WITH CHECK ADD CONSTRAINT[FK_CTA_InformesContablesLineaAcumulados_CTA_InformesContablesLinea] FOREIGN KEY([idInformeContableLinea])
REFERENCES[CTA_InformesContablesLinea] ([id])
ON DELETE CASCADE

ALTER TABLE [CTA_InformesContablesLineaAcumulados] CHECK CONSTRAINT[FK_CTA_InformesContablesLineaAcumulados_CTA_InformesContablesLinea]


ALTER TABLE [CTA_InformesContablesLineaAcumulados] WITH CHECK ADD CONSTRAINT[FK_CTA_InformesContablesLineaAcumulados_CTA_InformesContablesLinea_1] FOREIGN KEY([idInformeContableLinea_Operacion])
REFERENCES[CTA_InformesContablesLinea] ([id])


ALTER TABLE [CTA_InformesContablesLineaAcumulados] CHECK CONSTRAINT[FK_CTA_InformesContablesLineaAcumulados_CTA_InformesContablesLinea_1]


END

IF not exists (
		SELECT *
		FROM PRV_Opciones
		WHERE opcion = 'CTA_INFORMESCONTABLESLINEAACUMULADO'
		)
BEGIN
	INSERT INTO PRV_OpcionesDetalle (
		opcion
		,descripcion_TituloListado
		,descripcion_TituloMantenimiento
		,descripcion_Plural
		,descripcion_Singular
		,camposMostrar_TituloMantenimiento
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEAACUMULADO'
		,'Acumulado de las lineas de los informes contables'
		,'Acumulado de las lineas de los informes contables'
		,'Acumulado de las lineas de los informes contables'
		,'Acumulado de las lineas de los informes contables'
		,NULL
		)

	INSERT INTO PRV_Opciones (
		opcion
		,libreria
		,descripcionAMostrar
		,mostrable_Arbol
		,fechaCreacion
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEAACUMULADO'
		,'AlleMex'
		,'Acumulado de las lineas de los informes contables'
		,0
		,GETDATE()
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEAACUMULADO'
		,1
		,NULL
		,'CTA_INFORMESCONTABLESLINEA'
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEAACUMULADO'
		,2
		,NULL
		,'CTA_INFORMESCONTABLESLINEA'
		,1
		)

	INSERT INTO PRV_Opcion_Objeto_Permiso (
		opcion
		,idPermiso
		,idObjeto
		,opcionPadre
		,mostrar
		)
	VALUES (
		'CTA_INFORMESCONTABLESLINEAACUMULADO'
		,4
		,NULL
		,'CTA_INFORMESCONTABLESLINEA'
		,1
		)
END
";
        #endregion      
    }
}
