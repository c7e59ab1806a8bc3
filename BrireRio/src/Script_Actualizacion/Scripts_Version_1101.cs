using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   public class Scripts_Version_1101 {
       public Scripts_Version_1101() {
       }
        public static System.Version G_VRS_VERSION = new System.Version("1.1.0.1");
        public static Int64 G_LNG_VERSION = 1101;

        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The deleted option is spelled with an underscore between CONFIGURACIONES and EMAILS.
        /// KRS_CONFIGURACIONESEMAILS, which version 1100 inserts, is therefore left untouched.
        /// Deletes clear the user and tree tables first and PRV_Opciones and PRV_OpcionesDetalle
        /// last. Both new columns are varchar(50) NULL, so existing rows simply get NULL.
        /// </summary>
        public static string G_STR_SCRIPT =
        "IF exists ( " +
        "SELECT * " +
        "FROM PRV_Opciones " +
        "WHERE opcion = 'KRS_CONFIGURACIONES_EMAILS' " +
        ") " +
        "BEGIN " +
        " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " DELETE FROM PRV_ArbolPrincipal WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " DELETE FROM PRV_Opciones WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " DELETE FROM PRV_OpcionesDetalle WHERE opcion='KRS_CONFIGURACIONES_EMAILS' " +
        " END " +

        " IF not exists ( " +
        "    SELECT * " +
        "    FROM INFORMATION_SCHEMA.COLUMNS " +
        "    WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'GEN_ConfiguracionesEmails' " +
        ") BEGIN " +
        " ALTER TABLE [GEN_ConfiguracionesEmails]ADD[descripcion] varchar(50) NULL " +
        "END" +

        " IF not exists ( " +
        "    SELECT * " +
        "    FROM INFORMATION_SCHEMA.COLUMNS " +
        "    WHERE COLUMN_NAME='nombreAMostrar' AND TABLE_NAME = 'GEN_ConfiguracionesEmails' " +
        ") BEGIN " +
        " ALTER TABLE [GEN_ConfiguracionesEmails]ADD[nombreAMostrar] varchar(50) NULL " +
        "END " ;
    }
}
