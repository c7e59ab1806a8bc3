using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1155
    {
        public Scripts_Version_1155() { }

        public static System.Version G_VRS_VERSION = new Version("1.1.5.5");
        public static long G_LNG_VERSION = 1155;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each block is guarded by an existence check, so rerunning the script on an upgraded
        /// database inserts nothing twice. The guard tests PRV_Opciones only, yet
        /// PRV_OpcionesDetalle is inserted first, so a partial earlier run can leave a detail row
        /// that collides on the next attempt. The library rename block folds both spellings into
        /// 'Selsaro_Maestros'; because the UPDATE rewrites the mixed-case spelling to itself, the
        /// block runs again on every execution, which is harmless. The licence option is registered
        /// with mostrable_Arbol = 0, so it is kept out of the menu tree.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists (      SELECT *       FROM PRV_Opciones WHERE opcion = 'OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO'  ) 
BEGIN  
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO','Consulta detallada por jornada/empleado','Consulta detallada por jornada/empleado','Consulta detallada por jornada/empleado','Consulta detallada por jornada/empleado', NULL) 
    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO','Selsaro_KairosPRO','Consulta detallada por jornada/empleado',1,GETDATE()) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO',2, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO',6, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO',7, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORJORNADAEMPLEADO',8, NULL,NULL,1) 
 END




IF exists (      SELECT *       FROM PRV_Opciones WHERE libreria = 'Valtetra_Maestros' or libreria='Selsaro_maestros'  ) 
BEGIN UPDATE PRV_Opciones set libreria='Selsaro_Maestros'  WHERE libreria = 'Valtetra_Maestros' or libreria='Selsaro_maestros' 
END




IF not exists (      SELECT *       FROM PRV_Opciones WHERE opcion = 'GEN_LICENCIASPRODUCTOS'  ) 
BEGIN  
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_LICENCIASPRODUCTOS','Datos de la licencia','Datos de la licencia','Datos de la licencia','Datos de la licencia', NULL) 
    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_LICENCIASPRODUCTOS','Selsaro_General','Datos de la licencia',0,GETDATE()) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_LICENCIASPRODUCTOS',3, NULL,NULL,1) 
 END
";
    }
}
