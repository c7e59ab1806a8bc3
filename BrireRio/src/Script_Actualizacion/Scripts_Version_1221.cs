/*
 * Holds one database upgrade step as a T-SQL batch together with the version it belongs to. The
 * batch registers the KRS_ARBOLJERARQUICO and CTA_PLANGENERALCONTABLE options with their
 * permission rows. It creates CTA_PlanGeneralContable or widens its descripcion column, and links
 * CTA_InformesContablesLineaDesglose to that table through a new nullable column and foreign key.
 * Every block is wrapped in an IF exists or IF not exists test, so running the batch again on an
 * upgraded database changes nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Carries static data only; nothing in the class runs the SQL itself.
    /// </summary>
    class Scripts_Version_1221
    {
        public static Version G_VRS_VERSION = new Version("1.2.2.1");
        public static long G_LNG_VERSION = 1221;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Fragments are joined with no separator, so each must begin with a space or follow a
        /// parenthesis T-SQL can split on: ")" + "BEGIN" gives ")BEGIN", which parses, but dropping
        /// a leading space elsewhere would fuse two words. Block order matters, because
        /// CTA_PlanGeneralContable must exist before the foreign key that references it. The
        /// length-100 test widens descripcion only where it still has that length, so a table just
        /// created at 250 is left alone. Option rows go into PRV_OpcionesDetalle before
        /// PRV_Opciones, while the guard tests PRV_Opciones only.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists" +
"(" +
" SELECT *" +
" FROM PRV_Opciones" +
" WHERE opcion = 'KRS_ARBOLJERARQUICO'" +
")" +
"BEGIN" +
" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)" +
" VALUES('KRS_ARBOLJERARQUICO','Árbol jerárquico','Árbol jerárquico','Árbol jerárquico','Árbol jerárquico', null)" +
" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)" +
" VALUES('KRS_ARBOLJERARQUICO','Selsaro_KairosPRO','Árbol jerárquico',1,GETDATE())" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('KRS_ARBOLJERARQUICO',6, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('KRS_ARBOLJERARQUICO',8, NULL,NULL,1)" +
" " +
"END" +

" IF not exists" +
" (" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.TABLES" +
" WHERE TABLE_NAME = 'CTA_PlanGeneralContable'" +
" )" +
" BEGIN" +
" CREATE TABLE[dbo].[CTA_PlanGeneralContable]" +
" (" +
" [id] [bigint] IDENTITY(1,1) NOT NULL," +
" [codigo] [varchar](15) NOT NULL," +
" [descripcion] [varchar](250) NOT NULL," +
" [fechaBorrado] [datetime] NULL," +
" CONSTRAINT[PK_CTA_PlanGeneralContable] PRIMARY KEY CLUSTERED" +
" (" +
" [id] ASC" +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
" ) ON[PRIMARY]" +
" END" +

" IF exists" +
" (   " +
"   SELECT *" +
"   FROM INFORMATION_SCHEMA.COLUMNS" +
"   WHERE COLUMN_NAME = 'descripcion' AND TABLE_NAME = 'CTA_PlanGeneralContable' and CHARACTER_MAXIMUM_LENGTH = 100" +
" )" +
" BEGIN" +
" ALTER TABLE[CTA_PlanGeneralContable] ALTER COLUMN[descripcion] VARCHAR(250) NOt NULL" +
" END " +

"IF not exists" +
"(" +
" SELECT *" +
" FROM PRV_Opciones" +
" WHERE opcion = 'CTA_PLANGENERALCONTABLE'" +
")" +
"BEGIN" +
" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)" +
" VALUES('CTA_PLANGENERALCONTABLE','Plan general contable','Plan general contable','Plan general contable','Plan general contable', null)" +
" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)" +
" VALUES('CTA_PLANGENERALCONTABLE','AlleMex','Plan general contable',1,GETDATE())" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',1, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',2, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',3, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',4, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',5, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',6, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',7, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',8, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)" +
" VALUES('CTA_PLANGENERALCONTABLE',9, NULL,NULL,1)" +
" " +
"END" +

" IF not exists" +
" (" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.COLUMNS" +
" WHERE COLUMN_NAME='idPlanGeneralContable' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose'" +
" )" +
" BEGIN" +
" ALTER TABLE [CTA_InformesContablesLineaDesglose]ADD[idPlanGeneralContable] bigint NULL" +

" ALTER TABLE [CTA_InformesContablesLineaDesglose] WITH CHECK ADD" +
" CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_PlanGeneralContable] FOREIGN KEY([idPlanGeneralContable])" +
" REFERENCES[CTA_PlanGeneralContable] ([id])" +

" ALTER TABLE [CTA_InformesContablesLineaDesglose] CHECK CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_PlanGeneralContable]" +
" " +
"END " +

"";
    }
}
