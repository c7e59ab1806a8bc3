/*
 * Registers the OTROS_KRS_SOLICITUDHORASEXTRAS option in PRV_OpcionesDetalle, PRV_Opciones and
 * PRV_Opcion_Objeto_Permiso. All inserts sit inside one IF block, so they run only while the
 * option row is absent.
 */
using Selsaro_Aplicacion;
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1236
    {
        public Scripts_Version_1236() { }

        public static System.Version G_VRS_VERSION = new System.Version("1.2.3.6");
        public static long G_LNG_VERSION = 1236;

        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The detail row carries the listing, maintenance, plural and singular texts, with
        /// camposMostrar_TituloMantenimiento left NULL. The option row has mostrable_Arbol 1 and
        /// fechaCreacion from GETDATE at run time. Permission ids 1 through 8 each get one row with
        /// mostrar 1 and opcionPadre NULL, eight rows in all. Adding a permission id here has no
        /// effect on databases where the option row already exists.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'OTROS_KRS_SOLICITUDHORASEXTRAS' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS','Solicitudes de horas extras','Solicitud de horas extras','Solicitudes de horas extras','Solicitud de horas extras', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS','Selsaro_KairosPRO','Solicitudes de horas extras',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS',8, NULL,NULL,1)  END " ;
    }
}
