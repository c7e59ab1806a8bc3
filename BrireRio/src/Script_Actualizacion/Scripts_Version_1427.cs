/*
 * Holds SQL that repairs the CRM action options in the privilege tables, in three stages. First it
 * resets the singular and maintenance titles of CRM_ACCIONES to 'Acción'. Next it deletes
 * CRM_AccionesCabecera and CRM_AccionesLineas from PRV_Opcion_Objeto_Permiso, PRV_Opciones and
 * PRV_OpcionesDetalle. Finally it creates CRM_ACCIONES, CRM_ACCIONESCABECERA and
 * CRM_ACCIONESLINEAS wherever PRV_Opciones lacks them. Each creation writes a detail row, an
 * option row under Selsaro_CRM with mostrable_Arbol 1, and nine permission rows. The deletes run
 * first, so names they remove can be written again within the same run.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Scripts_Version_1423 and Scripts_Version_1424 grant permission ids 1 to 6 and 8; each option
    /// created here gets ids 1 through 9, including 7. The creation guards test PRV_Opciones only,
    /// while the repair and delete guards test PRV_OpcionesDetalle. A leftover row that exists only
    /// in PRV_Opciones or the permission table, with no detail row, is therefore not deleted.
    /// </summary>
    class Scripts_Version_1427
    {
        /// <summary>
        /// Empty constructor; all script data lives in static fields that are read without an
        /// instance.
        /// </summary>
        public Scripts_Version_1427()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.7");   // Versión del script
        public static long G_LNG_VERSION = 1427;   // Versión del script
        /// <summary>
        /// Zero, the same value as in Scripts_Version_1419 through Scripts_Version_1426.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The existence checks use COLLATE Latin1_General_CS_AS, so they match only the exact case
        /// given; a row named 'CRM_ACCIONESCABECERA' does not trigger the delete of
        /// 'CRM_AccionesCabecera'. The UPDATE and DELETE statements carry no COLLATE, so they
        /// compare using the column's own collation. If that collation ignores case, deleting
        /// CRM_AccionesCabecera also removes CRM_ACCIONESCABECERA, which the creation block below
        /// then inserts again. Deletes run in the reverse of insert order: permissions first,
        /// detail row last. The UPDATE rewrites the same two values on every run while the detail
        /// row exists.
        /// </summary>
        public static string G_STR_SCRIPT = @"
            /* Si existe actualizo el mal creado */
            IF exists 
            (
                SELECT* 
                FROM PRV_OpcionesDetalle
                WHERE opcion = 'CRM_ACCIONES'
                COLLATE Latin1_General_CS_AS
            )
                
            BEGIN
                UPDATE PRV_OpcionesDetalle
                SET descripcion_TituloMantenimiento = 'Acción',
                    descripcion_Singular = 'Acción'
                WHERE opcion = 'CRM_ACCIONES'
            END

            /* Elimino registros mal creados */
            IF exists ( SELECT * FROM PRV_OpcionesDetalle WHERE opcion = 'CRM_AccionesCabecera' COLLATE Latin1_General_CS_AS )
            BEGIN
                DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion = 'CRM_AccionesCabecera'
                DELETE FROM PRV_Opciones WHERE opcion = 'CRM_AccionesCabecera'
                DELETE FROM PRV_OpcionesDetalle WHERE opcion = 'CRM_AccionesCabecera'
            END

            IF exists ( SELECT * FROM PRV_OpcionesDetalle WHERE opcion = 'CRM_AccionesLineas' COLLATE Latin1_General_CS_AS )
            BEGIN
                DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion = 'CRM_AccionesLineas'
                DELETE FROM PRV_Opciones WHERE opcion = 'CRM_AccionesLineas'
                DELETE FROM PRV_OpcionesDetalle WHERE opcion = 'CRM_AccionesLineas'
            END

            /* Creo CRM_ACCIONES si no existe*/
            IF not exists 
            (
                SELECT* 
                FROM PRV_Opciones
                WHERE opcion = 'CRM_ACCIONES'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_ACCIONES','Acciones','Acción','Acciones','Acción', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_ACCIONES','Selsaro_CRM','Acciones',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONES',9, NULL,NULL,1)
            END

            
            /* Creo CRM_ACCIONESCABECERA */
            IF not exists 
            (
                SELECT* 
                FROM PRV_Opciones
                WHERE opcion = 'CRM_ACCIONESCABECERA'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_ACCIONESCABECERA','Acciones Cabeceras','Acción Cabecera','Acciones Cabeceras','Acción Cabecera', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_ACCIONESCABECERA','Selsaro_CRM','Acciones Cabeceras',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESCABECERA',9, NULL,NULL,1)
            END

            /* Creo CRM_ACCIONESLINEAS*/
            IF not exists 
            (
                SELECT* 
                FROM PRV_Opciones
                WHERE opcion = 'CRM_ACCIONESLINEAS'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_ACCIONESLINEAS','Acciones Lineas','Acción Linea','Acciones Lineas','Acción', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_ACCIONESLINEAS','Selsaro_CRM','Acciones Lineas',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CRM_ACCIONESLINEAS',9, NULL,NULL,1)
            END";
    }
}
