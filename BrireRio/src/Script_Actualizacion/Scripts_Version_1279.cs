using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1279
    {
        public static Version G_VRS_VERSION = new Version("1.2.7.9");
        public static long G_LNG_VERSION = 1279;
        /// <summary>
        /// Set to 0; nothing inside this class reads or changes it.
        /// </summary>
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = "IF exists "+
  "( "+
  "    SELECT * "+
  "    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS  "+
  "        WHERE TABLE_NAME = 'COM_FacturasCabecera' "+
  "    AND CONSTRAINT_NAME='FK_COM_FacturasCabecera_CTP_Expedientes' "+
  ") "+
  " "+
  "BEGIN "+
  "    ALTER TABLE COM_FacturasCabecera DROP CONSTRAINT[FK_COM_FacturasCabecera_CTP_Expedientes] "+
  "    ALTER TABLE COM_FacturasCabecera DROP COLUMN [idExpediente] "+
  "END "+
  " "+
 "IF exists "+
  "( "+
  "    SELECT * "+
  "    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS "+
  "        WHERE TABLE_NAME = 'COM_FacturasCabecera' "+
  "    AND CONSTRAINT_NAME='FK_COM_FacturasCabecera_CTP_Conceptos' "+
  ") "+
  " "+
  "BEGIN "+
  "    ALTER TABLE COM_FacturasCabecera DROP CONSTRAINT[FK_COM_FacturasCabecera_CTP_Conceptos] "+
  "    ALTER TABLE COM_FacturasCabecera DROP COLUMN [idConcepto] "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM CTA_PredefinidosFicheros " +
  "WHERE codigoAuxiliar = 'CTPAT' " +
  ") " +
  "BEGIN " +
  "DELETE FROM CTA_PredefinidosFicheros WHERE codigoAuxiliar='CTPAT' " +
  "END "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM CTA_PredefinidosFicheros " +
  "WHERE codigoAuxiliar = 'CTPPG' " +
  ") " +
  "BEGIN " +
  "DELETE FROM CTA_PredefinidosFicheros WHERE codigoAuxiliar='CTPPG' " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM CTA_PredefinidosFicheros " +
  "WHERE codigoAuxiliar = 'CTPGT' " +
  ") " +
  "BEGIN " +
  "DELETE FROM CTA_PredefinidosFicheros WHERE codigoAuxiliar='CTPGT' " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_Anticipos' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_Anticipos " +
  "END "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_Pagos' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_Pagos " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_GastosLineas' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_GastosLineas " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_GastosCabecera' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_GastosCabecera " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_OrdenComisionServiciosItinerarios' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_OrdenComisionServiciosItinerarios " +
  "END " +
  "IF exists " +
  "( "+
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_OrdenComisionServiciosHospedaje' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_OrdenComisionServiciosHospedaje " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_OrdenComisionServiciosGastos' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_OrdenComisionServiciosGastos " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_OrdenComisionServiciosCabecera' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_OrdenComisionServiciosCabecera " +
  "END " +
  "IF exists " +
  "( "+
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'INF_ConfiguracionGestionGastos_CTP' " +
  ") " +
  "BEGIN " +
  "DROP TABLE INF_ConfiguracionGestionGastos_CTP " +
  "END " +
  "IF exists " +
  "( "+
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_Conceptos' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_Conceptos " +
  "END " +
  "IF exists " +
  "( "+
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_ConceptosAgrupaciones' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_ConceptosAgrupaciones " +
  "END " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_Expedientes_Documentos' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_Expedientes_Documentos " +
  "END "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM INFORMATION_SCHEMA.TABLES " +
  "WHERE TABLE_NAME = 'CTP_Expedientes' " +
  ") " +
  "BEGIN " +
  "DROP TABLE CTP_Expedientes " +
  "END "+
  "DECLARE @IdObjeto_1 bigint " +
  "SELECT @IdObjeto_1 = id " +
  "FROM PRV_Objetos " +
  "WHERE descripcion = 'ex_btn_P_Anticipo_CerrarAbrir' " +
  "IF(not @IdObjeto_1 is null AND @IdObjeto_1>0) " +
  "BEGIN " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opcion_Objeto_Permiso " +
  "WHERE idObjeto = @IdObjeto_1 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' " +
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos IN (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto =@IdObjeto_1 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA')  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_1 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  "END  "+  
  "END "+
  "DECLARE @IdObjeto_2 bigint " +
  "SELECT @IdObjeto_2 = id " +
  "FROM PRV_Objetos " +
  "WHERE descripcion = 'ex_btn_P_Anticipo_Volcado' " +
  "IF(not @IdObjeto_2 is null AND @IdObjeto_2>0) " +
  "BEGIN " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opcion_Objeto_Permiso " +
  "WHERE idObjeto = @IdObjeto_2 " +
  "AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' " +
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos IN (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto =@IdObjeto_2 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA')  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_2 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  "END  "+
  "END  "+
  "DECLARE @IdObjeto_3 bigint " +
  "SELECT @IdObjeto_3 = id " +
  "FROM PRV_Objetos " +
  "WHERE descripcion = 'ex_btn_P_OrdenComisionServicioCabecera_CerrarAbrir' " +
  "IF(not @IdObjeto_3 is null AND @IdObjeto_3>0) " +
  "BEGIN " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opcion_Objeto_Permiso " +
  "WHERE idObjeto = @IdObjeto_3 " +
  "AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos IN (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto =@IdObjeto_3 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA')  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_3 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  "END  "+
  "END  "+
  "DECLARE @IdObjeto_4 bigint " +
  "SELECT @IdObjeto_4 = id " +
  "FROM PRV_Objetos " +
  "WHERE descripcion = 'ex_btn_P_OrdenComisionServicioCabecera_Autorizar' " +
  "IF(not @IdObjeto_4 is null AND @IdObjeto_4>0) " +
  "BEGIN " +
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opcion_Objeto_Permiso " +
  "WHERE idObjeto = @IdObjeto_4 " +
  "AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos IN (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto =@IdObjeto_4 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA')  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_4 AND opcionPadre='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  "END  END "+

  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'COM_FACTURACABECERA_AUX_CTP' " +
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='COM_FACTURACABECERA_AUX_CTP')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_Opciones WHERE opcion='COM_FACTURACABECERA_AUX_CTP'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='COM_FACTURACABECERA_AUX_CTP' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_ANTICIPOS' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ANTICIPOS')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_Opciones WHERE opcion='CTP_ANTICIPOS'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_ANTICIPOS' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_PAGOS' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_PAGOS')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_Opciones WHERE opcion='CTP_PAGOS'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_PAGOS' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_GASTOSLINEA' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_GASTOSLINEA')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_Opciones WHERE opcion='CTP_GASTOSLINEA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_GASTOSLINEA' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_GASTOSCABECERA' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_GASTOSCABECERA')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_Opciones WHERE opcion='CTP_GASTOSCABECERA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_GASTOSCABECERA' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_ORDENCOMISIONSERVICIOSLINEA' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_Opciones WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_ORDENCOMISIONSERVICIOSLINEA' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_ORDENCOMISIONSERVICIOSITINERARIO' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_Opciones WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_ORDENCOMISIONSERVICIOSITINERARIO' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_Opciones WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_ORDENCOMISIONSERVICIOSHOSPEDAJE' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_ORDENCOMISIONSERVICIOSGASTO' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_Opciones WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_ORDENCOMISIONSERVICIOSGASTO' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_Opciones WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_ORDENCOMISIONSERVICIOSCABECERA' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'INF_CONFIGURACIONGESTIONGASTOS_CTP' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_Opciones WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='INF_CONFIGURACIONGESTIONGASTOS_CTP' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_CONCEPTO' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_CONCEPTO')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_Opciones WHERE opcion='CTP_CONCEPTO'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_CONCEPTO' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_CONCEPTOAGRUPACION' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_CONCEPTOAGRUPACION')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_Opciones WHERE opcion='CTP_CONCEPTOAGRUPACION'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_CONCEPTOAGRUPACION' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_EXPEDIENTESDOCUMENTOS' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_Opciones WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_EXPEDIENTESDOCUMENTOS' "+
  "END  "+
  "IF exists " +
  "( " +
  "SELECT * " +
  "FROM PRV_Opciones " +
  "WHERE opcion = 'CTP_EXPEDIENTES' "+
  ") " +
  "BEGIN " +
  "DELETE FROM USR_Usuarios_Perfiles_Permisos WHERE idOpciones_Objetos_Permisos in (SELECT id FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_EXPEDIENTES')  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_ArbolPrincipal WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_Opciones WHERE opcion='CTP_EXPEDIENTES'  DELETE FROM PRV_OpcionesDetalle WHERE opcion='CTP_EXPEDIENTES' "+
  "END ";
    }
     
   
    
}
