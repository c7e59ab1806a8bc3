/*
 * Holds one schema update step as public static data: a version object, the same version as a
 * plain number, a type value and a batch of T-SQL text. The script adds nullable columns to
 * existing sales, purchase and inventory tables. It creates the sales order tables and their child
 * tables, and registers menu options with permissions in the PRV_ tables. Each block is guarded by
 * an existence check, so a database that already has an object skips that block. Blocks run top to
 * bottom, and later foreign keys need tables that earlier blocks create.
 */
namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The empty constructor sets nothing, and every value lives in a static field, so the data can
    /// be read without an instance. The script is fixed text with no parameters: which blocks
    /// actually run depends only on what the target database already contains.
    /// </summary>
    public class Scripts_Version_1149
    {
        //**************************
        //**************************DECLARACION DE ATRIBUTOS
        //**************************

        //**************************
        //**************************CONSTRUCTORES
        //**************************
        public Scripts_Version_1149()
        {
        }

        //**************************
        //**************************METODOS
        //**************************
        public static System.Version G_VRS_VERSION = new System.Version("1.1.4.9");
        public static System.Int64 G_LNG_VERSION = 1149;
        /// <summary>
        /// Fixed at 0 for this step, and nothing in this class reads it.
        /// </summary>
        public static System.Int32 G_INT_TIPO = 0;
        public static System.String G_STR_SCRIPT=
            @"IF not exists
            (
                SELECT *
                FROM INFORMATION_SCHEMA.COLUMNS
                WHERE COLUMN_NAME='idTipoCompraVenta' AND TABLE_NAME = 'VTA_PresupuestosLineas'
            )
            BEGIN
                 ALTER TABLE [VTA_PresupuestosLineas]ADD[idTipoCompraVenta] bigint NULL

                    
                     ALTER TABLE[VTA_PresupuestosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PresupuestosLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta])
                    REFERENCES [GEN_TiposCompraVenta] ([id])

                    ALTER TABLE[VTA_PresupuestosLineas] CHECK CONSTRAINT[FK_VTA_PresupuestosLineas_GEN_TiposCompraVenta]
                END

                IF not exists
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'INV_InventarioCabecera'
                )
                BEGIN
                     ALTER TABLE [INV_InventarioCabecera]ADD[observaciones] text NULL
                END


                IF not exists
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'INV_VariacionExistenciaCabecera'
                )
                BEGIN
                     ALTER TABLE [INV_VariacionExistenciaCabecera]ADD[observaciones] text NULL
                END

                IF not exists
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'COM_EntradasMercanciaCabecera'
                )
                BEGIN
                     ALTER TABLE [COM_EntradasMercanciaCabecera]ADD[observaciones] text NULL
                END


                IF not exists
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'COM_PedidosComprasCabecera'
                )
                BEGIN
                     ALTER TABLE [COM_PedidosComprasCabecera]ADD[observaciones] text NULL
                END



                IF not exists
                             (
                                SELECT *
                                FROM INFORMATION_SCHEMA.COLUMNS
                                WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'COM_SolicitudesOfertaCabecera'
                             )
                             BEGIN
                                 ALTER TABLE [COM_SolicitudesOfertaCabecera]ADD[observaciones] text NULL
                            END


                          IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'MAE_PieImpresiones'
                           )
                          BEGIN
                                CREATE TABLE[MAE_PieImpresiones](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [codigo] [varchar](10)NOT NULL,
	                                [descripcion] [varchar](50) NOT NULL,
                                    [pie] [text] NOT NULL,
	                                [fechaBorrado] [datetime] NULL,
                                   CONSTRAINT[PK_MAE_PieImpresiones] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]

                             
                         END

                    IF not exists(
	                     SELECT *
	                     FROM PRV_Opciones
	                      WHERE opcion = 'MAE_PIEIMPRESION'
                    ) BEGIN
	                 INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PIEIMPRESION','Pies de impresión','Pie de impresión','Pies de impresión','Pie de impresión', 'codigo,descripcion')
                    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PIEIMPRESION','Selsaro_Maestros','Pies de impresión',1,GETDATE())
                     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',1, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',2, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',3, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',4, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',5, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',6, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',7, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',8, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PIEIMPRESION',9, NULL,NULL,1)
	                   
                    END

                     IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'SRV_Relacion_ClienteProveedor'
                           )
                          BEGIN
                                CREATE TABLE[SRV_Relacion_ClienteProveedor](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [codigo] [varchar](10)NOT NULL,
	                                [descripcion] [varchar](50) NOT NULL,
                                    [idCliente] [bigint] NOT NULL,
                                    [idProveedor] [bigint]NOT NULL,
                                    [idPieImpresion] [bigint] NULL,
                                    [idAgrupacionArticuloCabecera] [bigint] NULL,
                                    [idAgrupacionArticuloLinea] [bigint] NULL,
                                    [codigoCliente] [varchar](50) NULL,
                                    [codigoDistribuidor] [varchar](50) NULL,
	                                [impresionCodigoEAN] bit NULL,
                                    [devolucionesMismoDocumento] bit NULL,
	                                [obsequiosMismoDocumento] bit NULL,
	                                [modoImpresion] int NULL,
                                    [modoImpresion_idNomenclaturaPrecio] bigint NULL,
	                                [fechaBorrado] [datetime] NULL,
                                   CONSTRAINT[PK_SRV_Relacion_ClienteProveedor] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]
                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  WITH CHECK ADD  CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_Clientes] FOREIGN KEY([idCliente])
                                REFERENCES[MAE_Clientes] ([id])

                                ALTER TABLE[SRV_Relacion_ClienteProveedor] CHECK CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_Clientes]

                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  WITH CHECK ADD  CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_Proveedores] FOREIGN KEY([idProveedor])
                                REFERENCES[MAE_Proveedores] ([id])

                                ALTER TABLE[SRV_Relacion_ClienteProveedor] CHECK CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_Proveedores]

                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  WITH CHECK ADD  CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_PieImpresiones] FOREIGN KEY([idPieImpresion])
                                REFERENCES[MAE_PieImpresiones] ([id])

                                ALTER TABLE[SRV_Relacion_ClienteProveedor] CHECK CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_PieImpresiones]

                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  WITH CHECK ADD  CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_AgrupacionesArticulosCabeceras] FOREIGN KEY([idAgrupacionArticuloCabecera])
                                REFERENCES[MAE_AgrupacionesArticulosCabeceras] ([id])

                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  CHECK CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_AgrupacionesArticulosCabeceras]

                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  WITH CHECK ADD  CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea])
                                REFERENCES[MAE_AgrupacionesArticulosLineas] ([id])

                                ALTER TABLE[SRV_Relacion_ClienteProveedor] CHECK CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_AgrupacionesArticulosLineas]

                                ALTER TABLE[SRV_Relacion_ClienteProveedor]  WITH CHECK ADD  CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_NomenclaturasPrecios] FOREIGN KEY([modoImpresion_idNomenclaturaPrecio])
                                REFERENCES[MAE_NomenclaturasPrecios] ([id])

                                ALTER TABLE[SRV_Relacion_ClienteProveedor] CHECK CONSTRAINT[FK_SRV_Relacion_ClienteProveedor_MAE_NomenclaturasPrecios]
                     END

                    IF not exists(
	                     SELECT *
	                     FROM PRV_Opciones
	                      WHERE opcion = 'SRV_RELACION_CLIENTEPROVEEDOR'
                    ) BEGIN
	                 INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('SRV_RELACION_CLIENTEPROVEEDOR','Relaciones cliente-proveedor','Relación cliente-proveedor','Relaciones cliente-proveedor','Relación cliente-proveedor', NULL)
                    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('SRV_RELACION_CLIENTEPROVEEDOR','Selsaro_Servicios','Relaciones cliente-proveedor',1,GETDATE())
                     INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',1, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',2, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',3, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',4, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',5, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',6, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',7, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',8, NULL,NULL,1)
			                   INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('SRV_RELACION_CLIENTEPROVEEDOR',9, NULL,NULL,1)
	                   
                    END
                IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'VTA_PedidosCabecera'
                           )
                          BEGIN
                                CREATE TABLE[VTA_PedidosCabecera](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [numeroDocumento] [bigint]NOT NULL,
	                                [descripcion] [varchar](50) NOT NULL,
	                                [idDelegacion] [bigint]NOT NULL,
	                                [idEmpresa] [bigint]NOT NULL,
	                                [fecha] [datetime]NOT NULL,
	                                [guid] [varchar](250) NULL,
	                                [estado][varchar](1) NULL,
	                                [tipoVisita][varchar](1) NULL,
	                                [idCliente][bigint]NOT NULL,
	                                [idMoneda] [bigint]NOT NULL,
	                                [idImpuestoCabecera] [bigint]NOT NULL,
	                                [idRelacionClienteProveedor][bigint] NULL,
	                                [descuentoProntoPago] [decimal](18, 2) NULL,
	                                [descuentoFinalFactura][decimal](18, 2) NULL,
	                                [idEmpleado][bigint]NULL,
	                                [idVendedor_Preventa][bigint]NULL,
	                                [idVendedor_PreventaHabitual][bigint]NULL,
	                                [idVendedor_Repartidor][bigint]NULL,
	                                [referencia][varchar](50) NULL,
	                                [fechaPrevista][datetime]NULL,
	                                [idPredefinidoCabecera_Pedido][bigint]NULL,
	                                [idPredefinidoCabecera_Cancelacion][bigint]NULL,
	                                [idPredefinidoCabecera_Anulacion][bigint]NULL,
	                                [idClaveAnalitica][bigint]NULL,
	                                [recargo][bit]NULL,
                                    [situacion][int] NOT NULL,
                                    [autorizado] [bit]NULL,
	                                [fechaBorrado][datetime] NULL,
	                                [observaciones][text] NULL,
                                   CONSTRAINT[PK_VTA_PedidosCabecera] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]
                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])
                                REFERENCES[CTA_ClavesAnaliticas] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_CTA_ClavesAnaliticas]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Pedido])
                                REFERENCES[CTA_PredefinidosCabeceras] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_1]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_2] FOREIGN KEY([idPredefinidoCabecera_Cancelacion])
                                REFERENCES[CTA_PredefinidosCabeceras] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_2]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_3] FOREIGN KEY([idPredefinidoCabecera_Anulacion])
                                REFERENCES[CTA_PredefinidosCabeceras] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_3]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion])
                                REFERENCES[GEN_Delegaciones] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_GEN_Delegaciones]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_SRV_Relacion_ClienteProveedor] FOREIGN KEY([idRelacionClienteProveedor])
                                REFERENCES[SRV_Relacion_ClienteProveedor] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_SRV_Relacion_ClienteProveedor]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])
                                REFERENCES[GEN_Empresas] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_GEN_Empresas]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera])
                                REFERENCES[GEN_ImpuestosCabecera] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_GEN_ImpuestosCabecera]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_GEN_Monedas] FOREIGN KEY([idMoneda])
                                REFERENCES[GEN_Monedas] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_GEN_Monedas]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado])
                                REFERENCES[MAE_Empleados] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Empleados]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa])
                                REFERENCES[MAE_Vendedores] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Vendedores]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual])
                                REFERENCES[MAE_Vendedores] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Vendedores_1]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor])
                                REFERENCES[MAE_Vendedores] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Vendedores_2]

                                ALTER TABLE[VTA_PedidosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Clientes] FOREIGN KEY([idCliente])
                                REFERENCES[MAE_Clientes] ([id])

                                ALTER TABLE[VTA_PedidosCabecera] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_MAE_Clientes]
                                                
                END

                IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'VTA_PedidosCabecera_Anexos'
                           )
                          BEGIN
                                CREATE TABLE[VTA_PedidosCabecera_Anexos](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [idPedidoCabecera] [bigint]NOT NULL,
	                                [numeroDocumentoManual] [varchar](100) NULL,
	                                [numeroPedidoCliente][varchar](100) NULL,
	                                [identicket][varchar](100) NULL,
	                                [seccion][varchar](100) NULL,
	                                [departamento][varchar](100) NULL,
                                   CONSTRAINT[PK_VTA_PedidosCabecera_Anexos] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]

                                ALTER TABLE[VTA_PedidosCabecera_Anexos]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosCabecera_Anexos_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera])
                                REFERENCES[VTA_PedidosCabecera] ([id]) ON DELETE CASCADE

                                ALTER TABLE[VTA_PedidosCabecera_Anexos] CHECK CONSTRAINT[FK_VTA_PedidosCabecera_Anexos_VTA_PedidosCabecera]
                 END

                IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'VTA_PedidosCabecera_Resumen'
                           )
                          BEGIN
                                CREATE TABLE [VTA_PedidosCabecera_Resumen](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [idPedidoCabecera] [bigint]NOT NULL,
	                                [idImpuestoTipo] [bigint]NOT NULL,
	                                [idImpuestoLinea] [bigint]NOT NULL,
	                                [bruto] [decimal](18, 2) NOT NULL,
	                                [descuentoProntoPago_Valor] [decimal](18, 2) NOT NULL,
	                                [descuentoFinalFactura_Valor] [decimal](18, 2) NOT NULL,
	                                [baseImponible] [decimal](18, 2) NOT NULL,
	                                [impuesto_Porcentaje] [decimal](18, 2) NOT NULL,
	                                [impuesto_Valor] [decimal](18, 2) NOT NULL,
	                                [recargo_Porcentaje] [decimal](18, 2) NOT NULL,
	                                [recargo_Valor] [decimal](18, 2) NOT NULL,
	                                [total] [decimal](18, 2) NOT NULL,
                                   CONSTRAINT [PK_VTA_PedidosCabecera_Resumen] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]

                                ALTER TABLE [VTA_PedidosCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera])
                                REFERENCES [VTA_PedidosCabecera] ([id]) ON DELETE CASCADE

                                ALTER TABLE [VTA_PedidosCabecera_Resumen] CHECK CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_VTA_PedidosCabecera]

                                ALTER TABLE [VTA_PedidosCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea])
                                REFERENCES [GEN_ImpuestosLineas] ([id])

                                ALTER TABLE [VTA_PedidosCabecera_Resumen] CHECK CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_GEN_ImpuestosLineas]

                                ALTER TABLE [VTA_PedidosCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])
                                REFERENCES [GEN_ImpuestosTipos] ([id])

                                ALTER TABLE [VTA_PedidosCabecera_Resumen] CHECK CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_GEN_ImpuestosTipos]
                END

                IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'VTA_PedidosLineas'
                           )
                          BEGIN
                                CREATE TABLE [VTA_PedidosLineas](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [idPedidoCabecera] [bigint]NOT NULL,
	                                [idTipoCompraVenta][bigint]NOT NULL,
	                                [idArticulo] [bigint] NULL,
	                                [idArticuloComodin] [bigint] NULL,
	                                [descripcionArticuloComodin] [varchar](300) NULL,
	                                [numeroLinea][int] NOT NULL,
	                                [idAlmacen][bigint]NOT NULL,
	                                [idUbicacion][bigint] NULL,
	                                [cantidad][decimal](20, 3) NOT NULL,
	                                [idEmbalaje] [bigint]NOT NULL,
	                                [relacion] [decimal](14, 3) NOT NULL,
	                                [operacion] [varchar](1) NULL,
	                                [segundaUnidad_Precio_Cantidad_SegundaUnidad] [int] NULL,
	                                [segundaUnidad_relacion] [decimal](14, 3) NULL,
	                                [segundaUnidad_idEmbalaje] [bigint] NULL,
	                                [segundaUnidad_cantidad] [decimal](20, 3) NULL,
	                                [idNomenclaturaPrecio] [bigint]NOT NULL,
	                                [precio] [decimal](20, 3) NOT NULL,
	                                [numeroRedondeo][int] NULL,
	                                [descuentoGeneral][decimal](18, 2) NULL,
	                                [importe] [decimal](18, 2) NULL,
	                                [idImpuestoTipo][bigint]NULL,
	                                [idPedidoLinea_Padre][bigint]NULL,
                                    [embalajePrincipalDelArticulo_idEmbalaje] [bigint]NOT NULL,
	                                [embalajePrincipalDelArticulo_relacion] [decimal](14, 3) NOT NULL,
	                                [embalajePrincipalDelArticulo_operacion] [varchar](1) NULL,
	                                [embalajePrincipalDelArticulo_precio] [decimal](20, 3) NOT NULL,
	                                [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] [int] NULL,
	                                [embalajePrincipalDelArticulo_segundaUnidad_relacion] [decimal](14, 3) NULL,
	                                [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] [bigint] NULL,
	                                [fechaBorrado][datetime]NULL,
                                   CONSTRAINT[PK_VTA_PedidosLineas] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera])
                                REFERENCES[VTA_PedidosCabecera] ([id])ON DELETE CASCADE 

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_VTA_PedidosCabecera]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta])
                                REFERENCES[GEN_TiposCompraVenta] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_GEN_TiposCompraVenta]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_Articulos] FOREIGN KEY([idArticulo])
                                REFERENCES[MAE_Articulos] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_Articulos]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin])
                                REFERENCES[MAE_ArticulosComodin] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_ArticulosComodin]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen])
                                REFERENCES[GEN_Almacenes] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_GEN_Almacenes]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion])
                                REFERENCES[MAE_Ubicaciones] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_Ubicaciones]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje])
                                REFERENCES[MAE_Embalajes] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje])
                                REFERENCES[MAE_Embalajes] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes_2]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio])
                                REFERENCES[MAE_NomenclaturasPrecios] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_NomenclaturasPrecios]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])
                                REFERENCES[GEN_ImpuestosTipos] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_GEN_ImpuestosTipos]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea_Padre])
                                REFERENCES[VTA_PedidosLineas] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_VTA_PedidosLineas]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje])
                                REFERENCES[MAE_Embalajes] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes_3]

                                ALTER TABLE[VTA_PedidosLineas]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje])
                                REFERENCES[MAE_Embalajes] ([id])

                                ALTER TABLE[VTA_PedidosLineas] CHECK CONSTRAINT[FK_VTA_PedidosLineas_MAE_Embalajes_4]
                                
                END

                IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'VTA_PedidosLineas_TarifasPromociones'
                           )
                          BEGIN 
                                CREATE TABLE[VTA_PedidosLineas_TarifasPromociones](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [idPedidoLinea] [bigint]NOT NULL,
	                                [codigo] [varchar](10) NOT NULL,
	                                [descripcion] [varchar](100) NOT NULL,
	                                [descuento_1][decimal](18, 2) NULL,
	                                [descuento_2][decimal](18, 2) NULL,
	                                [descuento_3][decimal](18, 2) NULL,
	                                [descuento_4][decimal](18, 2) NULL,
	                                [descuento_5][decimal](18, 2) NULL,
	                                [incremento][decimal](18, 2) NULL,
	                                [numeroRedondeo][int] NULL,
	                                [tipo][int] NOT NULL,
	                                [precioFijoDinamico][int] NOT NULL,
	                                [precio] [decimal](18, 3) NULL,
	                                [idNomenclaturaPrecio] [bigint]NULL,
	                                [descuentoMoneda][decimal](18, 3) NULL,
	                                [AB_Cantidad_A][decimal](18, 2) NULL,
	                                [AB_Cantidad_B][decimal](18, 2) NULL,
	                                [AB_Porcentaje][decimal](18, 2) NULL,
	                                [AB_idArticulo][bigint]NULL,
	                                [AB_idEmbalaje] [bigint]NULL,
	                                [AB_Cancelado][bit]NULL,
	                                [orden] [int] NOT NULL,
	                                [mensaje_Error][varchar](500) NULL,
	                                [desactivado][bit] NULL,
	                                [noAplicarTarifa][bit] NULL,
	                                [aplicadaEnLinea][bit] NULL,
                                  CONSTRAINT[PK_VTA_PedidosLineas_TarifasPromociones] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea])
                                REFERENCES[VTA_PedidosLineas] ([id])ON DELETE CASCADE 

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones] CHECK CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_VTA_PedidosLineas]

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo])
                                REFERENCES[MAE_Articulos] ([id])

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones] CHECK CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_MAE_Articulos]

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje])
                                REFERENCES[MAE_Embalajes] ([id])

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones] CHECK CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_MAE_Embalajes_2]

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio])
                                REFERENCES[MAE_NomenclaturasPrecios] ([id])

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones] CHECK CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_MAE_NomenclaturasPrecios]                               
                END


                IF not exists
                          (
                                SELECT *
                                FROM INFORMATION_SCHEMA.TABLES
                                WHERE TABLE_NAME = 'VTA_PedidosLineas_TarifasPromociones_Condicionantes'
                           )
                          BEGIN
                                CREATE TABLE[VTA_PedidosLineas_TarifasPromociones_Condicionantes](
	                                [id][bigint] IDENTITY(1,1) NOT NULL,
	                                [idPedidoLineaTarifaPromocion] [bigint]NOT NULL,
	                                [cantidad_Desde_Operador] [varchar](1) NULL,
	                                [cantidad_Desde_Valor] decimal(18, 2) NULL,
	                                [cantidad_Hasta_Operador][varchar](1) NULL,
	                                [cantidad_Hasta_Valor][decimal](18, 2) NULL,
	                                [condicionante_Y_O][int] NULL,
	                                [importe_Desde_Operador][varchar](1) NULL,
	                                [importe_Desde_Valor][decimal](18, 2) NULL,
	                                [importe_Hasta_Operador][varchar](1) NULL,
	                                [importe_Hasta_Valor][decimal](18, 2) NULL,
                                   CONSTRAINT[PK_VTA_PedidosLineas_TarifasPromociones_Condicionantes] PRIMARY KEY CLUSTERED
                                (
	                               [id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones_Condicionantes]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_Condicionantes_VTA_PedidosLineas_TarifasPromociones] FOREIGN KEY([idPedidoLineaTarifaPromocion])
                                REFERENCES[VTA_PedidosLineas_TarifasPromociones] ([id])ON DELETE CASCADE 

                                ALTER TABLE[VTA_PedidosLineas_TarifasPromociones_Condicionantes] CHECK CONSTRAINT[FK_VTA_PedidosLineas_TarifasPromociones_Condicionantes_VTA_PedidosLineas_TarifasPromociones]
                     END 
                IF not exists
                (
                   SELECT * 
                   FROM INFORMATION_SCHEMA.COLUMNS 
                   WHERE COLUMN_NAME='idPedidoCabecera' AND TABLE_NAME = 'VTA_PresupuestosCabecera'
                ) 
                BEGIN 
                        ALTER TABLE [VTA_PresupuestosCabecera]ADD[idPedidoCabecera] bigint NULL

                        
                        ALTER TABLE[VTA_PresupuestosCabecera]  WITH CHECK ADD  CONSTRAINT[FK_VTA_PresupuestosCabecera_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera])
                        REFERENCES [VTA_PedidosCabecera] ([id])

                        ALTER TABLE[VTA_PresupuestosCabecera] CHECK CONSTRAINT[FK_VTA_PresupuestosCabecera_VTA_PedidosCabecera]
                    END

                    IF not exists
                    (
                        SELECT *
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'VTA_PresupuestosCabecera'
                    )
                    BEGIN
                         ALTER TABLE [VTA_PresupuestosCabecera]ADD[observaciones] text NULL
                END


                    IF not exists(
	                         SELECT *
	                         FROM PRV_Opciones
	                          WHERE opcion = 'VTA_PEDIDOCABECERA'
                    ) BEGIN
	                     INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_PEDIDOCABECERA','Pedidos','Pedido','Pedidos','Pedido', 'numeroDocumento,descripcion')
                        INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_PEDIDOCABECERA','Selsaro_Ventas','Pedidos',1,GETDATE())
                         INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',1, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',2, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',3, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',4, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',5, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',6, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',7, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',8, NULL,NULL,1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOCABECERA',9, NULL,NULL,1)
	                   
                    END

                    IF not exists(
	                         SELECT *
	                         FROM PRV_Opciones
	                          WHERE opcion = 'VTA_PEDIDOLINEA'
                    ) BEGIN
	                     INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_PEDIDOLINEA','Lineas de pedidos','Linea de pedido','Lineas de pedidos','Linea de pedido', NULL)
                        INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_PEDIDOLINEA','Selsaro_Ventas','Lineas de pedidos',0,GETDATE())
                         INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA',1, NULL,'VTA_PEDIDOCABECERA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA',2, NULL,'VTA_PEDIDOCABECERA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA',4, NULL,'VTA_PEDIDOCABECERA',1)
	                   
                    END

                   IF not exists(
	                         SELECT *
	                         FROM PRV_Opciones
	                          WHERE opcion = 'VTA_PEDIDOLINEA_COMENTARIOS'
                    ) BEGIN
	                     INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_PEDIDOLINEA_COMENTARIOS','Comentarios','Comentario','Comentarios','Comentario', NULL)
                        INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_PEDIDOLINEA_COMENTARIOS','Selsaro_Ventas','Comentarios',0,GETDATE())
                         INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_COMENTARIOS',1, NULL,'VTA_PEDIDOLINEA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_COMENTARIOS',2, NULL,'VTA_PEDIDOLINEA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_COMENTARIOS',4, NULL,'VTA_PEDIDOLINEA',1)
	                   
                    END

                    IF not exists(
	                         SELECT *
	                         FROM PRV_Opciones
	                          WHERE opcion = 'VTA_PEDIDOLINEA_TARIFASPROMOCIONES'
                    ) BEGIN
	                     INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_PEDIDOLINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones', 'codigo,descripcion')
                        INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_PEDIDOLINEA_TARIFASPROMOCIONES','Selsaro_Ventas','Tarifas/Promociones',0,GETDATE())
                         INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_TARIFASPROMOCIONES',1, NULL,'VTA_PEDIDOLINEA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_TARIFASPROMOCIONES',2, NULL,'VTA_PEDIDOLINEA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_TARIFASPROMOCIONES',3, NULL,'VTA_PEDIDOLINEA',1)
			                       INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_PEDIDOLINEA_TARIFASPROMOCIONES',4, NULL,'VTA_PEDIDOLINEA',1)
	                   
                    END ";
    }
}
