/*
 * Holds one SQL Server update script and the version data that goes with it. The script creates
 * the delivery-note and shared delivery-note/invoice line tables, and registers their menu options
 * and permission rows. Every table block and every option block checks first whether its table or
 * option is already present, so running the script again skips what exists instead of failing on
 * it. The class has no methods. It only exposes public static fields: two forms of the version
 * number, an integer type value and the script text. Code outside this file reads those fields and
 * runs the script.
 */
namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1169
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.9");
        public static long G_LNG_VERSION = 1169;
        /// <summary>
        /// Set to 0 for this script. The class never reads or checks the value itself, so its
        /// meaning comes entirely from the code that consumes these fields. As an int, it takes any
        /// value a caller assigns, since no range or enumeration limits it here.
        /// </summary>
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = @" IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesCabecera'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesCabecera](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [numeroAlbaran] [bigint] NOT NULL,
	                            [descripcion] [varchar](50) NOT NULL,
	                            [idDelegacion] [bigint] NOT NULL,
	                            [idEmpresa] [bigint] NOT NULL,
	                            [fecha] [datetime] NOT NULL,
	                            [guid] [varchar](250) NULL,
	                            [estado] [varchar](1) NULL,
	                            [idCliente] [bigint] NULL,
	                            [idMoneda] [bigint] NOT NULL,
	                            [idImpuestoCabecera] [bigint] NOT NULL,
	                            [idRelacionClienteProveedor] [bigint] NULL,
	                            [descuentoProntoPago] [decimal](18, 2) NULL,
	                            [descuentoFinalAlbaran] [decimal](18, 2) NULL,
	                            [descuentoFinalFactura] [decimal](18, 2) NULL,
	                            [idEmpleado] [bigint] NULL,
	                            [idFormaPago] [bigint] NOT NULL,
	                            [idVendedor_Preventa] [bigint] NULL,
	                            [idVendedor_PreventaHabitual] [bigint] NULL,
	                            [idVendedor_Repartidor] [bigint] NULL,
	                            [idVendedor_Cobrador] [bigint] NULL,
	                            [idVendedor_CobradorHabitual] [bigint] NULL,
	                            [idVendedor_Autoventa] [bigint] NULL,
	                            [referencia] [varchar](50) NULL,
	                            [idPredefinidoCabecera_Albaran] [bigint] NULL,
	                            [idPredefinidoCabecera_Servicios] [bigint] NULL,
	                            [idClaveAnalitica] [bigint] NULL,
	                            [recargo] [bit] NULL,
	                            [situacionPago] [int] NOT NULL,
	                            [idFacturaCabecera] [bigint] NULL,
	                            [fechaBorrado] [datetime] NULL,
	                            [observaciones] [text] NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesCabecera] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                             ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion])
                            REFERENCES [GEN_Delegaciones] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Delegaciones]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa])
                            REFERENCES [GEN_Empresas] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Empresas]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Clientes] FOREIGN KEY([idCliente])
                            REFERENCES [MAE_Clientes] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Clientes]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Monedas] FOREIGN KEY([idMoneda])
                            REFERENCES [GEN_Monedas] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Monedas]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera])
                            REFERENCES [GEN_ImpuestosCabecera] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_ImpuestosCabecera]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_SRV_Relacion_ClienteProveedor] FOREIGN KEY([idRelacionClienteProveedor])
                            REFERENCES [SRV_Relacion_ClienteProveedor] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_SRV_Relacion_ClienteProveedor]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado])
                            REFERENCES [MAE_Empleados] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Empleados]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago])
                            REFERENCES [MAE_FormasPago] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_FormasPago]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa])
                            REFERENCES [MAE_Vendedores] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual])
                            REFERENCES [MAE_Vendedores] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_1]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor])
                            REFERENCES [MAE_Vendedores] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_2]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_3] FOREIGN KEY([idVendedor_Cobrador])
                            REFERENCES [MAE_Vendedores] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_3]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_4] FOREIGN KEY([idVendedor_CobradorHabitual])
                            REFERENCES [MAE_Vendedores] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_4]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_5] FOREIGN KEY([idVendedor_Autoventa])
                            REFERENCES [MAE_Vendedores] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_5]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Albaran])
                            REFERENCES [CTA_PredefinidosCabeceras] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_PredefinidosCabeceras]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Servicios])
                            REFERENCES [CTA_PredefinidosCabeceras] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_PredefinidosCabeceras_1]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])
                            REFERENCES [CTA_ClavesAnaliticas] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_ClavesAnaliticas]

                            ALTER TABLE [VTA_AlbaranesCabecera]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera])
                            REFERENCES [VTA_FacturasCabecera] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_VTA_FacturasCabecera]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesCabecera_Anexos](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idAlbaranCabecera] [bigint] NOT NULL,
	                            [numeroDocumentoManual] [varchar](100) NULL,
	                            [numeroPedidoCliente] [varchar](100) NULL,
	                            [identicket] [varchar](100) NULL,
	                            [seccion] [varchar](100) NULL,
	                            [departamento] [varchar](100) NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesCabecera_Anexos] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesCabecera_Anexos]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera])
                            REFERENCES [VTA_AlbaranesCabecera] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesCabecera_Anexos] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_VTA_AlbaranesCabecera]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_DatosViaje'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesCabecera_DatosViaje](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idAlbaranCabecera] [bigint] NOT NULL,
	                            [fechaCarga] [datetime] NULL,
	                            [matriculaVehiculo] [varchar](50) NULL,
	                            [matriculaRemolque] [varchar](50) NULL,
	                            [origen] [varchar](200) NULL,
	                            [destino] [varchar](200) NULL,
	                            [referencia] [varchar](100) NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesCabecera_DatosViaje] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_DatosViaje_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera])
                            REFERENCES [VTA_AlbaranesCabecera] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_DatosViaje_VTA_AlbaranesCabecera]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_Resumen'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesCabecera_Resumen](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idAlbaranCabecera] [bigint] NOT NULL,
	                            [idImpuestoTipo] [bigint] NOT NULL,
	                            [idImpuestoLinea] [bigint] NOT NULL,
	                            [bruto] [decimal](18, 2) NOT NULL,
	                            [descuentoProntoPago_Valor] [decimal](18, 2) NOT NULL,
	                            [descuentoFinalFactura_Valor] [decimal](18, 2) NOT NULL,
	                            [descuentoFinalAlbaran_Valor] [decimal](18, 2) NULL,
	                            [baseImponible] [decimal](18, 2) NOT NULL,
	                            [impuesto_Porcentaje] [decimal](18, 2) NOT NULL,
	                            [impuesto_Valor] [decimal](18, 2) NOT NULL,
	                            [recargo_Porcentaje] [decimal](18, 2) NOT NULL,
	                            [recargo_Valor] [decimal](18, 2) NOT NULL,
	                            [total] [decimal](18, 2) NOT NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesCabecera_Resumen] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea])
                            REFERENCES [GEN_ImpuestosLineas] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera_Resumen] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_GEN_ImpuestosLineas]

                            ALTER TABLE [VTA_AlbaranesCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])
                            REFERENCES [GEN_ImpuestosTipos] ([id])
                            ALTER TABLE [VTA_AlbaranesCabecera_Resumen] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_GEN_ImpuestosTipos]

                            ALTER TABLE [VTA_AlbaranesCabecera_Resumen]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera])
                            REFERENCES [VTA_AlbaranesCabecera] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesCabecera_Resumen] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_VTA_AlbaranesCabecera]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesFacturasLineas'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesFacturasLineas](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idFacturaCabecera] [bigint] NULL,
	                            [idAlbaranCabecera] [bigint] NULL,
	                            [idTipoCompraVenta] [bigint] NOT NULL,
	                            [idAlbaranFacturaLinea_PromocionesTarifasAsociadas] [bigint] NULL,
	                            [idPedidoLinea] [bigint] NULL,
	                            [idArticulo] [bigint] NULL,
	                            [idArticuloComodin] [bigint] NULL,
	                            [descripcionArticuloComodin] [varchar](300) NULL,
	                            [numeroLinea] [int] NOT NULL,
	                            [idAlmacen] [bigint] NOT NULL,
	                            [idUbicacion] [bigint] NULL,
	                            [cantidad] [decimal](20, 3) NOT NULL,
	                            [idEmbalaje] [bigint] NOT NULL,
	                            [relacion] [decimal](14, 3) NOT NULL,
	                            [operacion] [varchar](1) NULL,
	                            [segundaUnidad_Precio_Cantidad_SegundaUnidad] [int] NULL,
	                            [segundaUnidad_relacion] [decimal](14, 3) NULL,
	                            [segundaUnidad_idEmbalaje] [bigint] NULL,
	                            [segundaUnidad_cantidad] [decimal](20, 3) NULL,
	                            [idNomenclaturaPrecio] [bigint] NOT NULL,
	                            [precio] [decimal](20, 3) NOT NULL,
	                            [numeroRedondeo] [int] NULL,
	                            [descuentoGeneral] [decimal](18, 2) NULL,
	                            [importe] [decimal](18, 2) NULL,
	                            [idImpuestoTipo] [bigint] NULL,
	                            [idAlbaranFacturaLinea_Padre] [bigint] NULL,
	                            [embalajePrincipalDelArticulo_idEmbalaje] [bigint] NOT NULL,
	                            [embalajePrincipalDelArticulo_relacion] [decimal](14, 3) NOT NULL,
	                            [embalajePrincipalDelArticulo_operacion] [varchar](1) NULL,
	                            [embalajePrincipalDelArticulo_precio] [decimal](20, 3) NOT NULL,
	                            [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] [int] NULL,
	                            [embalajePrincipalDelArticulo_segundaUnidad_relacion] [decimal](14, 3) NULL,
	                            [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] [bigint] NULL,
	                            [fechaBorrado] [datetime] NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesFacturasLineas] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera])
                            REFERENCES [VTA_FacturasCabecera] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_FacturasCabecera]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera])
                            REFERENCES [VTA_AlbaranesCabecera] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesCabecera]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea_Padre])
                            REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesFacturasLineas]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesFacturasLineas_PTA] FOREIGN KEY([idAlbaranFacturaLinea_PromocionesTarifasAsociadas])
                            REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesFacturasLineas_PTA]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea])
                            REFERENCES [VTA_PedidosLineas] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_PedidosLineas]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen])
                            REFERENCES [GEN_Almacenes] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_Almacenes]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])
                            REFERENCES [GEN_ImpuestosTipos] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_ImpuestosTipos]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta])
                            REFERENCES [GEN_TiposCompraVenta] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_TiposCompraVenta]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Articulos] FOREIGN KEY([idArticulo])
                            REFERENCES [MAE_Articulos] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Articulos]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin])
                            REFERENCES [MAE_ArticulosComodin] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_ArticulosComodin]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje])
                            REFERENCES [MAE_Embalajes] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje])
                            REFERENCES [MAE_Embalajes] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_2]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje])
                            REFERENCES [MAE_Embalajes] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_3]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje])
                            REFERENCES [MAE_Embalajes] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_4]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio])
                            REFERENCES [MAE_NomenclaturasPrecios] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_NomenclaturasPrecios]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion])
                            REFERENCES [MAE_Ubicaciones] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Ubicaciones]
                            END
 
                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesFacturasLineas_Comentarios'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesFacturasLineas_Comentarios](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idAlbaranFacturaLinea] [bigint] NOT NULL,
	                            [comentario] [text] NOT NULL,
	                            [mostrarImpresion] [bit] NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesFacturasLineas_Comentarios] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_Comentarios]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Comentarios_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea])
                            REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_Comentarios] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Comentarios_VTA_AlbaranesFacturasLineas]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesFacturasLineas_TarifasPromociones'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idAlbaranFacturaLinea] [bigint] NOT NULL,
	                            [codigo] [varchar](10) NOT NULL,
	                            [descripcion] [varchar](100) NOT NULL,
	                            [descuento_1] [decimal](18, 2) NULL,
	                            [descuento_2] [decimal](18, 2) NULL,
	                            [descuento_3] [decimal](18, 2) NULL,
	                            [descuento_4] [decimal](18, 2) NULL,
	                            [descuento_5] [decimal](18, 2) NULL,
	                            [incremento] [decimal](18, 2) NULL,
	                            [numeroRedondeo] [int] NULL,
	                            [tipo] [int] NOT NULL,
	                            [precioFijoDinamico] [int] NOT NULL,
	                            [precio] [decimal](18, 3) NULL,
	                            [idNomenclaturaPrecio] [bigint] NULL,
	                            [descuentoMoneda] [decimal](18, 3) NULL,
	                            [AB_Cantidad_A] [decimal](18, 2) NULL,
	                            [AB_Cantidad_B] [decimal](18, 2) NULL,
	                            [AB_Porcentaje] [decimal](18, 2) NULL,
	                            [AB_idArticulo] [bigint] NULL,
	                            [AB_idEmbalaje] [bigint] NULL,
	                            [AB_Cancelado] [bit] NULL,
	                            [orden] [int] NOT NULL,
	                            [mensaje_Error] [varchar](500) NULL,
	                            [desactivado] [bit] NULL,
	                            [noAplicarTarifa] [bit] NULL,
	                            [aplicadaEnLinea] [bit] NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesFacturasLineas_TarifasPromociones] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo])
                            REFERENCES [MAE_Articulos] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_Articulos]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje])
                            REFERENCES [MAE_Embalajes] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_Embalajes_2]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio])
                            REFERENCES [MAE_NomenclaturasPrecios] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_NomenclaturasPrecios]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea])
                            REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_VTA_AlbaranesFacturasLineas]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idAlbaranFacturaLineaTarifaPromocion] [bigint] NOT NULL,
	                            [cantidad_Desde_Operador] [varchar](1) NULL,
	                            [cantidad_Desde_Valor] [decimal](18, 2) NULL,
	                            [cantidad_Hasta_Operador] [varchar](1) NULL,
	                            [cantidad_Hasta_Valor] [decimal](18, 2) NULL,
	                            [condicionante_Y_O] [int] NULL,
	                            [importe_Desde_Operador] [varchar](1) NULL,
	                            [importe_Desde_Valor] [decimal](18, 2) NULL,
	                            [importe_Hasta_Operador] [varchar](1) NULL,
	                            [importe_Hasta_Valor] [decimal](18, 2) NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes_VTA_AlbaranesFacturasLineas_TarifasPromociones] FOREIGN KEY([idAlbaranFacturaLineaTarifaPromocion])
                            REFERENCES [VTA_AlbaranesFacturasLineas_TarifasPromociones] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes_VTA_AlbaranesFacturasLineas_TarifasPromociones]
                            END

                            IF not exists
                            (
	                            SELECT *
	                            FROM INFORMATION_SCHEMA.TABLES
	                            WHERE TABLE_NAME = 'VTA_AlbaranesFacturasLineas_Trazabilidad'
                            )
                            BEGIN
                            CREATE TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad](
	                            [id] [bigint] IDENTITY(1,1) NOT NULL,
	                            [idArticulo_Trazabilidad] [bigint] NOT NULL,
	                            [idAlbaranFacturaLinea] [bigint] NOT NULL,
	                            [cantidad] [decimal](20, 3) NOT NULL,
	                            [segundaUnidad_cantidad] [decimal](20, 3) NULL,
	                            [fechaBorrado] [datetime] NULL,
	                            CONSTRAINT [PK_VTA_AlbaranesFacturasLineas_Trazabilidad] PRIMARY KEY CLUSTERED 
                                (
	                                [id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Trazabilidad_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea])
                            REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
                            ON DELETE CASCADE
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Trazabilidad_VTA_AlbaranesFacturasLineas]

                            ALTER TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad]  WITH CHECK ADD  CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad])
                            REFERENCES [MAE_Articulos_Trazabilidad] ([id])
                            ALTER TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad] CHECK CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Trazabilidad_MAE_Articulos_Trazabilidad]
                            END

                             IF not exists
                            (
	                            SELECT *
	                            FROM PRV_Opciones
	                            WHERE opcion = 'VTA_ALBARANESCABECERA'
                            )
                            BEGIN 
                            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) 
	                            VALUES('VTA_ALBARANESCABECERA','Albaranes','Albarán','Albaranes','Albarán', 'numeroAlbaran,descripcion') 

                            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) 
	                            VALUES('VTA_ALBARANESCABECERA','Selsaro_Ventas','Albaranes',1,GETDATE()) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',1, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',2, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',3, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',4, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',5, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',6, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',7, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',8, NULL,NULL,1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESCABECERA',9, NULL,NULL,1) 

                            END
                             
                             IF not exists
                            (
	                            SELECT *
	                            FROM PRV_Opciones
	                            WHERE opcion = 'VTA_ALBARANESFACTURASLINEA'
                            )
                            BEGIN 
                            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA','Lineas de alb/fac','Linea de alb/fac','Lineas de alb/fac','Linea de alb/fac', NULL) 

                            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA','Selsaro_Ventas','Linea de alb/fac',0,GETDATE()) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA',1, NULL,'VTA_ALBARANESCABECERA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA',2, NULL,'VTA_ALBARANESCABECERA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA',4, NULL,'VTA_ALBARANESCABECERA',1) 

                            END
                             
                             IF not exists
                            (
	                            SELECT *
	                            FROM PRV_Opciones
	                            WHERE opcion = 'VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES'
                            )
                            BEGIN 
                            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones', 'Codigo,Descripcion') 

                            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE()) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',1, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',2, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',3, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',4, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            END
                             
                             IF not exists
                            (
	                            SELECT *
	                            FROM PRV_Opciones
	                            WHERE opcion = 'VTA_ALBARANESFACTURASLINEA_COMENTARIOS'
                            )
                            BEGIN 
                            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_COMENTARIOS','Comentarios','Comentario','Comentarios','Comentario', NULL) 

                            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_COMENTARIOS','Selsaro_Ventas','Comentarios',0,GETDATE()) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_COMENTARIOS',1, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_COMENTARIOS',2, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_COMENTARIOS',4, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            END
                             
                             IF not exists
                            (
	                            SELECT *
	                            FROM PRV_Opciones
	                            WHERE opcion = 'VTA_ALBARANESFACTURASLINEA_TRAZABILIDAD'
                            )
                            BEGIN 
                            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TRAZABILIDAD','Albaranes trazabilidad','Albaran trazabilidad','Albaranes trazabilidad','Albaran trazabilidad', NULL) 

                            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TRAZABILIDAD','Selsaro_Ventas','Albaranes trazabilidad',0,GETDATE()) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TRAZABILIDAD',1, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TRAZABILIDAD',2, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
	                            VALUES('VTA_ALBARANESFACTURASLINEA_TRAZABILIDAD',4, NULL,'VTA_ALBARANESFACTURASLINEA',1) 

                            END ";
    }
}
