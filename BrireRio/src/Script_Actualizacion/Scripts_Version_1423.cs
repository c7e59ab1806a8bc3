/*
 * Holds SQL that registers HRM_CONTRATO_CLIENTE in three tables. Its titles and singular and
 * plural names go to PRV_OpcionesDetalle, the option goes to PRV_Opciones with mostrable_Arbol 0,
 * and one row per permission id goes to PRV_Opcion_Objeto_Permiso.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade script for version 1.4.2.3. It registers the HRM_CONTRATO_CLIENTE option under
    /// Selsaro_Maestros.
    /// </summary>
    class Scripts_Version_1423
    {
        /// <summary>
        /// Empty constructor; every field is static and is read without an instance.
        /// </summary>
        public Scripts_Version_1423()
        { }

        /// <summary>
        /// Matches G_LNG_VERSION 1423 once the dots are removed.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.3");   // Versión del script
        public static long G_LNG_VERSION = 1423;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The guard looks only at PRV_Opciones, even though the first insert goes to
        /// PRV_OpcionesDetalle. All three tables are written in one block. Seven permission rows
        /// are inserted, ids 1 to 6 and 8; id 7 is not granted. GETDATE() stamps fechaCreacion with
        /// the server time at the moment the script runs.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
		        (
                     SELECT* 
                     FROM PRV_Opciones
                     WHERE opcion = 'HRM_CONTRATO_CLIENTE'
                )
	                 
                BEGIN
                    INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('HRM_CONTRATO_CLIENTE','Contratos','Contrato','Contratos','Contrato', null)
                    INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('HRM_CONTRATO_CLIENTE','Selsaro_Maestros','Contratos',0,GETDATE())
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',1, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',2, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',3, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',4, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',5, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',6, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('HRM_CONTRATO_CLIENTE',8, NULL,NULL,1)
                END";
    }
}
