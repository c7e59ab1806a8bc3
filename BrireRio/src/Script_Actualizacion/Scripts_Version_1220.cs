using System;
namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1220
    {
        #region Constructores

        /// <summary>
        /// Empty. All members are static and read from the class itself.
        /// </summary>
        public Scripts_Version_1220()
        {


        }

        #endregion Constructores

        #region Caracteristicas Entidad Scripts

        public static Version G_VRS_VERSION = new Version("1.2.2.0");
        public static Int64 G_LNG_VERSION = 1220;
        public static Int32 G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = " DECLARE @IdObjeto_B_1 bigint  SELECT @IdObjeto_B_1 = id  FROM PRV_Objetos  WHERE descripcion = 'ex_btn_P_UtilidadesContables_AsientoApertura'  IF(not @IdObjeto_B_1 is null AND @IdObjeto_B_1>0)  BEGIN  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_B_1   DELETE FROM PRV_Objetos WHERE id = @IdObjeto_B_1   END  DECLARE @IdObjeto_B_2 bigint  SELECT @IdObjeto_B_2 = id  FROM PRV_Objetos  WHERE descripcion = 'ex_btn_P_UtilidadesContables_AsientoCierre'  IF(not @IdObjeto_B_2 is null AND @IdObjeto_B_2>0)  BEGIN  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_B_2   DELETE FROM PRV_Objetos WHERE id = @IdObjeto_B_2   END  DECLARE @IdObjeto_B_3 bigint  SELECT @IdObjeto_B_3 = id  FROM PRV_Objetos  WHERE descripcion = 'ex_btn_P_UtilidadesContables_AsientoRegularizacion'  IF(not @IdObjeto_B_3 is null AND @IdObjeto_B_3>0)  BEGIN  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_B_3   DELETE FROM PRV_Objetos WHERE id = @IdObjeto_B_3   END  DECLARE @IdObjeto_B_4 bigint  SELECT @IdObjeto_B_4 = id  FROM PRV_Objetos  WHERE descripcion = 'ex_btn_P_UtilidadesContables_AsentarDiario'  IF(not @IdObjeto_B_4 is null AND @IdObjeto_B_4>0)  BEGIN  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_B_4   DELETE FROM PRV_Objetos WHERE id = @IdObjeto_B_4   END  DECLARE @IdObjeto_B_5 bigint  SELECT @IdObjeto_B_5 = id  FROM PRV_Objetos  WHERE descripcion = 'ex_btn_P_UtilidadesContables_ModificacionCuentas'  IF(not @IdObjeto_B_5 is null AND @IdObjeto_B_5>0)  BEGIN  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE idObjeto = @IdObjeto_B_5   DELETE FROM PRV_Objetos WHERE id = @IdObjeto_B_5   END  IF not exists  (  SELECT *  FROM PRV_Objetos  WHERE descripcion = 'tbp_P_UtilidadesContables_AperturaYCierre'  )  BEGIN  INSERT INTO PRV_Objetos (descripcion,descripcionAMostrar) VALUES('tbp_P_UtilidadesContables_AperturaYCierre','Apertura y cierre')  END  DECLARE @IdObjeto bigint  SELECT @IdObjeto = id  FROM PRV_Objetos  WHERE descripcion = 'tbp_P_UtilidadesContables_AperturaYCierre'  IF(not @IdObjeto is null AND @IdObjeto>0)  BEGIN  IF not exists  (  SELECT *  FROM PRV_Opcion_Objeto_Permiso  WHERE idObjeto = @IdObjeto  )  BEGIN  INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion  , PRV_Opcion_Objeto_Permiso.idPermiso  , PRV_Opcion_Objeto_Permiso.idObjeto  , PRV_Opcion_Objeto_Permiso.opcionPadre  , PRV_Opcion_Objeto_Permiso.mostrar  ) VALUES(NULL,2, @IdObjeto,'CTA_UTILIDADESCONTABLES',1)  INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion  , PRV_Opcion_Objeto_Permiso.idPermiso  , PRV_Opcion_Objeto_Permiso.idObjeto  , PRV_Opcion_Objeto_Permiso.opcionPadre  , PRV_Opcion_Objeto_Permiso.mostrar  ) VALUES(NULL,6, @IdObjeto,'CTA_UTILIDADESCONTABLES',1)  END  END  IF not exists  (  SELECT *  FROM PRV_Objetos  WHERE descripcion = 'tbp_P_UtilidadesContables_AsentarDiario'  )  BEGIN  INSERT INTO PRV_Objetos (descripcion,descripcionAMostrar) VALUES('tbp_P_UtilidadesContables_AsentarDiario','Asentar diario')  END  DECLARE @IdObjeto_2 bigint  SELECT @IdObjeto_2 = id  FROM PRV_Objetos  WHERE descripcion = 'tbp_P_UtilidadesContables_AsentarDiario'  IF(not @IdObjeto_2 is null AND @IdObjeto_2>0)  BEGIN  IF not exists  (  SELECT *  FROM PRV_Opcion_Objeto_Permiso  WHERE IdObjeto = @IdObjeto_2  )  BEGIN  INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion  , PRV_Opcion_Objeto_Permiso.idPermiso  , PRV_Opcion_Objeto_Permiso.idObjeto  , PRV_Opcion_Objeto_Permiso.opcionPadre  , PRV_Opcion_Objeto_Permiso.mostrar  ) VALUES(NULL,2, @IdObjeto_2,'CTA_UTILIDADESCONTABLES',1)  INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion  , PRV_Opcion_Objeto_Permiso.idPermiso  , PRV_Opcion_Objeto_Permiso.idObjeto  , PRV_Opcion_Objeto_Permiso.opcionPadre  , PRV_Opcion_Objeto_Permiso.mostrar  ) VALUES(NULL,6, @IdObjeto_2,'CTA_UTILIDADESCONTABLES',1)  END  END  IF not exists  (  SELECT *  FROM PRV_Objetos  WHERE descripcion = 'tbp_P_UtilidadesContables_ModificacionCuentasDiario'  )  BEGIN  INSERT INTO PRV_Objetos (descripcion,descripcionAMostrar) VALUES('tbp_P_UtilidadesContables_ModificacionCuentasDiario','Modificación de cuentas del diario')  END  DECLARE @IdObjeto_3 bigint  SELECT @IdObjeto_3 = id  FROM PRV_Objetos  WHERE descripcion = 'tbp_P_UtilidadesContables_ModificacionCuentasDiario'  IF(not @IdObjeto_3 is null AND @IdObjeto_3>0)  BEGIN  IF not exists  (  SELECT *  FROM PRV_Opcion_Objeto_Permiso  WHERE idObjeto = @IdObjeto_3  )  BEGIN  INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion  , PRV_Opcion_Objeto_Permiso.idPermiso  , PRV_Opcion_Objeto_Permiso.idObjeto  , PRV_Opcion_Objeto_Permiso.opcionPadre  , PRV_Opcion_Objeto_Permiso.mostrar  ) VALUES(NULL,2, @IdObjeto_3,'CTA_UTILIDADESCONTABLES',1)  INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion  , PRV_Opcion_Objeto_Permiso.idPermiso  , PRV_Opcion_Objeto_Permiso.idObjeto  , PRV_Opcion_Objeto_Permiso.opcionPadre  , PRV_Opcion_Objeto_Permiso.mostrar  ) VALUES(NULL,6, @IdObjeto_3,'CTA_UTILIDADESCONTABLES',1)  END  END ";
        #endregion Caracteristicas Entidad Scripts
    }
}
