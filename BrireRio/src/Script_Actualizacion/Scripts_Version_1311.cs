/*
 * Holds a data update script as static fields: a version in two forms, a type code and one SQL
 * batch that registers the citation report option for the Selsaro_Expedientes library, with its
 * detail texts and permission rows.
 */
using System;
using System.Data.Entity;
using Selsaro_Aplicacion;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1311
    {
        /********************************************************************/
        /********                  VERSION: 1.3.1.1                   *******/
        /********                  FECHA: 09/02/2021                  *******/
        /********************************************************************/
        public Scripts_Version_1311() { }

        public static Version G_VRS_VERSION = new Version("1.3.1.1");     // Indicar la version del script
        public static long G_LNG_VERSION = 1311;                            // Indicar la version en formato longitud
        public static int G_INT_TIPO = 0;                                  // Tipo 0: Datos | 1: Estructura 
        /// <summary>
        /// The whole batch runs only when PRV_Opciones has no row for OTROS_EPD_CITACIONES_INFORME,
        /// so a second run inserts nothing. Inside the batch the detail row comes first, then the
        /// option row stamped with GETDATE(), then one permission row for each idPermiso 2, 6, 7
        /// and 8, with no object or parent option.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'OTROS_EPD_CITACIONES_INFORME' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('OTROS_EPD_CITACIONES_INFORME','Informe de citaciones','Informe de citaciones','Informe de citaciones','Informe de citaciones', NULL) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_EPD_CITACIONES_INFORME','Selsaro_Expedientes','Informe de citaciones',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME',8, NULL,NULL,1)  END ";
    }
}
