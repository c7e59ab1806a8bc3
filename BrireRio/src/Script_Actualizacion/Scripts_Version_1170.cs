/*
 * Holds, as static fields, a version in two forms and one T-SQL script that writes rows into the
 * PRV_ tables. The script adds the button object ex_btn_P_AlbaranCabecera_AgregarPedidosVenta to
 * PRV_Objetos, looks up its id and gives it permission rows under VTA_ALBARANESCABECERA. It then
 * registers the option VTA_PEDIDOCABECERA_PROCESOS_CONVERTIRAALBARANFACTURA with its detail row
 * and a permission row under VTA_PEDIDOCABECERA. Each step sits behind an existence check, so a
 * database that already holds all of these rows gets nothing more on a second run.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1170
    {
        /// <summary>
        /// System.Version parses this into Major 1, Minor 1, Build 7, Revision 0. These are the
        /// same four digits that G_LNG_VERSION joins into 1170, so both fields name the same
        /// release.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.7.0");
        public static long G_LNG_VERSION = 1170;
        /// <summary>
        /// Set to 0, as in each of the other version scripts shown here.
        /// </summary>
        public static int G_INT_TIPO = 0;

        public static string G_STR_SCRIPT =
         @" IF not exists
            (
               SELECT *
               FROM PRV_Objetos
               WHERE descripcion = 'ex_btn_P_AlbaranCabecera_AgregarPedidosVenta'
            )
            BEGIN
               INSERT INTO PRV_Objetos (descripcion,descripcionAMostrar) VALUES('ex_btn_P_AlbaranCabecera_AgregarPedidosVenta','Agregar pedidos de venta')
            END

            DECLARE @IdObjeto_1 bigint
            SELECT @IdObjeto_1 = id
            FROM PRV_Objetos
            WHERE descripcion = 'ex_btn_P_AlbaranCabecera_AgregarPedidosVenta'
            IF(not @IdObjeto_1 is null AND @IdObjeto_1>0) 
            BEGIN
            IF not exists (
               SELECT *
               FROM PRV_Opcion_Objeto_Permiso
               WHERE idObjeto = @IdObjeto_1
                  )
            BEGIN
               INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
                                                   , PRV_Opcion_Objeto_Permiso.idPermiso
                                                   , PRV_Opcion_Objeto_Permiso.idObjeto
                                                   , PRV_Opcion_Objeto_Permiso.opcionPadre
                                                   , PRV_Opcion_Objeto_Permiso.mostrar
                                                    ) VALUES(NULL,6, @IdObjeto_1,'VTA_ALBARANESCABECERA',1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
                                                   , PRV_Opcion_Objeto_Permiso.idPermiso
                                                   , PRV_Opcion_Objeto_Permiso.idObjeto
                                                   , PRV_Opcion_Objeto_Permiso.opcionPadre
                                                   , PRV_Opcion_Objeto_Permiso.mostrar
                                                    ) VALUES(NULL,8, @IdObjeto_1,'VTA_ALBARANESCABECERA',1)
            END
            END


            IF not exists ( SELECT * 
                            FROM PRV_Opciones 
                            WHERE opcion = 'VTA_PEDIDOCABECERA_PROCESOS_CONVERTIRAALBARANFACTURA' )
            BEGIN 
               INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,  
                                                descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES(
                                                                                                              'VTA_PEDIDOCABECERA_PROCESOS_CONVERTIRAALBARANFACTURA'
                                                                                                              ,'Convertir a Albaran/Factura'
                                                                                                              ,'Convertir a Albaran/Factura'
                                                                                                              ,'Convertir a Albaran/Factura'
                                                                                                              ,'Convertir a Albaran/Factura', null) 
               INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES(
                                                                                                              'VTA_PEDIDOCABECERA_PROCESOS_CONVERTIRAALBARANFACTURA'
                                                                                                              ,'Selsaro_Ventas'
                                                                                                              ,'Convertir a Albaran/Factura'
                                                                                                              ,0,GETDATE()) 
               INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES(
                                                                                                              'VTA_PEDIDOCABECERA_PROCESOS_CONVERTIRAALBARANFACTURA'
                                                                                                              ,2, NULL
                                                                                                              ,'VTA_PEDIDOCABECERA',1)
            END
            ";
    }
}
