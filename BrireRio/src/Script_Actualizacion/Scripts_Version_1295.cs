/*
 * Renames the MAE_TESORERIA and MAE_TESORERIA_AUX_1 options from the label Tesorerias to
 * Tesoreria. The change covers seven tables: the option, detail, main tree and client availability
 * tables, and their _USR_Usuarios counterparts.
 */
using System;
namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1295
    {
        /// <summary>
        /// Same version as a number: the parts 1, 2, 9 and 5 joined give 1295.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.2.9.5");
        public static long G_LNG_VERSION = 1295;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Only MAE_TESORERIA's current label in PRV_Opciones is tested, and the AUX_1 updates
        /// depend on that same check. Once the first UPDATE runs, the whole block is skipped on
        /// later runs. Each option's validacion value goes unchanged to both its PRV_ArbolPrincipal
        /// row and its PRV_ArbolPrincipal_USR_Usuarios rows, and the two options get different
        /// values. The client availability descriptions differ per option, while the other labels
        /// are the same text.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists
( SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'MAE_TESORERIA'
        AND descripcionAMostrar='Tesorerias')
BEGIN
  UPDATE PRV_Opciones 
  SET descripcionAMostrar='Tesoreria'
  WHERE opcion='MAE_TESORERIA'

  UPDATE PRV_OpcionesDetalle 
  SET descripcion_TituloListado='Tesoreria',descripcion_TituloMantenimiento='Tesoreria',descripcion_Plural='Tesoreria',descripcion_Singular='Tesoreria' 
  WHERE opcion='MAE_TESORERIA'

  UPDATE PRV_ArbolPrincipal  
  SET descripcion='Tesoreria',validacion='1WHQyg7Quu9cU+QIyyKQLXpdkRL1PdlRHSQUOOf8FCY='
  WHERE opcion = 'MAE_TESORERIA'

  UPDATE PRV_OpcionesDisponiblesParaCliente 
  SET descripcion='Gestión de la tesorería'
  WHERE opcion='MAE_TESORERIA'

  UPDATE PRV_Opciones_USR_Usuarios 
  SET descripcionAMostrar='Tesoreria'
  WHERE opcion='MAE_TESORERIA'

  UPDATE PRV_OpcionesDetalle_USR_Usuarios 
  SET descripcion_TituloListado='Tesoreria',descripcion_TituloMantenimiento='Tesoreria',descripcion_Plural='Tesoreria',descripcion_Singular='Tesoreria' 
  WHERE opcion='MAE_TESORERIA'

  UPDATE PRV_ArbolPrincipal_USR_Usuarios  
  SET descripcion='Tesoreria',validacion='1WHQyg7Quu9cU+QIyyKQLXpdkRL1PdlRHSQUOOf8FCY='
  WHERE opcion = 'MAE_TESORERIA'

  UPDATE PRV_Opciones 
  SET descripcionAMostrar='Tesoreria'
  WHERE opcion='MAE_TESORERIA_AUX_1'

  UPDATE PRV_OpcionesDetalle 
  SET descripcion_TituloListado='Tesoreria',descripcion_TituloMantenimiento='Tesoreria',descripcion_Plural='Tesoreria',descripcion_Singular='Tesoreria' 
  WHERE opcion='MAE_TESORERIA_AUX_1'

  UPDATE PRV_ArbolPrincipal  
  SET descripcion='Tesoreria',validacion='SQlbxuyK6ekjT6d8i0678KaQRHt00ncR4q70gaAyRJc='
  WHERE opcion = 'MAE_TESORERIA_AUX_1'

  UPDATE PRV_OpcionesDisponiblesParaCliente 
  SET descripcion='Gestión de la tesorería (control de gastos)'
  WHERE opcion='MAE_TESORERIA_AUX_1'

  UPDATE PRV_Opciones_USR_Usuarios 
  SET descripcionAMostrar='Tesoreria'
  WHERE opcion='MAE_TESORERIA_AUX_1'

  UPDATE PRV_OpcionesDetalle_USR_Usuarios 
  SET descripcion_TituloListado='Tesoreria',descripcion_TituloMantenimiento='Tesoreria',descripcion_Plural='Tesoreria',descripcion_Singular='Tesoreria' 
  WHERE opcion='MAE_TESORERIA_AUX_1'

  UPDATE PRV_ArbolPrincipal_USR_Usuarios  
  SET descripcion='Tesoreria',validacion='SQlbxuyK6ekjT6d8i0678KaQRHt00ncR4q70gaAyRJc='
  WHERE opcion = 'MAE_TESORERIA_AUX_1'
END  ";
    }
}
