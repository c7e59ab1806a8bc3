#pragma warning disable 1591

namespace BrireRio.Script_Actualizacion
{
    using System;
    using System.Data.Entity;
    
    /// <summary>
    /// Upgrade step for version 1.2.3.7. It registers the overtime request supervision option under
    /// Selsaro_KairosPRO.
    /// </summary>
    class Scripts_Version_1237
    {
        public Scripts_Version_1237()
        { }
    
        public static Version G_VRS_VERSION = new Version("1.2.3.7");
        public static long G_LNG_VERSION = 1237;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The four inserts run only when PRV_Opciones has no row for the option, so a second run
        /// changes nothing. The detail row goes in first, then the option row, then two permission
        /// rows with idPermiso 6 and 8.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'OTROS_KRS_SOLICITUDHORASEXTRAS_SUPERVISORES' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS_SUPERVISORES','Supervisión de solicitudes de horas extras','Supervisión de solicitudes de horas extras','Supervisión de solicitudes de horas extras','Supervisión de solicitudes de horas extras', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS_SUPERVISORES','Selsaro_KairosPRO','Supervisión de solicitudes de horas extras',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS_SUPERVISORES',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_SOLICITUDHORASEXTRAS_SUPERVISORES',8, NULL,NULL,1)  END ";
    }
}

#pragma warning restore 1591
