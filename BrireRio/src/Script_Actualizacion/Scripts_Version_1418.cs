using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds the update script for version 1.4.1.8. The script adds the ERP configuration and
    /// general-variables options only when PRV_Opciones lacks them, so running it again changes
    /// nothing.
    /// </summary>
    class Scripts_Version_1418
    {
        #region Variables Globales

            #region Version

                /// <summary>
                /// This has to match G_LNG_VERSION. Here 1, 4, 1, 8 concatenates to 1418, and a
                /// mismatch would tie the script to the wrong version.
                /// </summary>
                public static Version G_VRS_VERSION = new Version(1, 4, 1, 8);

                /// <summary>
                ///     Tiene que ser las tres primeros dígitos del número de la versión concatenada:
                ///         Version:  1.0.2.7
                ///         NO: 1.0.2       <---- En caso de subir en el ejemplo a la versión 1.0.2.11 estaria mal", 15 estaria bien este valor
                ///         NO: 1.0.2.7     <---- En caso de subir en el ejemplo a la versión 1.0.2.11 estaria mal", 117 estaria bien este valor
                ///         SI: 1.0.2.7     <---- En caso de subir en el ejemplo a la versión 1.0.2.11 estaria mal", 127 estaria bien este valor
                /// </summary>
                public static long G_LNG_VERSION = 1418;
                    /// <summary>
                    /// Si es 0: es la normal
                    /// Si es 1: es la que tiene que pasar siempre el G_STR_SCRIPT_S sin comprobar nada
                    /// Si es 2: es la que tiene que pasar siempre el G_STR_SCRIPT_V sin comprobar nada
                    /// </summary>
                    public static int G_INT_TIPO = 0;

            #endregion Version

            #region Scripts

                    /// <summary>
                    ///  NOTA: No hay que hacer nada
                    /// </summary>

                    public static string G_STR_SCRIPT = @"IF not exists
            (
                SELECT * 
                FROM PRV_Opciones
                WHERE opcion = 'ERP_CONFIGURACION'
            )
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('ERP_CONFIGURACION','Configuración ERP','Configuración ERP','Configuración ERP','Configuración ERP', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('ERP_CONFIGURACION','Selsaro_General','Configuración ERP',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_CONFIGURACION',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_CONFIGURACION',6, NULL,NULL,1)
            END

            IF not exists
            (
                SELECT * 
                FROM PRV_Opciones
                WHERE opcion = 'ERP_VARIABLESGENERALES'
            )
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('ERP_VARIABLESGENERALES','Variables generales','Variables generales','Variables generales','Variables generales', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('ERP_VARIABLESGENERALES','Selsaro_General','Variables generales',0,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_VARIABLESGENERALES',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_VARIABLESGENERALES',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_VARIABLESGENERALES',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_VARIABLESGENERALES',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_VARIABLESGENERALES',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_VARIABLESGENERALES',8, NULL,NULL,1)
            END";

                    #endregion Scripts
        #endregion Variables Globales
    }
}
