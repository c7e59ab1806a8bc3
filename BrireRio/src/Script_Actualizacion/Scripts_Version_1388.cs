
using System;
namespace BrireRio.Script_Actualizacion
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    class Scripts_Version_1388
    {
        /// <summary>
        /// The same version as G_LNG_VERSION, as a Version object; keep the two in step.
        /// </summary>
        public static Version G_VRS_VERSION  = new Version("1.3.8.8");
        public static long G_LNG_VERSION     = 1388;
        public static int G_INT_TIPO         = 0;
        /// <summary>
        /// The INFORMATION_SCHEMA check looks only at the column name and table name, so the ALTER
        /// runs only if clienteCRM is absent.
        /// </summary>
        public static string G_STR_SCRIPT    = @"
IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CLIENTE_POTENCIAL' )
BEGIN
 
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CLIENTE_POTENCIAL','Clientes potenciales','Cliente potencial','Clientes potenciales','Cliente potencial', 'codigo,nombreComercial')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CLIENTE_POTENCIAL','Selsaro_Maestros','Clientes potenciales',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CLIENTE_POTENCIAL',8, NULL,NULL,1)

END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='clienteCRM' AND TABLE_NAME = 'MAE_Clientes'
)
BEGIN

ALTER TABLE [MAE_Clientes]ADD
[clienteCRM] int NULL 

END
";

    }
}
