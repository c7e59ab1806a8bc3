/*
 * Registers the KRSS_PAUSAS option as a T-SQL batch kept next to its version numbers. The batch
 * writes one detail row, one option row and four permission rows, all behind a single existence
 * check.
 */
using Selsaro_Aplicacion;
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1235
    {
        public Scripts_Version_1235() { }

        public static System.Version G_VRS_VERSION = new System.Version("1.2.3.5");
        public static long G_LNG_VERSION = 1235;

        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The inserts are skipped once PRV_Opciones holds KRSS_PAUSAS, so a rerun after success
        /// changes nothing. mostrable_Arbol is 0, and fechaCreacion takes the server time from
        /// GETDATE. Permissions 1 to 4 each get one row under parent KRSS_FICHAJES with mostrar 1.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'KRSS_PAUSAS' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('KRSS_PAUSAS','Pausas','Pausa','Pausas','Pausa', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('KRSS_PAUSAS','Selsaro_KairosPRO','KairosPro Pausas',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRSS_PAUSAS',1, NULL,'KRSS_FICHAJES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRSS_PAUSAS',2, NULL,'KRSS_FICHAJES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRSS_PAUSAS',3, NULL,'KRSS_FICHAJES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('KRSS_PAUSAS',4, NULL,'KRSS_FICHAJES',1)  END ";
    }
}
