using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Clase con los script necesario para actualizar la versión 1.1.0.9.
    /// El campo G_INT_TIPO indica si es un script de estructura u de información. 0->Estructura, 1->Información.
    /// </summary>
    public class Scripts_Version_1109
    {
        /// <summary>
        /// Inicializar objeto de la clase de scripts.
        /// </summary>
        public Scripts_Version_1109()
        { }

        /// <summary>
        /// Versión a actualizar.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.0.9");

        /// <summary>
        /// Código de la versión. El número se compone por V.ven.rev.comp. Ej: 0.99.99.99
        /// </summary>
        public static long G_LNG_VERSION = 1109;
        /// <summary>
        /// Tipo de script a ejecutar, 0-> Estructura de la base de datos, 1->Inserción de datos.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Script de actualización, si se quieren ejecutar varias sentencias separarlas por ; (punto y coma).
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'MAE_Proveedores_CodigosArticuloProveedor'  )  BEGIN  CREATE TABLE MAE_Proveedores_CodigosArticuloProveedor  (  [id] [bigint] IDENTITY (1,1) NOT NULL,  [idArticulo] [bigint] NOT NULL,  [idProveedor] [bigint] NOT NULL,  [codigoArticuloProveedor] [varchar] (50) NULL,  CONSTRAINT[PK_MAE_Proveedores_CodigosArticuloProveedor] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE MAE_Proveedores_CodigosArticuloProveedor WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CodigosArticuloProveedor_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES MAE_Articulos ([id]) ON DELETE CASCADE  ALTER TABLE MAE_Proveedores_CodigosArticuloProveedor CHECK CONSTRAINT [FK_MAE_Proveedores_CodigosArticuloProveedor_MAE_Articulos]  ALTER TABLE MAE_Proveedores_CodigosArticuloProveedor WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CodigosArticuloProveedor_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES MAE_Proveedores ([id]) ON DELETE CASCADE  ALTER TABLE MAE_Proveedores_CodigosArticuloProveedor CHECK CONSTRAINT [FK_MAE_Proveedores_CodigosArticuloProveedor_MAE_Proveedores]  END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR','Códigos art. proveedor','Código art. proveedor','Códigos art. proveedor','Código art. proveedor', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR','Selsaro_Maestros','Códigos art. proveedor',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',8, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',9, NULL,NULL,1)  END ";
    }
}
