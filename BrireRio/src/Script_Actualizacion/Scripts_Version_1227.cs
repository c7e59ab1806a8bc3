/*
 * Holds one database upgrade step as static data: a version, its numeric form, a type flag and one
 * T-SQL batch. The class has no methods, only public static fields. The batch first registers
 * three absence-request options, each in a block guarded by a check on PRV_Opciones, so running it
 * again skips options that already exist. It then deletes the calendar save button's permission
 * rows before the button's PRV_Objetos row. Last, it registers the employee-contract option under
 * KRS_EMPLEADOS.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade step 1.2.2.7. It registers the absence-request options and the employee-contract
    /// option, and removes one calendar button object together with its permissions.
    /// </summary>
    class Scripts_Version_1227
    {
        /// <summary>
        /// System.Version parses the dotted string into Major 1, Minor 2, Build 2 and Revision 7.
        /// G_LNG_VERSION encodes the same four parts as 1227. If you change one of these two
        /// fields, change the other to match.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.2.2.7");
        /// <summary>
        /// Numeric form of the version, built from its four parts in order: 1,2,2,7 becomes 1227.
        /// </summary>
        public static long G_LNG_VERSION = 1227;
        /// <summary>
        /// Kept at 0, the same as every other version class here.
        /// </summary>
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = "IF not exists " +
"( " +
" SELECT * " +
" FROM PRV_Opciones " +
" WHERE opcion = 'KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES' " +
")" +
"BEGIN" +
" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES','Configuración de empleados presenciales','Configuración de empleados presenciales','Configuración de empleados presenciales','Configuración de empleados presenciales', null)" +
" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES','Selsaro_KairosPRO','Configuración de empleados presenciales',0,GETDATE())" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES',1, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES',2, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES',4, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES',6, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADASCOLORES',8, NULL,NULL,1)" +
" " +
"END" +

" IF not exists " +
"( " +
" SELECT * " +
" FROM PRV_Opciones " +
" WHERE opcion = 'KRS_SOLICITUDESAUSENCIASPROGRAMADAS_SUPERVISOR' " +
")" +
"BEGIN" +
" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS_SUPERVISOR','Supervisión por departamentos de solicitudes','Supervisión por departamentos de solicitudes','Supervisión por departamentos de solicitudes','Supervisión por departamentos de solicitudes', null)" +
" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS_SUPERVISOR','Selsaro_KairosPRO','Supervisión por departamentos de solicitudes',1,GETDATE())" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS_SUPERVISOR',6, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS_SUPERVISOR',8, NULL,NULL,1)" +
" " +
"END" +

" IF not exists " +
"( " +
" SELECT * " +
" FROM PRV_Opciones " +
" WHERE opcion = 'KRS_SOLICITUDESAUSENCIASPROGRAMADAS' " +
")" +
"BEGIN" +
" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS','Solicitudes de absentismo','Solicitud de absentismo','Solicitudes de absentismo','Solicitud de absentismo', null)" +
" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS','Selsaro_KairosPRO','Solicitudes de absentismo',1,GETDATE())" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',1, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',2, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',3, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',4, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',5, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',6, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',7, NULL,NULL,1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_SOLICITUDESAUSENCIASPROGRAMADAS',8, NULL,NULL,1)" +
" " +
"END" +

" " +
" DECLARE @IdObjeto_2 bigint" +
" SELECT @IdObjeto_2 = id" +
" FROM PRV_Objetos" +
" WHERE descripcion = 'ex_btn_P_Calendario_CargaNumeroDias_Grabar'" +
" IF(not @IdObjeto_2 is null AND @IdObjeto_2>0)" +
" BEGIN" +
" IF exists" +
" (" +
" SELECT *" +
" FROM PRV_Opcion_Objeto_Permiso" +
" WHERE IdObjeto = @IdObjeto_2" +
" )" +
" BEGIN" +
" DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto= @IdObjeto_2" +
" END" +
" END" +
" IF exists" +
" (" +
" SELECT *" +
" FROM PRV_Objetos" +
" WHERE descripcion = 'ex_btn_P_Calendario_CargaNumeroDias_Grabar'" +
" )" +
" BEGIN" +
" DELETE FROM PRV_Objetos WHERE descripcion= 'ex_btn_P_Calendario_CargaNumeroDias_Grabar'" +
" END" +

" IF not exists " +
"( " +
" SELECT * " +
" FROM PRV_Opciones " +
" WHERE opcion = 'KRS_EMPLEADOS_CONTRATOS' " +
")" +
"BEGIN" +
" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
" VALUES('KRS_EMPLEADOS_CONTRATOS','Contratos de empleados','Contrato del empleado','Contratos de empleados','Contrato del empleado', NULL)" +
" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
" VALUES('KRS_EMPLEADOS_CONTRATOS','Selsaro_KairosPRO','Contratos de empleados',0,GETDATE())" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_EMPLEADOS_CONTRATOS',1, NULL,'KRS_EMPLEADOS',1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_EMPLEADOS_CONTRATOS',2, NULL,'KRS_EMPLEADOS',1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_EMPLEADOS_CONTRATOS',3, NULL,'KRS_EMPLEADOS',1)" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_EMPLEADOS_CONTRATOS',4, NULL,'KRS_EMPLEADOS',1)" +
" " +
"END " +

"";
    }
}
