using Selsaro_Aplicacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade script for 1.1.1.3. It links each PRE_PrevisionesAuxiliaresCobrosPagos row to
    /// PRE_PrevisionesAuxiliares, adds a price history per article, packaging, price name and
    /// company, and registers a menu option that hangs under MAE_ARTICULO.
    /// </summary>
    public class Scripts_Version_1113
    {
        /// <summary>
        /// Does nothing. All members that hold data are static, so the script is read from the type
        /// and an instance adds nothing.
        /// </summary>
        public Scripts_Version_1113()
        {

        }
        /// <summary>
        /// Release this script belongs to, parsed into major 1, minor 1, build 1 and revision 2. It
        /// must be kept in step with G_LNG_VERSION by hand, since neither field is computed from
        /// the other.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.1.3");
        /// <summary>
        /// The four version parts joined as digits: 1, 1, 1 and 3 give 1113. This holds only while
        /// each part is one digit, and it places this script after 1112 and before 1114 in numeric
        /// order.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1113;
        /// <summary>
        /// Set to 0, as in every other Scripts_Version class shown. Nothing in this class reads it.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// idPrevisionAuxiliar is added as nullable, so it can be added to a table that already has
        /// rows; those rows start as NULL, since nothing tells which forecast they belong to. The
        /// history option is created with mostrable_Arbol = 0 and opcionPadre 'MAE_ARTICULO', so it
        /// is reached through the article screen rather than the main tree. It gets permission ids
        /// 1, 2, 3, 4, 6 and 8 only. Deleting an article cascades to its history rows. The other
        /// foreign keys on the history table do not cascade.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='idPrevisionAuxiliar' AND TABLE_NAME = 'PRE_PrevisionesAuxiliaresCobrosPagos'
                     )
                     BEGIN
                     ALTER TABLE [PRE_PrevisionesAuxiliaresCobrosPagos]ADD[idPrevisionAuxiliar] bigint NULL
                     ALTER TABLE PRE_PrevisionesAuxiliaresCobrosPagos WITH CHECK ADD CONSTRAINT [FK_PRE_PrevisionesAuxiliaresCobrosPagos_PRE_PrevisionesAuxiliares] FOREIGN KEY([idPrevisionAuxiliar]) REFERENCES PRE_PrevisionesAuxiliares ([id])
                     ALTER TABLE PRE_PrevisionesAuxiliaresCobrosPagos CHECK CONSTRAINT [FK_PRE_PrevisionesAuxiliaresCobrosPagos_PRE_PrevisionesAuxiliares]
                     END

                     
                     IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_Articulos_Embalajes_Precios_Historico'
                     ) 
                     BEGIN
                     CREATE TABLE [MAE_Articulos_Embalajes_Precios_Historico]
                     (
                     [id][bigint] IDENTITY(1,1) NOT NULL,
                     [idArticulo] [bigint] NOT NULL,
                     [idEmbalaje] [bigint] NOT NULL,
                     [idNomenclaturaPrecio] [bigint] NOT NULL,
                     [idEmpresa] [bigint] NOT NULL,
                     [fechaHora] [datetime] NOT NULL,
                     [precio] [decimal](14, 3) NOT NULL,
                     CONSTRAINT[PK_MAE_Articulos_Embalajes_Precios_Historico] PRIMARY KEY CLUSTERED 
                     (
                     [id] ASC
                     )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                     ) ON[PRIMARY]
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] WITH CHECK ADD CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id]) ON DELETE CASCADE 
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] CHECK CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_MAE_Articulos]
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] WITH CHECK ADD CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] CHECK CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_MAE_Embalajes]
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] WITH CHECK ADD CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] CHECK CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_MAE_NomenclaturasPrecios]
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] WITH CHECK ADD CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
                     ALTER TABLE[MAE_Articulos_Embalajes_Precios_Historico] CHECK CONSTRAINT[FK_MAE_Articulos_Embalajes_Precios_Historico_GEN_Empresas]
                     END

IF not exists
                    (
                    SELECT *
                    FROM PRV_Opciones
                    WHERE opcion = 'MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO'
                    )
                    BEGIN
INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO','Histórico de precios','Histórico de precio','Histórico de precios','Histórico de precio', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO','Selsaro_Maestros','Histórico de precios',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO',1, NULL,'MAE_ARTICULO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO',2, NULL,'MAE_ARTICULO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO',3, NULL,'MAE_ARTICULO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO',4, NULL,'MAE_ARTICULO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO',6, NULL,'MAE_ARTICULO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_ARTICULO_EMBALAJE_PRECIO_HISTORICO',8, NULL,'MAE_ARTICULO',1)
                    END ";
    }
}
