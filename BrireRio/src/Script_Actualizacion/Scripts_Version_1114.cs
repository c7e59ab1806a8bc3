using Selsaro_Aplicacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade script for 1.1.1.4. It drops MAE_TarifasPromociones_Detalle and creates
    /// MAE_TarifasPromociones plus its child table MAE_TarifasPromociones_Detalles, which differs
    /// only by the trailing "s". It also swaps the MAE_TARIFAPROMOCIONDETALLE menu option for
    /// MAE_TARIFAPROMOCION and adds OTROS_PRE_CALENDARIO. Every block checks for existence first,
    /// so running the script again leaves the database as it is.
    /// </summary>
    public class Scripts_Version_1114
    {
        /// <summary>
        /// Empty. Callers use the static fields, so creating an instance gives no access to
        /// anything more.
        /// </summary>
        public Scripts_Version_1114()
        {

        }
        /// <summary>
        /// Release this script belongs to: major 1, minor 1, build 1, revision 4. It has to match
        /// G_LNG_VERSION, because the two are written separately and nothing checks that they
        /// agree. A malformed string would make the Version constructor throw while the static
        /// fields are initialised, and then no member of the class could be read.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.1.4");
        /// <summary>
        /// The four parts of G_VRS_VERSION joined as digits: 1, 1, 1 and 4 give 1114, one above
        /// 1113. That mapping only works while every part stays below 10.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1114;
        /// <summary>
        /// Set to 0, the same value as in Scripts_Version_1110 through Scripts_Version_1113. This
        /// class never reads it.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The option checks look only at PRV_Opciones, yet rows also go into PRV_OpcionesDetalle
        /// and PRV_Opcion_Objeto_Permiso. If only some of the inserts took, the check finds the
        /// option and skips the whole block. The calendar option gets only permission ids 6 to 9.
        /// The detail table is created only after its parent, because its foreign key on
        /// idTarifaPromocion cascades deletes from MAE_TarifasPromociones. The removal of
        /// MAE_TARIFAPROMOCIONDETALLE deletes the user-tree and per-user rows before PRV_Opciones
        /// and PRV_OpcionesDetalle, so no row is left pointing at a deleted option.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists
                     (
                     SELECT *
                     FROM PRV_Opciones
                     WHERE opcion = 'OTROS_PRE_CALENDARIO'
                     )
                     BEGIN
INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  VALUES('OTROS_PRE_CALENDARIO','Calendario de previsiones','Calendario de previsiones','Calendario de previsiones','Calendario de previsiones', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('OTROS_PRE_CALENDARIO','Selsaro_Previsiones','Calendario de previsiones',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_PRE_CALENDARIO',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_PRE_CALENDARIO',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_PRE_CALENDARIO',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('OTROS_PRE_CALENDARIO',9, NULL,NULL,1)
                     END
                     
                     IF exists 
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_TarifasPromociones_Detalle'
                     )
                     BEGIN
                     DROP TABLE MAE_TarifasPromociones_Detalle
                     END
                     
                     IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_TarifasPromociones'
                     ) 
                     BEGIN
                     CREATE TABLE MAE_TarifasPromociones 
                     (
                     [id][bigint] IDENTITY(1,1) NOT NULL,
                     [codigo] [varchar](10) NOT NULL,
                     [descripcion] [varchar](100) NOT NULL,
                     [fechaDesde][datetime]NULL,
                     [fechaHasta][datetime]NULL,
                     [descuento_1][decimal](18, 2) NULL,
                     [descuento_2][decimal](18, 2) NULL,
                     [descuento_3][decimal](18, 2) NULL,
                     [descuento_4][decimal](18, 2) NULL,
                     [descuento_5][decimal](18, 2) NULL,
                     [incremento][decimal](18, 2) NULL,
                     [numeroRedondeo][int] NULL,
                     [desactivada][datetime]NULL,
                     [fechaBorrado][datetime]NULL,
                     [clienteProveedor][int] NOT NULL,
                     [aportacionProveedor_Tipo][int] NULL,
                     [aportacionProveedor_Porcentaje][decimal](18, 2) NULL,
                     [idEmpresa][bigint]NOT NULL,
                     [tipo] [int] NOT NULL,
                     CONSTRAINT[PK_MAE_TarifasPromociones] PRIMARY KEY CLUSTERED 
                     (
                     [id] ASC
                     )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                     ) ON[PRIMARY]
                     ALTER TABLE MAE_TarifasPromociones WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES GEN_Empresas ([id])
                     ALTER TABLE MAE_TarifasPromociones CHECK CONSTRAINT [FK_MAE_TarifasPromociones_GEN_Empresas]
                     END
                     IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'MAE_TarifasPromociones_Detalles'
                     ) 
                     BEGIN
                     CREATE TABLE MAE_TarifasPromociones_Detalles 
                     (
                     [id] [bigint] IDENTITY (1,1) NOT NULL,
                     [idEmbalaje] [bigint] NOT NULL,
                     [idTarifaPromocion] [bigint] NOT NULL,
                     [precioFijoDinamico][int] NOT NULL DEFAULT((1)),
                     [precio] [decimal](18, 3) NULL,
                     [idNomenclaturaPrecio] [bigint] NULL,
                     [descuentoMoneda] [decimal](18, 3) NULL,
                     [AB_Cantidad_A] [decimal](18, 2) NULL,
                     [AB_Cantidad_B] [decimal](18, 2) NULL,
                     [AB_Porcentaje] [decimal](18, 2) NULL,
                     [AB_idArticulo] [bigint] NULL,
                     CONSTRAINT[PK_MAE_TarifasPromociones_Detalles] PRIMARY KEY CLUSTERED 
                     (
                     [id] ASC
                     )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                     ) ON[PRIMARY]
                     ALTER TABLE MAE_TarifasPromociones_Detalles WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES MAE_Embalajes ([id])
                     ALTER TABLE MAE_TarifasPromociones_Detalles CHECK CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_Embalajes]
                     ALTER TABLE MAE_TarifasPromociones_Detalles WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_TarifasPromociones_Detalle] FOREIGN KEY([idTarifaPromocion]) REFERENCES MAE_TarifasPromociones ([id]) ON DELETE CASCADE
                     ALTER TABLE MAE_TarifasPromociones_Detalles CHECK CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_TarifasPromociones_Detalle]
                     ALTER TABLE MAE_TarifasPromociones_Detalles WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES MAE_NomenclaturasPrecios ([id])
                     ALTER TABLE MAE_TarifasPromociones_Detalles CHECK CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_NomenclaturasPrecios]
                     ALTER TABLE MAE_TarifasPromociones_Detalles WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES MAE_Articulos ([id])
                     ALTER TABLE MAE_TarifasPromociones_Detalles CHECK CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_Articulos]
                     END

IF exists
                     (
                     SELECT *
                     FROM PRV_Opciones
                     WHERE opcion = 'MAE_TARIFAPROMOCIONDETALLE'
                     )
                     BEGIN
DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
DELETE FROM PRV_ArbolPrincipal WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
DELETE FROM PRV_Opciones WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
DELETE FROM PRV_OpcionesDetalle WHERE opcion='MAE_TARIFAPROMOCIONDETALLE'
                     END

IF not exists
                     (
                     SELECT *
                     FROM PRV_Opciones
                     WHERE opcion = 'MAE_TARIFAPROMOCION'
                     )
                     BEGIN
INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)  VALUES('MAE_TARIFAPROMOCION','Tarifas/promociones','Tarifa/promoción','Tarifas/promociones','Tarifa/promoción ', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_TARIFAPROMOCION','Selsaro_Maestros','Detalle tarifas/promociones',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',9, NULL,NULL,1)
                     end ";
    }
}
