/*
 * Holds version values and one SQL batch that extends the actor and defendant tables and registers
 * a second citation report option. The batch adds seven nullable contact and tax identifier
 * columns to EPD_Actores and a cifTipo column to EPD_Demandados, each guarded by an
 * INFORMATION_SCHEMA.COLUMNS check. It then inserts OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR with
 * its detail and permissions unless PRV_Opciones already lists it. Because of these guards,
 * columns and options that are already present are skipped on a repeated run.
 */
using System;
using System.Data.Entity;
using Selsaro_Aplicacion;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1313
    {
        /********************************************************************/
        /********                  VERSION: 1.3.1.3                   *******/
        /********                  FECHA: 08/03/2021                  *******/
        /********************************************************************/
        public Scripts_Version_1313() { }

        public static Version G_VRS_VERSION = new Version("1.3.1.3");     // Indicar la version del script
        public static long G_LNG_VERSION = 1313;                            // Indicar la version en formato longitud
        public static int G_INT_TIPO = 0;                                  // Tipo 0: Datos | 1: Estructura 
        /// <summary>
        /// Column sizes: telefono_1, telefono_2, telefono_3, fax and cif hold up to 20 characters,
        /// email holds 150, and cifTipo holds 2 in both tables. All of them are NULL, so existing
        /// rows need no values. The option block follows the layout used for
        /// OTROS_EPD_CITACIONES_INFORME: detail texts, then the option row for Selsaro_Expedientes
        /// dated with GETDATE(), then permission rows for idPermiso 2, 6, 7 and 8. A new option
        /// code needs its own name in the guard and in all six inserts.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='telefono_1' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[telefono_1] varchar(20) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='telefono_2' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[telefono_2] varchar(20) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='telefono_3' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[telefono_3] varchar(20) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='fax' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[fax] varchar(20) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='cifTipo' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[cifTipo] varchar(2) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='cif' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[cif] varchar(20) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='email' AND TABLE_NAME = 'EPD_Actores' ) BEGIN  ALTER TABLE [EPD_Actores]ADD[email] varchar(150) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='cifTipo' AND TABLE_NAME = 'EPD_Demandados' ) BEGIN  ALTER TABLE [EPD_Demandados]ADD[cifTipo] varchar(2) NULL END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR','Informe de citaciones sin agrupar','Informe de citaciones sin agrupar','Informe de citaciones sin agrupar','Informe de citaciones sin agrupar', NULL) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR','Selsaro_Expedientes','Informe de citaciones sin agrupar',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_EPD_CITACIONES_INFORME_SINAGRUPAR',8, NULL,NULL,1)  END ";
    }
}
