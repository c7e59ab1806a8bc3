using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1370
    {
        public Scripts_Version_1370()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.3.7.0");
        public static long G_LNG_VERSION = 1370;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The guard matches only while the detail row still has 'Tesoreria' as its maintenance
        /// title. The first run overwrites that title, so a second run finds no match and changes
        /// nothing.
        /// </summary>
        public static string G_STR_SCRIPT =
@"
IF exists ( SELECT * FROM PRV_OpcionesDetalle WHERE opcion = 'MAE_PIEIMPRESION' AND descripcion_TituloMantenimiento='Tesoreria')
BEGIN
 UPDATE PRV_Opciones SET descripcionAMostrar='Pie de impresión' WHERE opcion='MAE_PIEIMPRESION'
 UPDATE PRV_OpcionesDetalle SET descripcion_TituloListado='Pie de impresión',descripcion_TituloMantenimiento='Pie de impresión',descripcion_Plural='Pie de impresión',descripcion_Singular='Pie de impresión' 
 WHERE opcion='MAE_PIEIMPRESION'
 UPDATE PRV_ArbolPrincipal SET descripcion='Pie de impresión',validacion='dvUxb+zCW5X2uj/RWCE5lKXGvu4lqJRQB4KUpVcj6LJ27hsvReWtbRDqxUhxLgMt' WHERE opcion = 'MAE_PIEIMPRESION'
 UPDATE PRV_OpcionesDisponiblesParaCliente SET descripcion='Gestión del pie de impresión' WHERE opcion='MAE_PIEIMPRESION'


 UPDATE PRV_Opciones_USR_Usuarios SET descripcionAMostrar='Pie de impresión' WHERE opcion='MAE_PIEIMPRESION'
 UPDATE PRV_OpcionesDetalle_USR_Usuarios SET descripcion_TituloListado='Pie de impresión',descripcion_TituloMantenimiento='Pie de impresión',descripcion_Plural='Pie de impresión',descripcion_Singular='Pie de impresión' 
 WHERE opcion='MAE_PIEIMPRESION'
 UPDATE PRV_ArbolPrincipal_USR_Usuarios SET descripcion='Pie de impresión',validacion='dvUxb+zCW5X2uj/RWCE5lKXGvu4lqJRQB4KUpVcj6LJ27hsvReWtbRDqxUhxLgMt' WHERE opcion = 'MAE_PIEIMPRESION'
END 

";
    }
}
