using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The SQL sits in a verbatim string, so any double quote added to it must be written twice,
    /// while single quotes need no escaping.
    /// </summary>
    public class Scripts_Version_1119
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.1.9");
        public static long G_LNG_VERSION = 1119;
        /// <summary>
        /// The same 0 as in the 1117 and 1118 classes and in the later version classes.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The top option is shown in the tree with permissions 1 to 9, and its
        /// camposMostrar_TituloMantenimiento is 'numeroDocumento,descripcion'. Its three
        /// descendants stay out of the tree: the copy process gets only permission 2, the line
        /// option gets 1, 2 and 4, and the rates option gets 1 to 4 under the line option. Each
        /// block tests only its own name. So a database that already has the header and line
        /// options gains just the copy and rates options on this run.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PEDIDOCOMPRACABECERA' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRACABECERA','Pedidos compras','Pedido compra','Pedidos compras','Pedidos compras', 'numeroDocumento,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRACABECERA','CalraVo','Pedidos compras',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',9, NULL,NULL,1)
END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR','Copiar pedidos','Copiar pedidos','Copiar pedidos','Copiar pedidos', NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR','CalraVo','Copiar pedidos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR',2, NULL,'COM_PEDIDOCOMPRACABECERA',1)
END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PEDIDOCOMPRALINEA' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRALINEA','Lineas de pedidos compras','Linea de pedido compra','Lineas de pedidos compras','Linea de pedido compra', NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRALINEA','CalraVo','Linea de pedido compra',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA',1, NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA',2, NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA',4, NULL,'COM_PEDIDOCOMPRACABECERA',1)
END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones', 'Codigo,Descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',1, NULL,'COM_PEDIDOCOMPRALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',2, NULL,'COM_PEDIDOCOMPRALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',3, NULL,'COM_PEDIDOCOMPRALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',4, NULL,'COM_PEDIDOCOMPRALINEA',1)
END

";
    }
}
