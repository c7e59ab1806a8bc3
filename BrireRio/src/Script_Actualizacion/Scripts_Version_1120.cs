using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1120
    {
        /// <summary>
        /// Parsed into four parts: 1, 1, 2 and 0.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.2.0");
        public static Int64 G_LNG_VERSION = 1120;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The option is a child entry, with mostrable_Arbol 0 and a single permission row that has
        /// idPermiso 2 and opcionPadre COM_SOLICITUDOFERTACABECERA.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO' "
+") "
+"BEGIN "
	+"INSERT INTO PRV_OpcionesDetalle "
		+"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
		+"VALUES"
		+"('COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO','Convertir a Pedido Compra','Convertir a Pedido Compra','Convertir a Pedido Compra','Convertir a Pedido Compra', null)"
	+"INSERT INTO PRV_Opciones "
        	+"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
        	+"VALUES"
        	+"('COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO','CalraVo','Convertir a Pedido Compra',0,GETDATE())"
	+"INSERT INTO PRV_Opcion_Objeto_Permiso"
        	+"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
        	+"VALUES"
        	+"('COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO',2,NULL,'COM_SOLICITUDOFERTACABECERA',1)"
+" END "
+" ";
        public Scripts_Version_1120()
        {

        }

    }
}
