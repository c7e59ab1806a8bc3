using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1355
    {
        public Scripts_Version_1355()
        {
        }
        
        public static Version G_VRS_VERSION=new Version("1.3.5.5");
        public static long G_LNG_VERSION=1355;
        public static int G_INT_TIPO=0;
        /// <summary>
        /// The option guard checks only PRV_Opciones, yet the detail row is inserted first. If a
        /// run stops partway, a rerun inserts the detail row again. The table is created before its
        /// foreign keys, and the keys need MAE_Articulos, GEN_Delegaciones, GEN_Almacenes and
        /// MAE_Ubicaciones to exist already. idUbicacion is the only nullable reference.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'INF_MOVIMIENTOSARTICULO' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('INF_MOVIMIENTOSARTICULO','Movimientos de artículo','Movimientos de artículo','Movimientos de artículo','Movimientos de artículo', NULL) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('INF_MOVIMIENTOSARTICULO','Selsaro_Informes','Movimientos de artículo',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_MOVIMIENTOSARTICULO',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_MOVIMIENTOSARTICULO',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_MOVIMIENTOSARTICULO',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_MOVIMIENTOSARTICULO',8, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INF_MOVIMIENTOSARTICULO',9, NULL,NULL,1)  END  IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'MAE_Articulos_Diario'  )  BEGIN  CREATE TABLE MAE_Articulos_Diario  (  [id] [bigint] IDENTITY (1,1) NOT NULL,  [idArticulo] [bigint] NOT NULL,  [fecha] [datetime] NOT NULL,  [idDelegacion] [bigint] NOT NULL,  [idAlmacen] [bigint] NOT NULL,  [idUbicacion] [bigint]  NULL,  [total_Inventario] [decimal] (18,3) NOT NULL,  [total_VariacionExistencias] [decimal] (18,3) NOT NULL,  [total_Ventas] [decimal] (18,3) NOT NULL,  [total_EntradasMercancia] [decimal] (18,3) NOT NULL,  [total_EntradasFabricacion] [decimal] (18,3) NOT NULL,  [total_SalidasFabricacion] [decimal] (18,3) NOT NULL,  [total_Cargas] [decimal] (18,3) NOT NULL,  [total_Descargas] [decimal] (18,3) NOT NULL,  CONSTRAINT[PK_MAE_Articulos_Diario] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE MAE_Articulos_Diario WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Diario_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES MAE_Articulos ([id])  ALTER TABLE MAE_Articulos_Diario CHECK CONSTRAINT [FK_MAE_Articulos_Diario_MAE_Articulos]  ALTER TABLE MAE_Articulos_Diario WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Diario_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES GEN_Delegaciones ([id])  ALTER TABLE MAE_Articulos_Diario CHECK CONSTRAINT [FK_MAE_Articulos_Diario_GEN_Delegaciones]  ALTER TABLE MAE_Articulos_Diario WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Diario_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES GEN_Almacenes ([id])  ALTER TABLE MAE_Articulos_Diario CHECK CONSTRAINT [FK_MAE_Articulos_Diario_GEN_Almacenes]  ALTER TABLE MAE_Articulos_Diario WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Diario_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES MAE_Ubicaciones ([id])  ALTER TABLE MAE_Articulos_Diario CHECK CONSTRAINT [FK_MAE_Articulos_Diario_MAE_Ubicaciones]  END ";
    }
}
