/*
 * Holds a version pair and a T-SQL script that does three things. It registers the option
 * VTA_ALBARANESCABECERA_PROCESOS_CONVERTIRAVTA_FACTURACABECERA under VTA_ALBARANESCABECERA. It
 * gives the button object ex_btn_P_FacturaCabecera_AgregarAlbaranes two permission rows under
 * VTA_FACTURACABECERA, differing only in idPermiso. It replaces the single numeroLinea column of
 * VTA_AlbaranesFacturasLineas with numeroLineaFactura and numeroLineaAlbaran. The old column is
 * dropped before the new ones are added, and its values are not carried over into them.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Exposes its version and script only through static fields, the same shape as
    /// Scripts_Version_1171 and Scripts_Version_1173.
    /// </summary>
    public class Scripts_Version_1172
    {
        public static Version G_VRS_VERSION = new Version("1.1.7.2");
        public static long G_LNG_VERSION = 1172;
        /// <summary>
        /// 0 here as in the other scripts shown.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The PRV_Opciones check guards all three inserts, so a partial earlier run that wrote
        /// only the detail row would insert that row again. Permission rows for the button are
        /// added only when the button object already exists and has none yet. The added line-number
        /// columns are NOT NULL with a default of 0, so rows already in VTA_AlbaranesFacturasLineas
        /// are accepted.
        /// </summary>
        public static string G_STR_SCRIPT =
       @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'VTA_ALBARANESCABECERA_PROCESOS_CONVERTIRAVTA_FACTURACABECERA' )
         BEGIN 
            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_ALBARANESCABECERA_PROCESOS_CONVERTIRAVTA_FACTURACABECERA','Convertir a Factura','Convertir a Factura','Convertir a Factura','Convertir a Factura', null) 
            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_ALBARANESCABECERA_PROCESOS_CONVERTIRAVTA_FACTURACABECERA','Selsaro_Ventas','Convertir a Factura',0,GETDATE()) 
            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESCABECERA_PROCESOS_CONVERTIRAVTA_FACTURACABECERA',2, NULL,'VTA_ALBARANESCABECERA',1)
         END

         DECLARE @IdObjeto_1 bigint
         SELECT @IdObjeto_1 = id
         FROM PRV_Objetos
         WHERE descripcion = 'ex_btn_P_FacturaCabecera_AgregarAlbaranes'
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
                                                    ) VALUES(NULL,6, @IdObjeto_1,'VTA_FACTURACABECERA',1)
               INSERT INTO PRV_Opcion_Objeto_Permiso(PRV_Opcion_Objeto_Permiso.opcion
                                                   , PRV_Opcion_Objeto_Permiso.idPermiso
                                                   , PRV_Opcion_Objeto_Permiso.idObjeto
                                                   , PRV_Opcion_Objeto_Permiso.opcionPadre
                                                   , PRV_Opcion_Objeto_Permiso.mostrar
                                                    ) VALUES(NULL,8, @IdObjeto_1,'VTA_FACTURACABECERA',1)
            END
         END

         IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='numeroLinea' AND TABLE_NAME = 'VTA_AlbaranesFacturasLineas' ) 
         BEGIN 
            ALTER TABLE [VTA_AlbaranesFacturasLineas] DROP COLUMN [numeroLinea] 
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='numeroLineaFactura' AND TABLE_NAME = 'VTA_AlbaranesFacturasLineas' ) 
         BEGIN 
            ALTER TABLE [VTA_AlbaranesFacturasLineas]ADD[numeroLineaFactura] int NOT NULL DEFAULT 0
         END 

         IF not exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='numeroLineaAlbaran' AND TABLE_NAME = 'VTA_AlbaranesFacturasLineas' ) 
         BEGIN 
            ALTER TABLE [VTA_AlbaranesFacturasLineas]ADD[numeroLineaAlbaran] int NOT NULL DEFAULT 0
         END 
            ";
    }
}
