/*
 * Replaces the four group levels on CTA_InformesContablesLineaDesglose with the single
 * idPlanGeneralContable link that Scripts_Version_1221 adds. The batch first copies each line's
 * group into that link by matching codigo. It then drops each idGrupo_n foreign key and column,
 * drops the CTA_Grupos_n tables, and removes the CTA_GRUPO_n options along with the rows that name
 * them. The steps must run in that order: the copy reads the columns and tables that later steps
 * delete, and each constraint has to go before the column or table it joins.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Each idGrupo_n block drops FK_CTA_InformesContablesLineaDesglose_CTA_Grupos_n by name before
    /// the column, so that constraint must exist whenever the column does. The CTA_GRUPO_n cleanup
    /// deletes from the dependent tables first and from PRV_Opciones and PRV_OpcionesDetalle last,
    /// which reverses the order Scripts_Version_1221 uses to insert an option. Each cleanup is
    /// guarded by the option's row in PRV_Opciones, so a rerun finds nothing and skips it.
    /// </summary>
    class Scripts_Version_1222
    {
        public static Version G_VRS_VERSION = new Version("1.2.2.2");
        public static long G_LNG_VERSION = 1222;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The UPDATE runs only while idGrupo_1 exists, but it also reads idGrupo_2 to idGrupo_4
        /// and all four CTA_Grupos tables, so those must exist too. Once the drops below have run,
        /// the guard fails on later runs. Only lines with at least one group id are touched. The
        /// CASE takes the first level whose group codigo matches a plan codigo. For example, a line
        /// with idGrupo_1 NULL and idGrupo_2 pointing at a group whose codigo matches plan row 17
        /// gets 17. A line whose groups match no plan codigo is set to NULL.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists" +
"(" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.COLUMNS" +
" WHERE COLUMN_NAME='idGrupo_1' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose'" +
")" +
"BEGIN" +
" UPDATE CTA_InformesContablesLineaDesglose" +
" set idPlanGeneralContable= " +
" CASE" + 
" WHEN NOT PGC_Grupo_1.id IS NULL THEN PGC_Grupo_1.id" +
" WHEN NOT PGC_Grupo_2.id IS NULL THEN PGC_Grupo_2.id" +
" WHEN NOT PGC_Grupo_3.id IS NULL THEN PGC_Grupo_3.id" +
" WHEN NOT PGC_Grupo_4.id IS NULL THEN PGC_Grupo_4.id" +
" ELSE NULL END" +
" FROM CTA_InformesContablesLineaDesglose" +
" LEFT JOIN CTA_Grupos_1 ON CTA_InformesContablesLineaDesglose.idGrupo_1= CTA_Grupos_1.id" +
" LEFT JOIN CTA_Grupos_2 ON CTA_InformesContablesLineaDesglose.idGrupo_2= CTA_Grupos_2.id" +
" LEFT JOIN CTA_Grupos_3 ON CTA_InformesContablesLineaDesglose.idGrupo_3= CTA_Grupos_3.id" +
" LEFT JOIN CTA_Grupos_4 ON CTA_InformesContablesLineaDesglose.idGrupo_4= CTA_Grupos_4.id" +
" LEFT JOIN CTA_PlanGeneralContable AS PGC_Grupo_1 ON CTA_Grupos_1.codigo= PGC_Grupo_1.codigo" +
" LEFT JOIN CTA_PlanGeneralContable AS PGC_Grupo_2 ON CTA_Grupos_2.codigo= PGC_Grupo_2.codigo" +
" LEFT JOIN CTA_PlanGeneralContable AS PGC_Grupo_3 ON CTA_Grupos_3.codigo= PGC_Grupo_3.codigo" +
" LEFT JOIN CTA_PlanGeneralContable AS PGC_Grupo_4 ON CTA_Grupos_4.codigo= PGC_Grupo_4.codigo" +
" WHERE" +
" (not CTA_InformesContablesLineaDesglose.idGrupo_1 is null) or" +
" (not CTA_InformesContablesLineaDesglose.idGrupo_2 is null) or" +
" (not CTA_InformesContablesLineaDesglose.idGrupo_3 is null) or" +
" (not CTA_InformesContablesLineaDesglose.idGrupo_4 is null)" +
" " +
"END " +

"IF exists" +
"(" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.COLUMNS" +
" WHERE COLUMN_NAME='idGrupo_1' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose'" +
")" +
"BEGIN" +
" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_Grupos_1]" +

" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP COLUMN [idGrupo_1]" +
" " +
"END " +

"IF exists" +
"(" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.COLUMNS" +
" WHERE COLUMN_NAME='idGrupo_2' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose'" +
")" +
"BEGIN" +
" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_Grupos_2]" +

" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP COLUMN [idGrupo_2]" +
" " +
"END " +

"IF exists" +
"(" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.COLUMNS" +
" WHERE COLUMN_NAME='idGrupo_3' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose'" +
")" +
"BEGIN" +
" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_Grupos_3]" +

" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP COLUMN [idGrupo_3]" +
" " +
"END " +

"IF exists" +
"(" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.COLUMNS" +
" WHERE COLUMN_NAME='idGrupo_4' AND TABLE_NAME = 'CTA_InformesContablesLineaDesglose'" +
")" +
"BEGIN" +
" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP CONSTRAINT[FK_CTA_InformesContablesLineaDesglose_CTA_Grupos_4]" +

" ALTER TABLE CTA_InformesContablesLineaDesglose" +
" DROP COLUMN [idGrupo_4]" +
" " +
"END" +

" IF exists" +
" (" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.TABLES" +
" WHERE TABLE_NAME = 'CTA_Grupos_1'" +
" )" +
" BEGIN" +
" DROP TABLE CTA_Grupos_1" +
" END" +
" " +

" IF exists" +
" (" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.TABLES" +
" WHERE TABLE_NAME = 'CTA_Grupos_2'" +
" )" +
" BEGIN" +
" DROP TABLE CTA_Grupos_2" +
" END" +
" " +

" IF exists" +
" (" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.TABLES" +
" WHERE TABLE_NAME = 'CTA_Grupos_3'" +
" )" +
" BEGIN" +
" DROP TABLE CTA_Grupos_3" +
" END" +
" " +

" IF exists" +
" (" +
" SELECT *" +
" FROM INFORMATION_SCHEMA.TABLES" +
" WHERE TABLE_NAME = 'CTA_Grupos_4'" +
" )" +
" BEGIN" +
" DROP TABLE CTA_Grupos_4" +
" END " +

"IF exists" +
"(" +
" SELECT *" +
" FROM PRV_Opciones" +
" WHERE opcion = 'CTA_GRUPO_1'" +
")" +
"BEGIN" +
" DELETE FROM GEN_Configuracion_CampoCodigo WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_Opciones WHERE opcion='CTA_GRUPO_1'" +
" DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTA_GRUPO_1'" +
" " +
"END" +
" " +
"IF exists" +
"(" +
" SELECT *" +
" FROM PRV_Opciones" +
" WHERE opcion = 'CTA_GRUPO_2'" +
")" +
"BEGIN" +
" DELETE FROM GEN_Configuracion_CampoCodigo WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_Opciones WHERE opcion='CTA_GRUPO_2'" +
" DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTA_GRUPO_2'" +
" " +
"END" +
" " +
"IF exists" +
"(" +
" SELECT *" +
" FROM PRV_Opciones" +
" WHERE opcion = 'CTA_GRUPO_3'" +
")" +
"BEGIN" +
" DELETE FROM GEN_Configuracion_CampoCodigo WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_Opciones WHERE opcion='CTA_GRUPO_3'" +
" DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTA_GRUPO_3'" +
" " +
"END" +
" " +
"IF exists" +
"(" +
" SELECT *" +
" FROM PRV_Opciones" +
" WHERE opcion = 'CTA_GRUPO_4'" +
")" +
"BEGIN" +
" DELETE FROM GEN_Configuracion_CampoCodigo WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_Opciones WHERE opcion='CTA_GRUPO_4'" +
" DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTA_GRUPO_4'" +
" " +
"END " +

"";
    }
}
