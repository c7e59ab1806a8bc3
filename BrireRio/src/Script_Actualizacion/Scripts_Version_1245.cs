/*
 * Holds a versioned T-SQL update script as static data, together with its version object, the same
 * version as a number and a type value. The script shortens a product label in display
 * descriptions and renames a configuration option's captions across the product, tree, user-tree,
 * option and option-detail tables. Each UPDATE sits inside an IF EXISTS that tests the same
 * condition the UPDATE filters on. Once the new text is in place, no old value matches, so running
 * the script again changes nothing.
 */
using Selsaro_Aplicacion;
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1245
    {
        public Scripts_Version_1245() { }


        /// <summary>
        /// Four-part version that this script belongs to.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.2.4.5");
        public static Int64 G_LNG_VERSION = 1245;
        public static int G_INT_TIPO = 0;


        /// <summary>
        /// Both tree-table updates set the same validacion string along with the caption. In
        /// PRV_OpcionesDetalle only descripcion_TituloListado is matched, yet all four title
        /// columns are overwritten, whatever they held.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF exists
(
	SELECT *
	FROM PRV_Productos
	WHERE descripcion = 'Kairos Pro'
)
BEGIN
	UPDATE PRV_Productos SET descripcion='Kairos' WHERE descripcion='Kairos Pro'
END

IF exists
(
	SELECT *
	FROM PRV_ArbolPrincipal
	WHERE descripcion = 'Kairos Pro'
)
BEGIN
	UPDATE PRV_ArbolPrincipal SET descripcion='Kairos' WHERE descripcion='Kairos Pro'
END

IF exists
(
	SELECT *
	FROM PRV_ArbolPrincipal_USR_Usuarios
	WHERE descripcion = 'Kairos Pro'
)
BEGIN
	UPDATE PRV_ArbolPrincipal_USR_Usuarios SET descripcion='Kairos' WHERE descripcion='Kairos Pro'
END

IF exists
(
	SELECT *
	FROM PRV_OpcionesDisponiblesParaCliente
	WHERE opcion = 'KRS_CONFIGURACIONGENERAL' and descripcion='Configuraciones generales'
)
BEGIN
	UPDATE PRV_OpcionesDisponiblesParaCliente SET descripcion='Configuración Kairos' WHERE opcion='KRS_CONFIGURACIONGENERAL' and descripcion='Configuraciones generales'
END

IF exists
(
	SELECT *
	FROM PRV_ArbolPrincipal
	WHERE descripcion = 'Configuración' and opcion='KRS_CONFIGURACIONGENERAL'
)
BEGIN
	UPDATE PRV_ArbolPrincipal SET descripcion='Configuración Kairos',validacion='CkTAPx1yrb+sWOdsnoalmk856hT0NxT4HXgZ8RFAtv5zdmTv6Hsx7erzU2SmjrBnIMAVEdrT5WIAiwVMW2ai6g==' WHERE descripcion='Configuración' and  opcion='KRS_CONFIGURACIONGENERAL'
END

IF exists
(
	SELECT *
	FROM PRV_ArbolPrincipal_USR_Usuarios
	WHERE descripcion = 'Configuración' and opcion='KRS_CONFIGURACIONGENERAL'
)
BEGIN
	UPDATE PRV_ArbolPrincipal_USR_Usuarios SET descripcion='Configuración Kairos',validacion='CkTAPx1yrb+sWOdsnoalmk856hT0NxT4HXgZ8RFAtv5zdmTv6Hsx7erzU2SmjrBnIMAVEdrT5WIAiwVMW2ai6g==' WHERE opcion='KRS_CONFIGURACIONGENERAL' and  descripcion='Configuración'
END

IF exists
(
	SELECT *
	FROM PRV_Opciones
	WHERE descripcionAMostrar = 'Configuración' and opcion='KRS_CONFIGURACIONGENERAL'
)
BEGIN
	UPDATE PRV_Opciones SET descripcionAMostrar='Configuración Kairos' WHERE descripcionAMostrar='Configuración' and opcion='KRS_CONFIGURACIONGENERAL'
END

IF exists
(
	SELECT *
	FROM PRV_OpcionesDetalle
	WHERE descripcion_TituloListado = 'Configuración' and opcion='KRS_CONFIGURACIONGENERAL'
)
BEGIN
	UPDATE PRV_OpcionesDetalle SET descripcion_TituloListado='Configuración Kairos',descripcion_TituloMantenimiento='Configuración Kairos',descripcion_Plural='Configuración Kairos',descripcion_Singular='Configuración Kairos' WHERE descripcion_TituloListado='Configuración' and opcion='KRS_CONFIGURACIONGENERAL'
END
";

    }
}
