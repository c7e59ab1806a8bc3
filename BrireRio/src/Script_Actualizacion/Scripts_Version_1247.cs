using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1247
    {
        public Scripts_Version_1247()
        {
        }

        public static Version G_VRS_VERSION = new Version("1.2.4.7");
        public static long G_LNG_VERSION = 1247;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The per-user table is updated for every row that still has the old description, not for
        /// a single user. In PRV_OpcionesDetalle all four caption columns get the new text, but
        /// only descripcion_TituloListado is tested. A row whose listing title already reads
        /// 'Perfil de horas extras' while its singular caption is still old is not touched. Every
        /// fragment begins and ends with a space, so joining them never fuses keywords.
        /// </summary>
        public static String G_STR_SCRIPT = " IF exists "+
                                            " ( " +
                                            " SELECT * " +
                                            " FROM PRV_ArbolPrincipal " +
                                            " WHERE descripcion = 'Horas Extras Perfil (Kairos)' and opcion='KRS_HORASEXTRASCABECERA'  " +
                                            " ) " +
                                            " BEGIN " +
                                            " UPDATE PRV_ArbolPrincipal SET orden=42,descripcion='Perfil de horas extras',validacion='QmqDpvX9fpRyBI69xnKrOdKN/FgMaVSbtjcvSz5jyfKPzKSKmte+WiH/uFdHgYs18JD/j47QTyeJTaMn+pyWwg==' WHERE descripcion='Horas Extras Perfil (Kairos)' and opcion='KRS_HORASEXTRASCABECERA' " +
                                            " END " +


                                            " IF exists " +
                                            " ( " +
                                            " SELECT * " +
                                            " FROM PRV_ArbolPrincipal_USR_Usuarios " +
                                            " WHERE descripcion = 'Horas Extras Perfil (Kairos)' and opcion='KRS_HORASEXTRASCABECERA' " +
                                            " ) " +
                                            " BEGIN " +
                                            " UPDATE PRV_ArbolPrincipal_USR_Usuarios SET orden=42,descripcion='Perfil de horas extras',validacion='QmqDpvX9fpRyBI69xnKrOdKN/FgMaVSbtjcvSz5jyfKPzKSKmte+WiH/uFdHgYs18JD/j47QTyeJTaMn+pyWwg==' WHERE opcion='KRS_HORASEXTRASCABECERA' and descripcion='Horas Extras Perfil (Kairos)' " +
                                            " END " +


                                            " IF exists " +
                                            " ( " +
                                            " SELECT * " +
                                            " FROM PRV_Opciones " +
                                            " WHERE descripcionAMostrar = 'Horas extras cabecera' and opcion='KRS_HORASEXTRASCABECERA'  " +
                                            " ) " +
                                            " BEGIN " +
                                            " UPDATE PRV_Opciones SET descripcionAMostrar='Perfil de horas extras' WHERE descripcionAMostrar='Horas extras cabecera' and opcion='KRS_HORASEXTRASCABECERA' " +
                                            " END " +

                                            " IF exists " +
                                            " ( " +
                                            " SELECT * " +
                                            " FROM PRV_OpcionesDetalle " +
                                            " WHERE descripcion_TituloListado = 'Horas extras cabecera' and opcion='KRS_HORASEXTRASCABECERA'  " +
                                            " ) " +
                                            " BEGIN " +
                                            " UPDATE PRV_OpcionesDetalle SET descripcion_TituloListado='Perfil de horas extras',descripcion_TituloMantenimiento='Perfil de horas extras',descripcion_Plural='Perfil de horas extras',descripcion_Singular='Perfil de horas extras' WHERE descripcion_TituloListado='Horas extras cabecera' and opcion='KRS_HORASEXTRASCABECERA' " +
                                            " END ";
    }
}
