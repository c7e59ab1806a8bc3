using System;

namespace BrireRio.Script_Actualizacion {
    public class Scripts_Version_1145 {
        /// <summary>
        /// Empty; all members are static and are read without creating an instance.
        /// </summary>
        public Scripts_Version_1145() {
        }

        /// <summary>
        /// The string parses to Major 1, Minor 1, Build 4, Revision 5.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.4.5");

        public static long G_LNG_VERSION = 1145;

        public static int G_INT_TIPO = 0;

        /// <summary>
        /// A line holds four MAE_Embalajes references, and constraint names must be unique, so the
        /// suffixes _2 to _4 keep them apart. The two segundaUnidad packaging keys may be NULL, the
        /// other two may not. idTipoVariacionExistencia is NOT NULL, so every header must name an
        /// existing type. Master rows that are still referenced cannot be deleted, since those keys
        /// lack ON DELETE. IDENTITY(1,1) numbers ids 1, 2, 3 and so on. WITH CHECK validates
        /// existing rows, and a table created just before has none.
        /// </summary>
        public static String G_STR_SCRIPT = @" IF not exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionExistenciaCabecera'
  )
BEGIN

CREATE TABLE [INV_VariacionExistenciaCabecera](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[numeroDocumento] [bigint] NOT NULL,
	[descripcion] [varchar](50) NOT NULL,
	[idDelegacion] [bigint] NOT NULL,
	[idEmpresa] [bigint] NOT NULL,
	[idTipoVariacionExistencia] [bigint] NOT NULL,
	[fecha] [datetime] NOT NULL,
	[guid] [varchar](250) NULL,
	[fechaBorrado] [datetime] NULL,
	[estado] [varchar](1) NULL,
	[idEmpleado] [bigint] NULL,
 CONSTRAINT [PK_INV_VariacionExistenciaCabecera] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion])
REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] CHECK CONSTRAINT [FK_INV_VariacionExistenciaCabecera_GEN_Delegaciones]
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])
REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] CHECK CONSTRAINT [FK_INV_VariacionExistenciaCabecera_GEN_Empresas]
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado])
REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] CHECK CONSTRAINT [FK_INV_VariacionExistenciaCabecera_MAE_Empleados]
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_MAE_TiposVariacionesExistencias] FOREIGN KEY([idTipoVariacionExistencia])
REFERENCES [MAE_TiposVariacionesExistencias] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] CHECK CONSTRAINT [FK_INV_VariacionExistenciaCabecera_MAE_TiposVariacionesExistencias]
END

IF not exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionExistenciaLineas'
  )
BEGIN

CREATE TABLE [INV_VariacionExistenciaLineas](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idVariacionExistenciaCabecera] [bigint] NOT NULL,
	[idArticulo] [bigint] NOT NULL,
	[numeroLinea] [int] NOT NULL,
	[idAlmacen] [bigint] NOT NULL,
	[idUbicacion] [bigint] NULL,
	[cantidad] [decimal](20,3) NOT NULL ,
	[idEmbalaje] [bigint] NOT NULL,
	[relacion] [decimal](14,3) NOT NULL,
	[operacion] [varchar](1) NULL,
	[segundaUnidad_Precio_Cantidad_SegundaUnidad] [int] NULL,
	[segundaUnidad_relacion] [decimal](14,3) NULL,
	[segundaUnidad_idEmbalaje] [bigint] NULL,
	[segundaUnidad_cantidad] [decimal](20,3) NULL,
	[embalajePrincipalDelArticulo_idEmbalaje] [bigint] NOT NULL,
	[embalajePrincipalDelArticulo_relacion] [decimal](14,3) NOT NULL,
	[embalajePrincipalDelArticulo_operacion] [varchar](1) NULL,
	[embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] [int] NULL,
	[embalajePrincipalDelArticulo_segundaUnidad_relacion] [decimal](14,3) NULL,
	[embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] [bigint] NULL,
	[fechaBorrado] [datetime] NULL,
 CONSTRAINT [PK_INV_VariacionExistenciaLineas] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_INV_VariacionExistenciaCabecera] FOREIGN KEY([idVariacionExistenciaCabecera])
REFERENCES [INV_VariacionExistenciaCabecera] ([id])
ON DELETE CASCADE
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_INV_VariacionExistenciaCabecera]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Articulos] FOREIGN KEY([idArticulo])
REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Articulos]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen])
REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_GEN_Almacenes]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion])
REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Ubicaciones]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje])
REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje])
REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_2]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje])
REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_3]
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje])
REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_4]
END

IF not exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionExistenciaLineas_Detalle'
  )
BEGIN

CREATE TABLE [INV_VariacionExistenciaLineas_Detalle](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idVariacionExistenciaLinea] [bigint] NOT NULL,
	[idNomenclaturaPrecio] [bigint] NOT NULL,
	[precio] [decimal](20,3) NOT NULL,
	[importe] [decimal](20,2) NULL,
	[fechaBorrado] [datetime] NULL,
 CONSTRAINT [PK_INV_VariacionExistenciaLineas_Detalle] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
ALTER TABLE [INV_VariacionExistenciaLineas_Detalle] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Detalle_INV_VariacionExistenciaLineas] FOREIGN KEY([idVariacionExistenciaLinea])
REFERENCES [INV_VariacionExistenciaLineas] ([id])
ON DELETE CASCADE
ALTER TABLE [INV_VariacionExistenciaLineas_Detalle] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_Detalle_INV_VariacionExistenciaLineas]
ALTER TABLE [INV_VariacionExistenciaLineas_Detalle] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Detalle_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio])
REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas_Detalle] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_Detalle_MAE_NomenclaturasPrecios]
END

IF not exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionExistenciaLineas_Trazabilidad'
  )
BEGIN

CREATE TABLE [INV_VariacionExistenciaLineas_Trazabilidad](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idArticulo_Trazabilidad] [bigint] NOT NULL,
	[idVariacionExistenciaLinea] [bigint] NOT NULL,
	[cantidad] [decimal](20,3) NOT NULL,
	[segundaUnidad_cantidad] [decimal](20,3) NULL,
	[fechaBorrado] [datetime] NULL,
 CONSTRAINT [PK_INV_VariacionExistenciaLineas_Trazabilidad] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
ALTER TABLE [INV_VariacionExistenciaLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Trazabilidad_INV_VariacionExistenciaLineas] FOREIGN KEY([idVariacionExistenciaLinea])
REFERENCES [INV_VariacionExistenciaLineas] ([id])
ON DELETE CASCADE
ALTER TABLE [INV_VariacionExistenciaLineas_Trazabilidad] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_Trazabilidad_INV_VariacionExistenciaLineas]
ALTER TABLE [INV_VariacionExistenciaLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad])
REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas_Trazabilidad] CHECK CONSTRAINT [FK_INV_VariacionExistenciaLineas_Trazabilidad_MAE_Articulos_Trazabilidad]
END";
    }
}
