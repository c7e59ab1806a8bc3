using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The four blocks do not depend on each other within the batch: a skipped block leaves the
    /// others unaffected. Child rows name their parent by its opcion text rather than by a value
    /// looked up at run time.
    /// </summary>
    public class Scripts_Version_1128
    {
        public static Version G_VRS_VERSION = new Version("1.1.2.8");
        public static Int64 G_LNG_VERSION = 1128;
        /// <summary>
        /// Set to 0, as in every script shown alongside it.
        /// </summary>
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// Permission rows per entry: the header gets idPermiso 1 to 9 with no parent; the copy
        /// process gets only idPermiso 2 under the header; the line option gets 1, 2 and 4 under
        /// the header; Tarifas/Promociones gets 1 to 4 under the line option. Only the header has
        /// mostrable_Arbol 1. The opcionPadre text must match the parent's opcion exactly as
        /// written in its own block. The header and Tarifas/Promociones fill
        /// camposMostrar_TituloMantenimiento; the other two leave it NULL.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'COM_ENTRADAMERCANCIACABECERA' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('COM_ENTRADAMERCANCIACABECERA','Entradas mercancías','Entrada mercancía','Entradas mercancías','Entrada mercancía', 'numeroDocumento,descripcion')"
    +"INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA','CalraVo','Entradas mercancías',1,GETDATE())"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',1,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',2,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',3,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',4,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',5,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',6,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',7,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',8,NULL,NULL,1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA',9,NULL,NULL,1)"
+" END "
    +" "

+"IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR','Copiar entradas mercancias','Copiar entradas mercancias','Copiar entradas mercancias','Copiar entradas mercancias', NULL)"
    +"INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR','CalraVo','Copiar entradas mercancias',0,GETDATE())"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR',2,NULL,'COM_ENTRADAMERCANCIACABECERA',1)"
+" END "
    +" "

+"IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'COM_ENTRADAMERCANCIALINEA' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('COM_ENTRADAMERCANCIALINEA','Lineas de entradas mercancías','Linea de entrada mercancía','Lineas de entradas mercancías','Linea de entrada mercancía', NULL)"
    +"INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA','CalraVo','Linea de entradas mercancías',0,GETDATE())"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA',1,NULL,'COM_ENTRADAMERCANCIACABECERA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA',2,NULL,'COM_ENTRADAMERCANCIACABECERA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA',4,NULL,'COM_ENTRADAMERCANCIACABECERA',1)"
+" END "
    +" "

+"IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones', 'Codigo,Descripcion')"
    +"INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',1,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',2,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',3,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',4,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
+" END "
    +" ";
        /// <summary>
        /// Empty constructor; nothing is initialised per instance.
        /// </summary>
        public Scripts_Version_1128()
        {

        }

    }
}
