/*
 * Holds, as static data, the version stamp and one T-SQL batch for schema update 1.3.8.7. The
 * batch creates two header-and-lines table pairs for stock movements (SGA_..._TMP and INV_...) and
 * a traceability table under the INV lines. It registers six option codes in PRV_OpcionesDetalle,
 * PRV_Opciones and PRV_Opcion_Objeto_Permiso, and adds a claveSupervisor column to GEN_Almacenes.
 * Each option gets three to nine permission rows, and only SGA_MOVIMIENTOSALMACEN and
 * INV_MOVIMIENTOSALMACENCABECERA are inserted with mostrable_Arbol set to 1. Every step sits
 * behind an IF NOT EXISTS test, so a second run of the batch inserts and creates nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
   /// <summary>
   /// The batch runs in the order written, and that order matters. Each header table is created
   /// before its lines table because the lines table's foreign key points at the header's id with
   /// ON DELETE CASCADE. For the same reason, INV_MovimientosAlmacenLineas precedes
   /// INV_MovimientosAlmacenLineas_Trazabilidad, so deleting an INV header removes its lines and,
   /// through them, their traceability rows. Tables named by the other foreign keys, such as
   /// GEN_Delegaciones, GEN_Almacenes, MAE_Articulos, MAE_Embalajes, MAE_Ubicaciones and
   /// MAE_Empleados, are not created here and must already exist, or the ADD CONSTRAINT steps fail.
   /// </summary>
   class Scripts_Version_1387
    {
        public  static System.Version G_VRS_VERSION = new System.Version("1.3.8.7");
        /// <summary>
        /// The same version as a 64-bit integer, which orders by plain numeric comparison: 1387
        /// sorts after 1386 and before 1388. Packing the digits this way only stays unambiguous
        /// while each dotted part is a single digit, because a part such as 10 would yield a number
        /// another version could also produce.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1387;
        /// <summary>
        /// Integer kept beside the version and the script; nothing in this class reads it or gives
        /// the value 0 a meaning.
        /// </summary>
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// Built by joining many literals with +, which adds no separator, so each fragment keeps a
        /// leading or trailing space; dropping one would fuse keywords such as END and IF into one
        /// token. Only the first fragment is verbatim, and some later ones use $ interpolation but
        /// contain no braces, so any literal { or } added to them must be doubled. Each guard
        /// checks only a table name, an option code in PRV_Opciones or a column name, and when the
        /// table already exists its whole BEGIN...END block, foreign keys included, is skipped.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists " +

                             " ( " +
                             " SELECT * " +
                             " FROM INFORMATION_SCHEMA.TABLES " +
                             " WHERE TABLE_NAME = 'SGA_MovimientosAlmacenCabecera_TMP' " +
                         " ) " +
                         " BEGIN " +

        " CREATE TABLE SGA_MovimientosAlmacenCabecera_TMP " +
        " ( " +
         " [id][bigint] IDENTITY(1,1) NOT NULL, " +
        " [numeroDocumento] [bigint]NOT NULL," +
        " [idDelegacion_Origen] [bigint]NOT NULL," +
        " [idAlmacen_Origen] [bigint]NOT NULL," +
        " [idDelegacion_Destino] [bigint]NOT NULL," +
        " [idAlmacen_Destino] [bigint]NOT NULL," +
        " [idEmpresa] [bigint]NOT NULL," +
        " [fecha] [datetime]NOT NULL," +
        " [estado][varchar](1) NULL," +
        " [idEmpleado][bigint]NULL," +

        " [fechaModificacion][datetime]not NULL, " +

        " CONSTRAINT[PK_SGA_MovimientosAlmacenCabecera_TMP] PRIMARY KEY CLUSTERED " +
        " ( " +
        " [id] ASC " +
        " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
        " ) ON[PRIMARY] " +

        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Delegaciones] FOREIGN KEY([idDelegacion_Origen])REFERENCES[dbo].[GEN_Delegaciones] ([id]) " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Delegaciones] " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Almacenes] FOREIGN KEY([idAlmacen_Origen])REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Almacenes] " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Delegaciones_1] FOREIGN KEY([idDelegacion_Destino])REFERENCES[dbo].[GEN_Delegaciones] ([id]) " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Delegaciones_1] " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Almacenes_1] FOREIGN KEY([idAlmacen_Destino])REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Almacenes_1] " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id]) " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Empresas] " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_MAE_Empleados] FOREIGN KEY([idEmpleado])REFERENCES[dbo].[MAE_Empleados] ([id]) " +
        " ALTER TABLE[dbo].[SGA_MovimientosAlmacenCabecera_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenCabecera_TMP_MAE_Empleados] " +
         " END " +
       
         " IF not exists " +
         " ( " +
         " SELECT * " +
         " FROM INFORMATION_SCHEMA.TABLES " +
         " WHERE TABLE_NAME = 'SGA_MovimientosAlmacenLineas_TMP' " +
         " ) " +
         " BEGIN " +

       " CREATE TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP] " +
       " ( " +
        " [id][bigint] IDENTITY(1,1) NOT NULL, " +
       " [idMovimientoAlmacenCabeceraTMP] [bigint]NOT NULL," +
       " [idArticulo] [bigint]NOT NULL," +
       " [numeroLinea] [int] NOT NULL," +
       " [idAlmacen_Origen] [bigint]NOT NULL," +
       " [idAlmacen_Destino] [bigint]NOT NULL," +
       " [idUbicacion_Origen] [bigint]NULL," +
       " [idUbicacion_Destino] [bigint]NULL," +
       " [cantidad][decimal](20, 3) NOT NULL," +
       " [idEmbalaje] [bigint]NOT NULL," +
       " [relacion] [decimal](14, 3) NOT NULL," +
       " [operacion] [varchar](1) NULL," +
       " [segundaUnidad_Precio_Cantidad_SegundaUnidad][int] NULL," +
       " [segundaUnidad_relacion][decimal](14, 3) NULL," +
       " [segundaUnidad_idEmbalaje][bigint]NULL," +
       " [segundaUnidad_cantidad][decimal](20, 3) NULL," +
       " [idArticulo_Trazabilidad][bigint]NULL," +
       " [idEmpleado][bigint]NULL," +

       " [fechaModificacion][datetime]not NULL, " +
       " CONSTRAINT[PK_SGA_MovimientosAlmacenLineas_TMP] PRIMARY KEY CLUSTERED  " +
       " (  " +
       " [id] ASC " +
       " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
       " ) ON[PRIMARY] " +

       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_GEN_Almacenes] FOREIGN KEY([idAlmacen_Origen])REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_GEN_Almacenes] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_GEN_Almacenes_1] FOREIGN KEY([idAlmacen_Destino])REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_GEN_Almacenes_1] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_SGA_MovimientosAlmacenCabecera_TMP] FOREIGN KEY([idMovimientoAlmacenCabeceraTMP])REFERENCES[dbo].[SGA_MovimientosAlmacenCabecera_TMP] ([id])ON DELETE CASCADE " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_SGA_MovimientosAlmacenCabecera_TMP] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Articulos] FOREIGN KEY([idArticulo])REFERENCES[dbo].[MAE_Articulos] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Articulos] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Embalajes] FOREIGN KEY([idEmbalaje])REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Embalajes] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje])REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Embalajes_2] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Ubicaciones] FOREIGN KEY([idUbicacion_Origen])REFERENCES[dbo].[MAE_Ubicaciones] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Ubicaciones] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Ubicaciones_1] FOREIGN KEY([idUbicacion_Destino])REFERENCES[dbo].[MAE_Ubicaciones] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Ubicaciones_1] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad])REFERENCES[dbo].[MAE_Articulos_Trazabilidad] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Articulos_Trazabilidad] " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]WITH CHECK ADD CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Empleados] FOREIGN KEY([idEmpleado])REFERENCES[dbo].[MAE_Empleados] ([id]) " +
       " ALTER TABLE[dbo].[SGA_MovimientosAlmacenLineas_TMP]CHECK CONSTRAINT[FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Empleados] " +
       " END " +

       "  IF not exists " +
       " ( " +
       " SELECT * " +
       " FROM PRV_Opciones " +
       " WHERE opcion = 'SGA_MOVIMIENTOSALMACEN' " +
       " )  " +
        "BEGIN " +
       "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('SGA_MOVIMIENTOSALMACEN','Movimientos de almacen temporales','Movimientos de almacen temporales','Movimientos de almacen temporales','Movimientos de almacen temporales', null) " +
       "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('SGA_MOVIMIENTOSALMACEN','Selsaro_SistemaGestionAlmacen','Movimientos de almacen temporales',1,GETDATE()) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN',2, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN',6, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN',8, NULL,NULL,1) " +
      " END " +
      $"  IF not exists " +
      $" ( " +
      $" SELECT * " +
      $" FROM PRV_Opciones " +
      $" WHERE opcion = 'SGA_MOVIMIENTOSALMACEN_CABECERA' " +
      $" )  " +
       "BEGIN " +
      $"INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('SGA_MOVIMIENTOSALMACEN_CABECERA','Movimientos de almacen cabecera','Movimientos de almacen cabecera','Movimientos de almacen cabecera','Movimientos de almacen cabecera', null) " +
      $"INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('SGA_MOVIMIENTOSALMACEN_CABECERA','Selsaro_SistemaGestionAlmacen','Movimientos de almacen cabecera',0,GETDATE()) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN_CABECERA',2, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN_CABECERA',3, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN_CABECERA',4, NULL,NULL,1) " +
     " END " +

     $"  IF not exists " +
      $" ( " +
      $" SELECT * " +
      $" FROM PRV_Opciones " +
      $" WHERE opcion = 'SGA_MOVIMIENTOSALMACEN_LINEAS' " +
      $" )  " +
       "BEGIN " +
      $"INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('SGA_MOVIMIENTOSALMACEN_LINEAS','Movimientos de almacen lineas','Movimientos de almacen lineas','Movimientos de almacen lineas','Movimientos de almacen lineas', null) " +
      $"INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('SGA_MOVIMIENTOSALMACEN_LINEAS','Selsaro_SistemaGestionAlmacen','Movimientos de almacen lineas',0,GETDATE()) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN_LINEAS',2, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN_LINEAS',3, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SGA_MOVIMIENTOSALMACEN_LINEAS',4, NULL,NULL,1) " +
     " END " +

       " IF not exists " +
       " ( " +
       " SELECT * " +
       " FROM INFORMATION_SCHEMA.TABLES " +
       " WHERE TABLE_NAME = 'INV_MovimientosAlmacenCabecera' " +
        " ) " +
        " BEGIN " +

       " CREATE TABLE INV_MovimientosAlmacenCabecera " +
       " ( " +
        " [id][bigint] IDENTITY(1,1) NOT NULL, " +
       " [numeroDocumento] [bigint]NOT NULL," +
       " [idDelegacion_Origen] [bigint]NOT NULL," +
       " [idDelegacion_Destino] [bigint]NOT NULL," +
       " [idEmpresa] [bigint]NOT NULL," +
       " [fecha] [datetime]NOT NULL," +
       " [guid] [varchar](250) NULL," +
       " [estado][varchar](1) NULL," +
       " [idEmpleado][bigint]NULL," +
       " [observaciones][text] NULL," +
       " [fechaBorrado][datetime] NULL, " +


       " CONSTRAINT[PK_INV_MovimientosAlmacenCabecera] PRIMARY KEY CLUSTERED " +
       " ( " +
       " [id] ASC " +
       " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
       " ) ON[PRIMARY] " +

        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion_Origen])REFERENCES[dbo].[GEN_Delegaciones] ([id]) " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_GEN_Delegaciones] " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_GEN_Delegaciones_1] FOREIGN KEY([idDelegacion_Destino])REFERENCES[dbo].[GEN_Delegaciones] ([id]) " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_GEN_Delegaciones_1] " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])REFERENCES[dbo].[GEN_Empresas] ([id]) " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_GEN_Empresas] " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado])REFERENCES[dbo].[MAE_Empleados] ([id]) " +
        " ALTER TABLE[dbo].[INV_MovimientosAlmacenCabecera]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenCabecera_MAE_Empleados] " +
         " END " +

         " IF not exists " +
         " ( " +
         " SELECT * " +
         " FROM INFORMATION_SCHEMA.TABLES " +
         " WHERE TABLE_NAME = 'INV_MovimientosAlmacenLineas' " +
         " ) " +
         " BEGIN " +

       " CREATE TABLE[dbo].[INV_MovimientosAlmacenLineas] " +
       " ( " +
        " [id][bigint] IDENTITY(1,1) NOT NULL, " +
       " [idMovimientoAlmacenCabecera] [bigint]NOT NULL," +
       " [idArticulo] [bigint]NOT NULL," +
       " [numeroLinea] [int] NOT NULL," +
       " [idAlmacen_Origen] [bigint]NOT NULL," +
       " [idAlmacen_Destino] [bigint]NOT NULL," +
       " [idUbicacion_Origen] [bigint]NULL," +
       " [idUbicacion_Destino] [bigint]NULL," +
       " [cantidad][decimal](20, 3) NOT NULL," +
       " [idEmbalaje] [bigint]NOT NULL," +
       " [relacion] [decimal](14, 3) NOT NULL," +
       " [operacion] [varchar](1) NULL," +
       " [segundaUnidad_Precio_Cantidad_SegundaUnidad][int] NULL," +
       " [segundaUnidad_relacion][decimal](14, 3) NULL," +
       " [segundaUnidad_idEmbalaje][bigint]NULL," +
       " [segundaUnidad_cantidad][decimal](20, 3) NULL," +
       " [embalajePrincipalDelArticulo_idEmbalaje][bigint] not NULL," +
       " [embalajePrincipalDelArticulo_relacion][decimal](14, 3) not NULL," +
       " [embalajePrincipalDelArticulo_operacion][varchar](1) NULL," +
       " [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad][int] NULL," +
       " [embalajePrincipalDelArticulo_segundaUnidad_relacion][decimal](14, 3) NULL," +
       " [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje][bigint] NULL," +

       " [idEmpleado][bigint]NULL," +
       " [fechaBorrado][datetime] NULL, " +


       " CONSTRAINT[PK_INV_MovimientosAlmacenLineas] PRIMARY KEY CLUSTERED  " +
       " (  " +
       " [id] ASC " +
       " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
       " ) ON[PRIMARY] " +

       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen_Origen])REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_GEN_Almacenes] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_GEN_Almacenes_1] FOREIGN KEY([idAlmacen_Destino])REFERENCES[dbo].[GEN_Almacenes] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_GEN_Almacenes_1] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_INV_MovimientosAlmacenCabecera] FOREIGN KEY([idMovimientoAlmacenCabecera])REFERENCES[dbo].[INV_MovimientosAlmacenCabecera] ([id])ON DELETE CASCADE " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_INV_MovimientosAlmacenCabecera] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Articulos] FOREIGN KEY([idArticulo])REFERENCES[dbo].[MAE_Articulos] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Articulos] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje])REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje])REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_2] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion_Origen])REFERENCES[dbo].[MAE_Ubicaciones] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Ubicaciones] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Ubicaciones_1] FOREIGN KEY([idUbicacion_Destino])REFERENCES[dbo].[MAE_Ubicaciones] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Ubicaciones_1] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Empleados] FOREIGN KEY([idEmpleado])REFERENCES[dbo].[MAE_Empleados] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Empleados] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje])REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_3] " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje])REFERENCES[dbo].[MAE_Embalajes] ([id]) " +
       " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_4] " +
       " END " +

        " IF not exists " +
        " ( " +
        " SELECT * " +
        " FROM INFORMATION_SCHEMA.TABLES " +
        " WHERE TABLE_NAME = 'INV_MovimientosAlmacenLineas_Trazabilidad' " +
        " ) " +
        " BEGIN " +

      " CREATE TABLE[dbo].[INV_MovimientosAlmacenLineas_Trazabilidad]  " +
      " ( " +
       " [id][bigint] IDENTITY(1,1) NOT NULL, " +
      " [idArticulo_Trazabilidad] [bigint]NOT NULL," +
      " [idMovimientoAlmacenLinea] [bigint]NOT NULL," +
      " [cantidad] [decimal](20, 3) NOT NULL," +
      " [segundaUnidad_cantidad] [decimal](20, 3) NULL," +
      " [fechaBorrado][datetime]NULL, " +
      " CONSTRAINT[PK_INV_MovimientosAlmacenLineas_Trazabilidad] PRIMARY KEY CLUSTERED " +
      " ( " +
      " [id] ASC " +
      " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
      " ) ON[PRIMARY] " +

      " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas_Trazabilidad]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_Trazabilidad_INV_MovimientosAlmacenLineas] FOREIGN KEY([idMovimientoAlmacenLinea])REFERENCES[dbo].[INV_MovimientosAlmacenLineas] ([id])ON DELETE CASCADE " +
      " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas_Trazabilidad]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_Trazabilidad_INV_MovimientosAlmacenLineas] " +
      " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas_Trazabilidad]WITH CHECK ADD CONSTRAINT[FK_INV_MovimientosAlmacenLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad])REFERENCES[dbo].[MAE_Articulos_Trazabilidad] ([id]) " +
      " ALTER TABLE[dbo].[INV_MovimientosAlmacenLineas_Trazabilidad]CHECK CONSTRAINT[FK_INV_MovimientosAlmacenLineas_Trazabilidad_MAE_Articulos_Trazabilidad] " +
       " END " +
       "  IF not exists " +
       " ( " +
       " SELECT * " +
       " FROM PRV_Opciones " +
       " WHERE opcion = 'INV_MOVIMIENTOSALMACENCABECERA' " +
       " )  " +
        "BEGIN " +
       "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('INV_MOVIMIENTOSALMACENCABECERA','Movimientos de almacen cabecera','Movimientos de almacen cabecera','Movimientos de almacen cabecera','Movimientos de almacen cabecera', null) " +
       "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('INV_MOVIMIENTOSALMACENCABECERA','Selsaro_Inventarios','Movimientos de almacen cabecera',1,GETDATE()) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',1, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',2, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',3, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',4, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',5, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',6, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',7, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',8, NULL,NULL,1) " +
       "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENCABECERA',9, NULL,NULL,1) " +
      " END " +

      $"  IF not exists " +
      $" ( " +
      $" SELECT * " +
      $" FROM PRV_Opciones " +
      $" WHERE opcion = 'INV_MOVIMIENTOSALMACENLINEAS' " +
      $" )  " +
       "BEGIN " +
      $"INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('INV_MOVIMIENTOSALMACENLINEAS','Movimientos de almacen lineas','Movimientos de almacen lineas','Movimientos de almacen lineas','Movimientos de almacen lineas', null) " +
      $"INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('INV_MOVIMIENTOSALMACENLINEAS','Selsaro_Inventarios','Movimientos de almacen lineas',0,GETDATE()) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENLINEAS',1, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENLINEAS',2, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENLINEAS',4, NULL,NULL,1) " +
     " END " +

       $"  IF not exists " +
      $" ( " +
      $" SELECT * " +
      $" FROM PRV_Opciones " +
      $" WHERE opcion = 'INV_MOVIMIENTOSALMACENLINEASTRAZABILIDAD' " +
      $" )  " +
       "BEGIN " +
      $"INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('INV_MOVIMIENTOSALMACENLINEASTRAZABILIDAD','Movimientos de almacen trazabilidad','Movimientos de almacen trazabilidad','Movimientos de almacen trazabilidad','Movimientos de almacen trazabilidad', null) " +
      $"INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('INV_MOVIMIENTOSALMACENLINEASTRAZABILIDAD','Selsaro_Inventarios','Movimientos de almacen lineas',0,GETDATE()) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENLINEASTRAZABILIDAD',1, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENLINEASTRAZABILIDAD',2, NULL,NULL,1) " +
      $"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('INV_MOVIMIENTOSALMACENLINEASTRAZABILIDAD',4, NULL,NULL,1) " +
     " END " +
                            
       "  IF not exists (" +
       "      SELECT " +
       "      *" +
       "      FROM INFORMATION_SCHEMA.COLUMNS" +
       "      WHERE COLUMN_NAME='claveSupervisor' AND TABLE_NAME = 'GEN_Almacenes' " +
       ") " +
       "BEGIN" +
       " ALTER TABLE [GEN_Almacenes]ADD[claveSupervisor] varchar(50) NULL " +
       "END " +
                              "";

       
    }
}
