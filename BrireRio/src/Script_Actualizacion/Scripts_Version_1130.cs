using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Static data only.
    /// </summary>
    public class Scripts_Version_1130
    {
        public static Version G_VRS_VERSION = new Version("1.1.3.0");
        public static Int64 G_LNG_VERSION = 1130;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The option gets the same three permissions as its parent line option (idPermiso 1, 2 and
        /// 4) and mostrable_Arbol 0; camposMostrar_TituloMantenimiento is NULL.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD','Entradas mercancías trazabilidad','Entrada mercancía trazabilidad','Entradas mercancías trazabilidad','Entrada mercancía trazabilidad', NULL)"
    +"INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD','CalraVo','Entradas mercancías trazabilidad',0,GETDATE())"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD',1,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD',2,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD',4,NULL,'COM_ENTRADAMERCANCIALINEA',1)"
+" END "
+" ";
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public Scripts_Version_1130()
        {

        }

    }
}
