using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   /// <summary>
   /// Used only through its static members, since an instance carries nothing.
   /// </summary>
   public class Scripts_Version_1103 {
       public Scripts_Version_1103() {
       }
        public static System.Version G_VRS_VERSION = new System.Version("1.1.0.3");
        public static Int64 G_LNG_VERSION = 1103;
        /// <summary>
        /// 0, as in each other update class here.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The query option gets permission ids 2, 6, 7 and 8. Both relation options get 1, 2, 3,
        /// 4, 6, 7, 8 and 9, leaving out 5. Detail rows pass NULL for
        /// camposMostrar_TituloMantenimiento, unlike the grouping options of 1.1.0.2. Each block
        /// ends with END and a space before the next IF, because the fragments are only
        /// concatenated.
        /// </summary>
        public static string G_STR_SCRIPT =
            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO','Consulta detallada por día/empleado','Consulta detallada por día/empleado','Consulta detallada por día/empleado','Consulta detallada por día/empleado', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO','Selsaro_KairosPRO','Consulta detallada por día/empleado',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_KRS_CONSULTADETALLADA_PORDIAEMPLEADO',8, NULL,NULL,1) " +
             " END " +

            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'MAE_CLIENTES_ARTICULOS_RELACIONES' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES','Relaciones clientes/artículos','Relaciones clientes/artículos','Relaciones clientes/artículos','Relaciones clientes/artículos', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES','Selsaro_Maestros','Relaciones clientes/artículos',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',8, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTES_ARTICULOS_RELACIONES',9, NULL,NULL,1) " +
             " END " +

            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'MAE_PROVEEDORES_ARTICULOS_RELACIONES' " +
            ") " +
            "BEGIN " +
            "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES','Relaciones proveedores/artículos','Relaciones proveedores/artículos','Relaciones proveedores/artículos','Relaciones proveedores/artículos', NULL) " +
            "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES','Selsaro_Maestros','Relaciones proveedores/artículos',1,GETDATE()) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',1, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',2, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',3, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',4, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',6, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',7, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',8, NULL,NULL,1) " +
            "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_ARTICULOS_RELACIONES',9, NULL,NULL,1) " +
            " END " ;
    }
}
