using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1354
    {
        public Scripts_Version_1354()
        {
        }
        
        public static Version G_VRS_VERSION=new Version("1.3.5.4");
        public static long G_LNG_VERSION=1354;
        public static int G_INT_TIPO=0;
        /// <summary>
        /// Each of the three blocks has its own existence guard, so the option blocks still run
        /// when the table already exists, and a rerun skips whatever is already present. The
        /// foreign key is created WITH CHECK and then enabled, so every idArticulo must match an
        /// MAE_Articulos id. The option guards test PRV_Opciones only. The two option blocks differ
        /// only in name and in opcionPadre, MAE_ARTICULO versus MAE_ARTICULO_AUX_1, and each grants
        /// permission ids 1, 2, 4, 6 and 8. fechaCreacion takes the server clock through GETDATE()
        /// at run time.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'MAE_Articulos_Temporadas'  )  BEGIN  CREATE TABLE MAE_Articulos_Temporadas  (  [id] [bigint] IDENTITY (1,1) NOT NULL,  [idArticulo] [bigint] NOT NULL,  [desde_Dia] [int] NOT NULL,  [desde_Mes] [int] NOT NULL,  [hasta_Dia][int] NOT NULL,  [hasta_Mes][int] NOT NULL,  [cantidad_Minima][decimal](18,2) NULL,  [cantidad_Maxima][decimal](18,2) NULL,  [puntoPedido][decimal](18,2) NOT NULL,  CONSTRAINT[PK_MAE_Articulos_Temporadas] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE MAE_Articulos_Temporadas WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Temporadas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES MAE_Articulos ([id])  ALTER TABLE MAE_Articulos_Temporadas CHECK CONSTRAINT [FK_MAE_Articulos_Temporadas_MAE_Articulos]  END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_ARTICULO_TEMPORADA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_ARTICULO_TEMPORADA','Temporadas del artículo','Temporada del artículo','Temporadas del artículo','Temporada del artículo', NULL) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_ARTICULO_TEMPORADA','Selsaro_Maestros','Temporadas del artículo',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_TEMPORADA',1, NULL,'MAE_ARTICULO',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_TEMPORADA',2, NULL,'MAE_ARTICULO',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_TEMPORADA',4, NULL,'MAE_ARTICULO',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_TEMPORADA',6, NULL,'MAE_ARTICULO',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_TEMPORADA',8, NULL,'MAE_ARTICULO',1)  END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_ARTICULO_AUX_1_TEMPORADA' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA','Temporadas del artículo','Temporada del artículo','Temporadas del artículo','Temporada del artículo', NULL) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA','Selsaro_Maestros','Temporadas del artículo',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA',1, NULL,'MAE_ARTICULO_AUX_1',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA',2, NULL,'MAE_ARTICULO_AUX_1',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA',4, NULL,'MAE_ARTICULO_AUX_1',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA',6, NULL,'MAE_ARTICULO_AUX_1',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_AUX_1_TEMPORADA',8, NULL,'MAE_ARTICULO_AUX_1',1)  END ";
    }
}
