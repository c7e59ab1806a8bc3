using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Registers two buttons, one to authorize purchase orders and one to add purchase orders to a
    /// goods receipt, and grants permissions 6 and 8 on each. Each step checks for existing rows
    /// first, so the script can run again without duplicating.
    /// </summary>
    public class Scripts_Version_1132
    {
        public static Version G_VRS_VERSION = new Version("1.1.3.2");
        public static Int64 G_LNG_VERSION = 1132;
        public static Int32 G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = " IF not exists  (  "
+" SELECT *  "
+" FROM PRV_Objetos  "
+" WHERE descripcion = 'ex_btn_P_PedidoCompraCabecera_Autorizar'  "
+" )  "
+" BEGIN  "
+" INSERT INTO PRV_Objetos "
+" (descripcion,descripcionAMostrar)   "
+" VALUES "
+"('ex_btn_P_PedidoCompraCabecera_Autorizar','Autorizar pedido de compra')  "
+" END  "

+" DECLARE @IdObjeto bigint  "
+" SELECT @IdObjeto = id  "
+" FROM PRV_Objetos  "
+" WHERE descripcion = 'ex_btn_P_PedidoCompraCabecera_Autorizar'  "
+" IF(not @IdObjeto is null AND @IdObjeto>0) "
+" BEGIN  "
+" IF not exists  (  "
+" SELECT *  "
+" FROM PRV_Opcion_Objeto_Permiso  "
+" WHERE idObjeto = @IdObjeto  "
+" )  "
+" BEGIN  "
+" INSERT INTO PRV_Opcion_Objeto_Permiso"
+"(PRV_Opcion_Objeto_Permiso.opcion  , "
+"PRV_Opcion_Objeto_Permiso.idPermiso  , "
+"PRV_Opcion_Objeto_Permiso.idObjeto  , "
+"PRV_Opcion_Objeto_Permiso.opcionPadre  , "
+"PRV_Opcion_Objeto_Permiso.mostrar  "
+")   "
+"VALUES"
+"(NULL,6"
+", @IdObjeto"
+", 'COM_PEDIDOCOMPRACABECERA'"
+",1)  "
+" INSERT INTO PRV_Opcion_Objeto_Permiso"
+"(PRV_Opcion_Objeto_Permiso.opcion  , "
+"PRV_Opcion_Objeto_Permiso.idPermiso  , "
+"PRV_Opcion_Objeto_Permiso.idObjeto  , "
+"PRV_Opcion_Objeto_Permiso.opcionPadre  , "
+"PRV_Opcion_Objeto_Permiso.mostrar  "
+")   "
+"VALUES"
+"(NULL,8"
+", @IdObjeto"
+", 'COM_PEDIDOCOMPRACABECERA'"
+",1)  "
+" END  "
+" END  "

+" IF not exists  (  "
+" SELECT *  "
+" FROM PRV_Objetos  "
+" WHERE descripcion = 'ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra'  "
+" )  "
+" BEGIN  "
+" INSERT INTO PRV_Objetos "
+" (descripcion,descripcionAMostrar)   "
+" VALUES "
+"('ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra','Agregar pedidos de compra')  "
+" END  "

+" DECLARE @IdObjeto_1 bigint  "
+" SELECT @IdObjeto_1 = id  "
+" FROM PRV_Objetos  "
+" WHERE descripcion = 'ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra'  "
+" IF(not @IdObjeto_1 is null AND @IdObjeto_1>0) "
+" BEGIN  "
+" IF not exists  (  "
+" SELECT *  "
+" FROM PRV_Opcion_Objeto_Permiso  "
+" WHERE idObjeto = @IdObjeto_1  "
+" )  "
+" BEGIN  "
+" INSERT INTO PRV_Opcion_Objeto_Permiso"
+"(PRV_Opcion_Objeto_Permiso.opcion  , "
+"PRV_Opcion_Objeto_Permiso.idPermiso  , "
+"PRV_Opcion_Objeto_Permiso.idObjeto  , "
+"PRV_Opcion_Objeto_Permiso.opcionPadre  , "
+"PRV_Opcion_Objeto_Permiso.mostrar  "
+")   "
+"VALUES"
+"(NULL,6"
+", @IdObjeto_1"
+", 'COM_ENTRADAMERCANCIACABECERA'"
+",1)  "
+" INSERT INTO PRV_Opcion_Objeto_Permiso"
+"(PRV_Opcion_Objeto_Permiso.opcion  , "
+"PRV_Opcion_Objeto_Permiso.idPermiso  , "
+"PRV_Opcion_Objeto_Permiso.idObjeto  , "
+"PRV_Opcion_Objeto_Permiso.opcionPadre  , "
+"PRV_Opcion_Objeto_Permiso.mostrar  "
+")   "
+"VALUES"
+"(NULL,8"
+", @IdObjeto_1"
+", 'COM_ENTRADAMERCANCIACABECERA'"
+",1)  "
+" END  "
+" END  ";
        /// <summary>
        /// Holds no state; all data is in the static fields.
        /// </summary>
        public Scripts_Version_1132()
        {

        }

    }
}
