/*
 * Registers two options, CTA_MODELO347CABECERA and CTA_MODELO347LINEAS, in one T-SQL batch kept in
 * a verbatim string. Each option gets a detail row of titles, an option row under the library
 * Selsaro_Informes and nine permission rows. Each option has its own IF guard. The option names
 * are the upper-case forms of the two tables created by step 1432.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1433
    {
        public Scripts_Version_1433()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.3");
        public static long G_LNG_VERSION = 1433;
        /// <summary>
        /// 0, as in the other version steps here.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each guard tests PRV_Opciones for its own name only, so the two blocks are independent.
        /// If the header option is already there, its block is skipped while the lines option can
        /// still be added, and a full rerun adds nothing. Inside a block the statements run in
        /// written order: detail row, then option row, then permissions. The permission rows differ
        /// only in idPermiso, 1 through 9. All have idObjeto and opcionPadre set to NULL and
        /// mostrar set to 1. The option row's fechaCreacion comes from GETDATE() when the batch
        /// runs.
        /// </summary>
        public static string G_STR_SCRIPT = @"
            IF not exists 
            (
                    SELECT * 
                    FROM PRV_Opciones
                    WHERE opcion = 'CTA_MODELO347CABECERA'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CTA_MODELO347CABECERA','Modelos 347 - 415','Modelo 347 - 415','Modelos 347 - 415','Modelo 347 - 415', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CTA_MODELO347CABECERA','Selsaro_Informes','Modelos 347 - 415',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347CABECERA',9, NULL,NULL,1)

            END


            IF not exists 
            (
                    SELECT * 
                    FROM PRV_Opciones
                    WHERE opcion = 'CTA_MODELO347LINEAS'
            )
                
            BEGIN
                INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('CTA_MODELO347LINEAS','Modelos Lineas','Modelo linea','Modelos Lineas','Modelo linea', null)
                INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('CTA_MODELO347LINEAS','Selsaro_Informes','Modelos Lineas',1,GETDATE())
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',1, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',2, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',3, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',4, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',5, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',6, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',7, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',8, NULL,NULL,1)
                INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('CTA_MODELO347LINEAS',9, NULL,NULL,1)
            END";
    }
}
