using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1194
    {
        public static Version G_VRS_VERSION = new Version("1.1.9.4");
        public static Int64 G_LNG_VERSION = 1194;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each option block runs only while the option still has a PRV_Opciones row. Rows for that
        /// option left in the other tables after the PRV_Opciones row is gone are not touched by
        /// this batch.
        /// </summary>
        public static string G_STR_SCRIPT = "" +

            " IF exists " +
            " ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTP_LIQUIDACION' ) " +
            " BEGIN " +
                 " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_Opciones WHERE opcion='CTP_LIQUIDACION'" +
                 " DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_LIQUIDACION'" +
             " END " +

             " IF exists " +
             " ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTP_PROPUESTA' ) " +
             " BEGIN " +
                 " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_Opciones WHERE opcion='CTP_PROPUESTA'" +
                 " DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_PROPUESTA'" +
             " END " +
                " " +
                " IF exists " +
                " ( " +
                " SELECT * " +
                " FROM INFORMATION_SCHEMA.TABLES " +
                " WHERE TABLE_NAME = 'CTP_Propuestas' " +
                " ) " +
                " BEGIN " +
                " DROP TABLE CTP_Propuestas " +
                " END " +

                " IF exists " +
                " ( " +
                " SELECT * " +
                " FROM INFORMATION_SCHEMA.TABLES " +
                " WHERE TABLE_NAME = 'CTP_Liquidaciones_Pagos' " +
                " ) " +
                " BEGIN " +
                " DROP TABLE CTP_Liquidaciones_Pagos " +
                " END " +

                " IF exists " +
                " ( " +
                " SELECT * " +
                " FROM INFORMATION_SCHEMA.TABLES " +
                " WHERE TABLE_NAME = 'CTP_Liquidaciones_Gastos' " +
                " ) " +
                " BEGIN " +
                " DROP TABLE CTP_Liquidaciones_Gastos " +
                " END " +

                " IF exists " +
                " ( " +
                " SELECT * " +
                " FROM INFORMATION_SCHEMA.TABLES " +
                " WHERE TABLE_NAME = 'CTP_Liquidaciones' " +
                " ) " +
                " BEGIN " +
                " DROP TABLE CTP_Liquidaciones " +
                " END " +
            "";
    }

}
