using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1129
    {
        public static Version G_VRS_VERSION = new Version("1.1.2.9");
        public static Int64 G_LNG_VERSION = 1129;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The option is hidden from the tree (mostrable_Arbol 0) and has one permission row,
        /// idPermiso 2. The detail row is written first, then the option, then the permission, all
        /// inside the same guard.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'OTROS_KRS_EMPLEADO_RELLENARPERFILPOREJERCICIO' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('OTROS_KRS_EMPLEADO_RELLENARPERFILPOREJERCICIO','Rellenar perfil por ejercicio','Rellenar perfil por ejercicio','Rellenar perfil por ejercicio','Rellenar perfil por ejercicio', NULL)"
    +"INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('OTROS_KRS_EMPLEADO_RELLENARPERFILPOREJERCICIO','Selsaro_KairosPRO','Rellenar perfil por ejercicio',0,GETDATE())"
    +"INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('OTROS_KRS_EMPLEADO_RELLENARPERFILPOREJERCICIO',2,NULL,'KRS_EMPLEADOS',1)"
+" END "
+" ";
        public Scripts_Version_1129()
        {

        }

    }
}
