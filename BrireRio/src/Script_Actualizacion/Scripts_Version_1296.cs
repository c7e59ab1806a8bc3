using System;
namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1296
    {
        public static Version G_VRS_VERSION = new Version("1.2.9.6");
        public static long G_LNG_VERSION = 1296;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The guard matches on the old label, so once the first UPDATE renames it in PRV_Opciones,
        /// later runs do nothing. If that label was never stored, none of the updates run. The same
        /// validacion value is written to the PRV_ArbolPrincipal row and to its
        /// PRV_ArbolPrincipal_USR_Usuarios rows.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists
( SELECT *
  FROM PRV_Opciones
  WHERE opcion = 'MAE_PIEIMPRESION'
        AND descripcionAMostrar='Pies de impresión')
BEGIN
  UPDATE PRV_Opciones 
  SET descripcionAMostrar='Pie de impresión'
  WHERE opcion='MAE_PIEIMPRESION'

  UPDATE PRV_OpcionesDetalle 
  SET descripcion_TituloListado='Pie de impresión',descripcion_TituloMantenimiento='Pie de impresión',descripcion_Plural='Pie de impresión',descripcion_Singular='Pie de impresión' 
  WHERE opcion='MAE_PIEIMPRESION'

  UPDATE PRV_ArbolPrincipal  
  SET descripcion='Pie de impresión',validacion='dvUxb+zCW5X2uj/RWCE5lKXGvu4lqJRQB4KUpVcj6LJ27hsvReWtbRDqxUhxLgMt'
  WHERE opcion = 'MAE_PIEIMPRESION'

  UPDATE PRV_OpcionesDisponiblesParaCliente 
  SET descripcion='Gestión del pie de impresión'
  WHERE opcion='MAE_PIEIMPRESION'

  UPDATE PRV_Opciones_USR_Usuarios 
  SET descripcionAMostrar='Pie de impresión'
  WHERE opcion='MAE_PIEIMPRESION'

  UPDATE PRV_OpcionesDetalle_USR_Usuarios 
  SET descripcion_TituloListado='Pie de impresión',descripcion_TituloMantenimiento='Pie de impresión',descripcion_Plural='Pie de impresión',descripcion_Singular='Pie de impresión' 
  WHERE opcion='MAE_PIEIMPRESION'

  UPDATE PRV_ArbolPrincipal_USR_Usuarios  
  SET descripcion='Pie de impresión',validacion='dvUxb+zCW5X2uj/RWCE5lKXGvu4lqJRQB4KUpVcj6LJ27hsvReWtbRDqxUhxLgMt'
  WHERE opcion = 'MAE_PIEIMPRESION'
  
END  ";
    }
}
