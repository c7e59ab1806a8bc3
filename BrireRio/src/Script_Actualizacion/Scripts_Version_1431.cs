using BrireRio.Script_Actualizacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal and stateless apart from its static fields. Each block sets descripcionAMostrar and
    /// all four title columns of PRV_OpcionesDetalle to one text; for CRM_INFORMES_VENTAS,
    /// 'Informes de ventas' appears five times. Each block also sets
    /// camposMostrar_TituloMantenimiento to NULL. The guard's equality test follows the opcion
    /// column's collation, so under a case-insensitive collation a differently cased key would also
    /// count as present. The batch opens no transaction of its own. Whether a failing insert undoes
    /// the earlier rows of its block therefore depends on the transaction it is run under.
    /// </summary>
    class Scripts_Version_1431
    {
        /// <summary>
        /// Empty; with every member static, creating an instance has no effect on the values it
        /// exposes.
        /// </summary>
        public Scripts_Version_1431()
        {

        }

        public static Version G_VRS_VERSION = new System.Version("1.4.3.1");
        /// <summary>
        /// Numeric form of the version, so steps can be ordered as plain integers (1428 &lt; 1429
        /// &lt; 1430 &lt; 1431).
        /// </summary>
        public static Int64 G_LNG_VERSION = 1431;
        /// <summary>
        /// Zero, as in the other version classes. Nothing in this class reads it, so what the value
        /// selects is decided by the code that consumes these fields, not by the script text.
        /// </summary>
        public static int G_INT_TIPO = 0; /* Tipo 0 : Metodo nuevo | Tipo 1 : Scripts sql */
        /// <summary>
        /// Each block checks only PRV_Opciones for the option key. PRV_OpcionesDetalle and
        /// PRV_Opcion_Objeto_Permiso are written only in the same block, so the three tables stay
        /// in step only while nothing else inserts one of them alone. If the PRV_Opciones row
        /// exists, the whole block is skipped on a rerun. If a detail or permission row exists
        /// without it, that row is inserted again. Every option gets permission ids 1 to 9, nine
        /// rows each, all with NULL idObjeto and opcionPadre and mostrar = 1. Adding an option
        /// means copying a whole block, with its key in the guard and in all eleven inserts.
        /// </summary>
        public static String G_STR_SCRIPT = @"
            IF not exists 
            (
                SELECT* 
                FROM PRV_Opciones
                WHERE opcion = 'CRM_INFORMES'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_INFORMES','Informes','Informes','Informes','Informes', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_INFORMES','Selsaro_CRM','Informes',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES',9, NULL,NULL,1)
            END


            IF not exists 
            (
                SELECT* 
                FROM PRV_Opciones
                WHERE opcion = 'CRM_INFORMES_ALTASCONVERSIONES'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_INFORMES_ALTASCONVERSIONES','Informes de Altas/Conversiones','Informes de Altas/Conversiones','Informes de Altas/Conversiones','Informes de Altas/Conversiones', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_INFORMES_ALTASCONVERSIONES','Selsaro_CRM','Informes de Altas/Conversiones',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_ALTASCONVERSIONES',9, NULL,NULL,1)
            END


            IF not exists 
            (
                    SELECT* 
                    FROM PRV_Opciones
                    WHERE opcion = 'CRM_INFORMES_TRANSACCIONES'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_INFORMES_TRANSACCIONES','Informes de transacciones','Informes de transacciones','Informes de transacciones','Informes de transacciones', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_INFORMES_TRANSACCIONES','Selsaro_CRM','Informes de transacciones',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_TRANSACCIONES',9, NULL,NULL,1)

            END


            IF not exists 
            (
                    SELECT* 
                    FROM PRV_Opciones
                    WHERE opcion = 'CRM_INFORMES_VENTAS'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_INFORMES_VENTAS','Informes de ventas','Informes de ventas','Informes de ventas','Informes de ventas', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_INFORMES_VENTAS','Selsaro_CRM','Informes de ventas',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_INFORMES_VENTAS',9, NULL,NULL,1)

            END
";
    }
}
