
using System;
namespace BrireRio.Script_Actualizacion
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    class Scripts_Version_1389
    {
        public static Version G_VRS_VERSION  = new Version("1.3.8.9");
        public static long G_LNG_VERSION     = 1389;
        public static int G_INT_TIPO         = 0;
        /// <summary>
        /// The deletes clear per-user, tree, product and permission rows first and remove
        /// PRV_Opciones and PRV_OpcionesDetalle last. The existence test is made only once, before
        /// any delete, so all nine deletes run together. On a database where the old option is
        /// already gone, the script skips straight to the CRM block.
        /// </summary>
        public static string G_STR_SCRIPT    = @" 
IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CLIENTE_POTENCIAL' )
BEGIN
 
    DELETE FROM PRV_ArbolPrincipal_USR_Usuarios
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_ArbolPrincipal
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_OpcionesDisponiblesParaCliente
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_Opcion_Objeto_Permiso
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_Opciones_USR_Usuarios
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_OpcionesDetalle_USR_Usuarios
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_Opciones 
    WHERE opcion='MAE_CLIENTE_POTENCIAL'

    DELETE FROM PRV_OpcionesDetalle
    WHERE opcion='MAE_CLIENTE_POTENCIAL'
 
END
 
IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CLIENTE_CRM' )
BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CLIENTE_CRM','Clientes CRM','Cliente CRM','Clientes CRM','Cliente CRM', 'codigo,nombreComercial')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CLIENTE_CRM','Selsaro_Maestros','Clientes CRM',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_CRM',8, NULL,NULL,1)

END
 
";
          
    }
}
