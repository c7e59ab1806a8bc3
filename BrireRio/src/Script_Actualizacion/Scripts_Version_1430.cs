using BrireRio.Script_Actualizacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Same shape as the neighbouring version classes: internal, static fields only, no behaviour.
    /// </summary>
    class Scripts_Version_1430
    {
        /// <summary>
        /// Empty; every member is static, so an instance carries nothing.
        /// </summary>
        public Scripts_Version_1430()
        {

        }

        /// <summary>
        /// Parses to Major 1, Minor 4, Build 3, Revision 0; it is kept in step with G_LNG_VERSION
        /// by hand.
        /// </summary>
        public static Version G_VRS_VERSION = new System.Version("1.4.3.0");
        public static Int64 G_LNG_VERSION = 1430;
        /// <summary>
        /// Zero here as well; nothing in this class reads it.
        /// </summary>
        public static int G_INT_TIPO = 0; /* Tipo 0 : Metodo nuevo | Tipo 1 : Scripts sql */
        /// <summary>
        /// The whole block is guarded only by the option's row in PRV_Opciones. A rerun after
        /// success inserts nothing; a partial earlier run that left detail or permission rows
        /// without the option row inserts them again.
        /// </summary>
        public static String G_STR_SCRIPT = @"
            IF not exists 
            (
                SELECT* 
                FROM PRV_Opciones
                WHERE opcion = 'CRM_ACCIONESLINEAS'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CRM_ACCIONESLINEAS','Acciones líneas','Acción línea','Acciones líneas','Acción línea', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CRM_ACCIONESLINEAS','Selsaro_CRM','Acciones líneas',1,GETDATE())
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
