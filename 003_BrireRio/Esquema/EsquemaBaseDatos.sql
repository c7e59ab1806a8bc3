-- Esquema de la base de datos: una tabla por clase de entidad de BrireRio (columnas y tipos de la clase;
-- longitudes y precisiones de los scripts de actualización que las declaran) y las filas base de las
-- opciones de CalraVo y AlleMex, y de las de los módulos hermanos (Selsaro_Maestros, ...) que buscan sus
-- controles F3 y listados, tal como las insertan los scripts de actualización.
-- Al final, las opciones que despachan los Opciones de CalraVo y AlleMex, o que buscan sus controles F3 y
-- listados en los módulos hermanos, y que son anteriores al primer script de actualización (sin INSERT
-- en ellos): una fila de PRV_Opciones y de PRV_OpcionesDetalle.
-- Se ejecuta con Conexion.Ejecutar_Script, un lote tras otro.
CREATE TABLE [AGD_Citas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(500) NULL,
    [fechaHoraInicio] datetime NOT NULL,
    [fechaHoraFin] datetime NOT NULL,
    [avisado] bit NOT NULL,
    [idDelegacion] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [colorFondo] nvarchar(20) NULL,
    [colorLetra] nvarchar(20) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_DevolucionesPagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idPago] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [comision] decimal(18,4) NULL,
    [correo] decimal(18,4) NULL,
    [porcentajeComision] decimal(18,4) NULL,
    [importeComision] decimal(18,4) NULL,
    [observaciones] nvarchar(max) NULL,
    [idClaveAnalitica] bigint NULL,
    [idPredefinidoCabecera_DevolucionPago] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_DevolucionesPagos_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idDevolucionPago] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [estado] nvarchar(max) NULL,
    [idProveedor] bigint NOT NULL,
    [idMoneda] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [idEmpleado] bigint NULL,
    [referencia] nvarchar(max) NULL,
    [idPredefinidoCabecera_EntradaMercancia] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [recargo] bit NULL,
    [observaciones] nvarchar(max) NULL,
    [total] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [fechaAlbaran] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idEntradaMercanciaCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEntradaMercanciaCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,4) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,4) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,4) NOT NULL,
    [baseImponible] decimal(18,4) NOT NULL,
    [impuesto_Porcentaje] decimal(18,4) NOT NULL,
    [impuesto_Valor] decimal(18,4) NOT NULL,
    [recargo_Porcentaje] decimal(18,4) NOT NULL,
    [recargo_Valor] decimal(18,4) NOT NULL,
    [total] decimal(18,4) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEntradaMercanciaCabecera] bigint NOT NULL,
    [idTipoCompraVenta] bigint NOT NULL,
    [idEntradaMercanciaLinea_PromocionesTarifasAsociadas] bigint NULL,
    [idPedidoCompraLinea] bigint NULL,
    [idProveedorCodigoArticuloProveedor] bigint NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(18,4) NOT NULL,
    [operacion] nvarchar(max) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(18,4) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(18,4) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,4) NULL,
    [importe] decimal(18,4) NULL,
    [idImpuestoTipo] bigint NULL,
    [idEntradaMercanciaLinea_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(max) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(18,4) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEntradaMercanciaLinea] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [descuento_1] decimal(18,4) NULL,
    [descuento_2] decimal(18,4) NULL,
    [descuento_3] decimal(18,4) NULL,
    [descuento_4] decimal(18,4) NULL,
    [descuento_5] decimal(18,4) NULL,
    [incremento] decimal(18,4) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,4) NULL,
    [AB_Cantidad_A] decimal(18,4) NULL,
    [AB_Cantidad_B] decimal(18,4) NULL,
    [AB_Porcentaje] decimal(18,4) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(max) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEntradaMercanciaLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(max) NULL,
    [cantidad_Desde_Valor] decimal(18,4) NULL,
    [cantidad_Hasta_Operador] nvarchar(max) NULL,
    [cantidad_Hasta_Valor] decimal(18,4) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(max) NULL,
    [importe_Desde_Valor] decimal(18,4) NULL,
    [importe_Hasta_Operador] nvarchar(max) NULL,
    [importe_Hasta_Valor] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_EntradasMercanciaLineas_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [idEntradaMercanciaLinea] bigint NOT NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_FacturasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroFactura] nvarchar(50) NULL,
    [idEmpresa] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [idProveedor] bigint NOT NULL,
    [idFormaPago] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idEmpleado] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [fechaIntroduccion] datetime NOT NULL,
    [estado] nvarchar(1) NULL,
    [total_sinRetencion] decimal(18,4) NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [autoliquidacion] bit NULL,
    [descripcion] nvarchar(50) NULL,
    [descuentoProntoPago] decimal(18,2) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,2) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [idClaveAnalitica] bigint NULL,
    [idPredefinidoCabecera] bigint NULL,
    [idPredefinidoCabecera_Abono] bigint NULL,
    [facturaAduana] bit NULL,
    [bienesInversion] bit NULL,
    [gasto] bit NULL,
    [criterioCaja] bit NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [total_retencion] decimal(18,4) NULL,
    [total_retencion_Base] decimal(18,4) NULL,
    [numeroFacturaProveedor] nvarchar(max) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [idContrato] bigint NULL,
    [idExpediente] bigint NULL,
    [idConcepto] bigint NULL,
    [facturaArrendamiento] bit NULL,
    [noDeclararEnInformativas] bit NULL,
    [idRetencionTipo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_FacturasCabecera_Anexos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NOT NULL,
    [empresa] nvarchar(200) NULL,
    [direccion] nvarchar(500) NULL,
    [idPais] bigint NULL,
    [idProvincia] bigint NULL,
    [idMunicipio] bigint NULL,
    [idPoblacion] bigint NULL,
    [nif] nvarchar(50) NULL,
    [observaciones] nvarchar(500) NULL,
    [telefono_1] nvarchar(20) NULL,
    [telefono_2] nvarchar(20) NULL,
    [fax] nvarchar(20) NULL,
    [codigoPostal] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_FacturasCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idFacturaCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_FacturasCabecera_EntradasMercanciaCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NOT NULL,
    [idEntradaMercanciaCabecera] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_FacturasCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,4) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,4) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,4) NULL,
    [baseImponible] decimal(18,4) NOT NULL,
    [impuesto_Porcentaje] decimal(18,4) NOT NULL,
    [impuesto_Valor] decimal(18,4) NOT NULL,
    [recargo_Porcentaje] decimal(18,4) NOT NULL,
    [recargo_Valor] decimal(18,4) NOT NULL,
    [retencion_Porcentaje] decimal(18,4) NOT NULL,
    [retencion_Valor] decimal(18,4) NOT NULL,
    [total_sinRetencion] decimal(18,4) NOT NULL,
    [retencion_Base] decimal(18,4) NULL,
    [total] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_Pagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idVencimiento] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [comision] decimal(18,2) NULL,
    [correo] decimal(18,2) NULL,
    [porcentajeComision] decimal(18,2) NULL,
    [importeComision] decimal(18,2) NULL,
    [observaciones] nvarchar(250) NULL,
    [fechaVencimientoTalon] datetime NULL,
    [efecto] bit NULL,
    [idClaveAnalitica] bigint NULL,
    [idPredefinidoCabecera_Pago] bigint NULL,
    [importe] decimal(18,2) NOT NULL,
    [estado] nvarchar(1) NULL,
    [fechaBorrado] datetime NULL,
    [confirmado] datetime NULL,
    [idRemesaLinea] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_Pagos_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idPago] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(250) NULL,
    [estado] nvarchar(1) NULL,
    [idProveedor] bigint NOT NULL,
    [idMoneda] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [descuentoProntoPago] decimal(18,2) NULL,
    [descuentoFinalFactura] decimal(18,2) NULL,
    [idEmpleado] bigint NULL,
    [referencia] nvarchar(50) NULL,
    [fechaPrevista] datetime NULL,
    [idPredefinidoCabecera_Pedido] bigint NULL,
    [idPredefinidoCabecera_Cancelacion] bigint NULL,
    [idPredefinidoCabecera_Anulacion] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [recargo] bit NULL,
    [situacion] int NOT NULL,
    [autorizado] bit NULL,
    [fechaBorrado] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [total] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasCabecera_Anexos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCompraCabecera] bigint NOT NULL,
    [suOferta] nvarchar(50) NULL,
    [plazoEntrega] nvarchar(50) NULL,
    [transporte] nvarchar(50) NULL,
    [condicionesEspeciales] nvarchar(50) NULL,
    [puntoDestino] nvarchar(50) NULL,
    [documentacion] nvarchar(50) NULL,
    [descuentos] nvarchar(50) NULL,
    [atencionDe] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idPedidoCompraCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCompraCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,2) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,2) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,2) NOT NULL,
    [baseImponible] decimal(18,2) NOT NULL,
    [impuesto_Porcentaje] decimal(18,2) NOT NULL,
    [impuesto_Valor] decimal(18,2) NOT NULL,
    [recargo_Porcentaje] decimal(18,2) NOT NULL,
    [recargo_Valor] decimal(18,2) NOT NULL,
    [total] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCompraCabecera] bigint NOT NULL,
    [idTipoCompraVenta] bigint NOT NULL,
    [idProveedorCodigoArticuloProveedor] bigint NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(14,3) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(14,3) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(20,3) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,2) NULL,
    [importe] decimal(18,2) NULL,
    [idImpuestoTipo] bigint NULL,
    [idPedidoCompraLinea_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(14,3) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(1) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(20,3) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(14,3) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCompraLinea] bigint NOT NULL,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [descuento_1] decimal(18,2) NULL,
    [descuento_2] decimal(18,2) NULL,
    [descuento_3] decimal(18,2) NULL,
    [descuento_4] decimal(18,2) NULL,
    [descuento_5] decimal(18,2) NULL,
    [incremento] decimal(18,2) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,3) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,3) NULL,
    [AB_Cantidad_A] decimal(18,2) NULL,
    [AB_Cantidad_B] decimal(18,2) NULL,
    [AB_Porcentaje] decimal(18,2) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(500) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_PedidosComprasLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCompraLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(1) NULL,
    [cantidad_Desde_Valor] decimal(18,2) NULL,
    [cantidad_Hasta_Operador] nvarchar(1) NULL,
    [cantidad_Hasta_Valor] decimal(18,2) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(1) NULL,
    [importe_Desde_Valor] decimal(18,2) NULL,
    [importe_Hasta_Operador] nvarchar(1) NULL,
    [importe_Hasta_Valor] decimal(18,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_RemesasAcumulados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCuentaBancariaSEPA_Pago] bigint NULL,
    [idProveedor] bigint NULL,
    [importe] decimal(18,4) NULL,
    [fechaBorrado] datetime NULL,
    [concepto] nvarchar(140) NULL,
    [tipoPago] int NOT NULL,
    [prioridad] int NULL,
    [gastos] int NULL,
    [transferencia_MismoDia] bit NOT NULL,
    [tipoCheque] int NULL,
    [cruzado] int NULL,
    [carta] int NULL,
    [tipoEntrega] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_RemesasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [idTesoreria] bigint NOT NULL,
    [idPredefinidoCabecera_Remesa] bigint NULL,
    [idPredefinidoCabecera_PagoManual] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [fecha] datetime NOT NULL,
    [fechaPago] datetime NULL,
    [fechaEmision] datetime NULL,
    [envio_Bloqueado] bit NULL,
    [pago_Bloqueado] bit NULL,
    [importe] decimal(18,4) NOT NULL,
    [tipoCaptura] int NOT NULL,
    [tipoCaptura_Fecha_Inicio] datetime NULL,
    [tipoCaptura_Fecha_Final] datetime NULL,
    [tipoCaptura_Negativos] bit NOT NULL,
    [tipoCaptura_Bolsa] bit NOT NULL,
    [fechaEnvioFichero] datetime NULL,
    [norma_TipoFecha] int NULL,
    [resumen_Acumular] bit NOT NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [numeroTalonPagare] nvarchar(14) NULL,
    [tipoCaptura_GeneraRemesa] bit NULL,
    [tipoPago] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_RemesasCabecera_TipoCapturaDocumento] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRemesaCabecera] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [fechaInicio] datetime NULL,
    [fechaFinal] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_RemesasLinea] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRemesaCabecera] bigint NOT NULL,
    [idRemesaAcumulado] bigint NULL,
    [idVencimiento] bigint NOT NULL,
    [idCuentaBancariaSEPA_Pago] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [bloqueado] bit NOT NULL,
    [fechaBorrado] datetime NULL,
    [fechaVencimiento] datetime NULL,
    [concepto] nvarchar(140) NULL,
    [tipoPago] int NOT NULL,
    [prioridad] int NULL,
    [gastos] int NULL,
    [transferencia_MismoDia] bit NOT NULL,
    [tipoCheque] int NULL,
    [cruzado] int NULL,
    [carta] int NULL,
    [tipoEntrega] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [estado] nvarchar(max) NULL,
    [idProveedor] bigint NOT NULL,
    [idMoneda] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idPedidoCompraCabecera] bigint NULL,
    [situacion] int NOT NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [idEmpleado] bigint NULL,
    [recargo] bit NULL,
    [observaciones] nvarchar(max) NULL,
    [total] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaCabecera_Anexos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idSolicitudOfertaCabecera] bigint NOT NULL,
    [suOferta] nvarchar(max) NULL,
    [plazoEntrega] nvarchar(max) NULL,
    [transporte] nvarchar(max) NULL,
    [condicionesEspeciales] nvarchar(max) NULL,
    [puntoDestino] nvarchar(max) NULL,
    [documentacion] nvarchar(max) NULL,
    [descuentos] nvarchar(max) NULL,
    [atencionDe] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idSolicitudOfertaCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idSolicitudOfertaCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,4) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,4) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,4) NOT NULL,
    [baseImponible] decimal(18,4) NOT NULL,
    [impuesto_Porcentaje] decimal(18,4) NOT NULL,
    [impuesto_Valor] decimal(18,4) NOT NULL,
    [recargo_Porcentaje] decimal(18,4) NOT NULL,
    [recargo_Valor] decimal(18,4) NOT NULL,
    [total] decimal(18,4) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idSolicitudOfertaCabecera] bigint NOT NULL,
    [idProveedorCodigoArticuloProveedor] bigint NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(18,4) NOT NULL,
    [operacion] nvarchar(max) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(18,4) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(18,4) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,4) NULL,
    [importe] decimal(18,4) NULL,
    [idImpuestoTipo] bigint NULL,
    [idSolicitudOfertaLinea_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(max) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(18,4) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idSolicitudOfertaLinea] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [descuento_1] decimal(18,4) NULL,
    [descuento_2] decimal(18,4) NULL,
    [descuento_3] decimal(18,4) NULL,
    [descuento_4] decimal(18,4) NULL,
    [descuento_5] decimal(18,4) NULL,
    [incremento] decimal(18,4) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,4) NULL,
    [AB_Cantidad_A] decimal(18,4) NULL,
    [AB_Cantidad_B] decimal(18,4) NULL,
    [AB_Porcentaje] decimal(18,4) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(max) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idSolicitudOfertaLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(max) NULL,
    [cantidad_Desde_Valor] decimal(18,4) NULL,
    [cantidad_Hasta_Operador] nvarchar(max) NULL,
    [cantidad_Hasta_Valor] decimal(18,4) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(max) NULL,
    [importe_Desde_Valor] decimal(18,4) NULL,
    [importe_Hasta_Operador] nvarchar(max) NULL,
    [importe_Hasta_Valor] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_Vencimientos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [observaciones] nvarchar(250) NULL,
    [idFacturaCabecera] bigint NOT NULL,
    [importe] decimal(18,2) NOT NULL,
    [fechaVencimiento] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [estado] nvarchar(1) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [COM_Vencimientos_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idVencimiento] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_Acciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_AccionesCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fecha] datetime NULL,
    [fechaBorrado] datetime NULL,
    [idCliente] bigint NULL,
    [idEmpresa] bigint NULL,
    [idCampanya] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_AccionesLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCabecera] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [descripcion] nvarchar(100) NULL,
    [fecha] datetime NULL,
    [idAccion] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_Campanyas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaInicio] datetime NOT NULL,
    [fechaFin] datetime NULL,
    [fechaBorrado] datetime NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_ClientesPotenciales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NULL,
    [idEmpresa] bigint NOT NULL,
    [razonSocial] nvarchar(max) NULL,
    [nombreComercial] nvarchar(max) NULL,
    [cif] nvarchar(max) NULL,
    [telefono1] nvarchar(max) NULL,
    [telefono2] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [email] nvarchar(max) NULL,
    [web] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [posicionLatitud] nvarchar(max) NULL,
    [posicionLongitud] nvarchar(max) NULL,
    [idPais] bigint NOT NULL,
    [idProvincia] bigint NOT NULL,
    [idMunicipio] bigint NULL,
    [idPoblacion] bigint NULL,
    [nombreVia] nvarchar(max) NULL,
    [codigoPostal] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [codigo] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_Contadores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idLiquidacion] bigint NULL,
    [idEncuesta] bigint NULL,
    [idTrabajoRealizado] bigint NULL,
    [idTerminal] bigint NOT NULL,
    [idGasto] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_Encuestas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_EncuestasPreguntas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [descripcion] nvarchar(max) NULL,
    [idEncuesta] bigint NOT NULL,
    [tipo] int NOT NULL,
    [orden] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_EncuestasRespuestas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [texto] nvarchar(max) NULL,
    [idEncuestaPregunta] bigint NOT NULL,
    [orden] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_MotivosNoVisita] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_Terminales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [comunicacion_Tipo] nvarchar(max) NULL,
    [comunicacion_Carencia] int NULL,
    [comunicacion_TiposEventos] nvarchar(max) NULL,
    [gps_Tipo] nvarchar(max) NULL,
    [gps_Carencia] int NULL,
    [gps_TiposEventos] nvarchar(max) NULL,
    [claveAdministracion] nvarchar(max) NULL,
    [permitirCrearClientes] bit NOT NULL,
    [idEmpleado] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [idEmpresa] bigint NULL,
    [puerto] nvarchar(max) NULL,
    [ip] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRM_Terminales_ClavesTemporales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [clave] nvarchar(max) NULL,
    [fechaCreacion] datetime NOT NULL,
    [tiempoCaducidad_Minutos] int NULL,
    [utilizada] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMB_RegistrosSincronizacion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRegistro] bigint NULL,
    [idRegistro_Aux_Long1] bigint NULL,
    [idRegistro_Aux_Long2] bigint NULL,
    [idRegistro_Aux_Long3] bigint NULL,
    [idRegistro_Aux_String1] nvarchar(max) NULL,
    [idRegistro_Aux_String2] nvarchar(max) NULL,
    [idRegistro_Aux_DateTime1] datetime NULL,
    [idRegistro_Aux_DateTime2] datetime NULL,
    [tabla] nvarchar(max) NULL,
    [idTerminal] bigint NULL,
    [tipoAccion] nvarchar(max) NULL,
    [orden] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMB_RegistrosSincronizacionOrden] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [tabla] nvarchar(max) NULL,
    [orden] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMH_Encuestas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [id_Encuesta_CRMS] bigint NULL,
    [idClientePotencial] bigint NOT NULL,
    [idTerminal] bigint NULL,
    [idEmpleado] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idEncuesta] bigint NOT NULL,
    [idEncuestaPregunta] bigint NOT NULL,
    [idEncuestaRespuesta] bigint NULL,
    [respuesta] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMH_Gastos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [id_Gasto_CRMS] bigint NULL,
    [idTerminal] bigint NULL,
    [idEmpleado] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idTipoGasto] bigint NOT NULL,
    [idTipoPago] bigint NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [kilometrosActuales] int NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMH_Liquidaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [id_Liquidacion_CRMS] bigint NULL,
    [idEmpleado] bigint NOT NULL,
    [idTerminal] bigint NULL,
    [fechaHora_Inicio] datetime NOT NULL,
    [fechaHora_Fin] datetime NULL,
    [idVehiculo] bigint NOT NULL,
    [kilometrosIniciales] int NOT NULL,
    [kilometrosFinales] int NULL,
    [combustible] int NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMH_TrabajosRealizados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [id_TrabajoRealizado_CRMS] bigint NULL,
    [idClientePotencial] bigint NOT NULL,
    [idTerminal] bigint NULL,
    [idEmpleado] bigint NOT NULL,
    [idMotivoNoVisita] bigint NULL,
    [trabajoRealizado] nvarchar(max) NULL,
    [fechaHora] datetime NOT NULL,
    [duracionSegundos] bigint NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMS_Encuestas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idClientePotencial] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpleado] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idEncuesta] bigint NOT NULL,
    [idEncuestaPregunta] bigint NOT NULL,
    [idEncuestaRespuesta] bigint NULL,
    [respuesta] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMS_Gastos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [idEmpleado] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idTipoGasto] bigint NOT NULL,
    [idTipoPago] bigint NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [kilometrosActuales] int NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMS_Liquidaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleado] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [fechaHora_Inicio] datetime NOT NULL,
    [fechaHora_Fin] datetime NULL,
    [idVehiculo] bigint NOT NULL,
    [kilometrosIniciales] int NOT NULL,
    [kilometrosFinales] int NULL,
    [combustible] int NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [tipoAccion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CRMS_TrabajosRealizados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idClientePotencial] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpleado] bigint NOT NULL,
    [idMotivoNoVisita] bigint NULL,
    [trabajoRealizado] nvarchar(max) NULL,
    [fechaHora] datetime NOT NULL,
    [duracionSegundos] bigint NULL,
    [guid] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_AmortizacionesCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [fechaAmortizacion] datetime NOT NULL,
    [naturaleza] int NOT NULL,
    [idDelegacion] bigint NULL,
    [idPredefinidoCabecera] bigint NULL,
    [idMayor_CuentaAmortizacionAcumulada] bigint NULL,
    [estado] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_AmortizacionesLinea] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAmortizacionCabecera] bigint NOT NULL,
    [idInmovilizado] bigint NOT NULL,
    [linea] int NOT NULL,
    [tipoAmortizacion] decimal(18,4) NOT NULL,
    [importeAmortizar] decimal(18,4) NOT NULL,
    [fechaCalculoInicio] datetime NOT NULL,
    [fechaCalculoFin] datetime NOT NULL,
    [fechaActualizacionInterna] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_ClavesAnaliticas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [presupuesto] decimal(18,4) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_Conceptos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [saltarCampo] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_Departamentos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_DepartamentosEmails] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDepartamento] bigint NOT NULL,
    [email] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_DiarioCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroAsiento] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idPredefinidoFichero_Especial] bigint NULL,
    [idVolcadoCabecera] bigint NULL,
    [fechaBorrado] datetime NULL,
    [fechaActualizacionInterna] datetime NULL,
    [punteado] nvarchar(max) NULL,
    [idEmpresa] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_DiarioLinea] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDiarioCabecera] bigint NOT NULL,
    [idMayor] bigint NOT NULL,
    [linea] int NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [concepto] nvarchar(max) NULL,
    [debeHaber] nvarchar(max) NULL,
    [idConcepto] bigint NULL,
    [idVolcadoLinea] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [fechaBorrado] datetime NULL,
    [fechaActualizacionInterna] datetime NULL,
    [numeroFacturaDocumentoTalon] nvarchar(max) NULL,
    [fechaFacturaDocumentoTalon] datetime NULL,
    [punteado] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_InformesContablesCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_InformesContablesLinea] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInformeContableCabecera] bigint NOT NULL,
    [linea] int NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [espacios] int NOT NULL,
    [signo] nvarchar(max) NULL,
    [lineaEspecial] nvarchar(max) NULL,
    [nivelTitulo] int NULL,
    [fechaActualizacionInterna] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_InformesContablesLineaAcumulados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInformeContableLinea] bigint NOT NULL,
    [idInformeContableLinea_Operacion] bigint NOT NULL,
    [linea] int NOT NULL,
    [calculo_valor] decimal(18,4) NULL,
    [calculo_operacion] int NULL,
    [operacion] int NOT NULL,
    [fechaActualizacionInterna] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_InformesContablesLineaDesglose] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInformeContableLinea] bigint NOT NULL,
    [idMayor] bigint NULL,
    [linea] int NOT NULL,
    [fechaActualizacionInterna] datetime NULL,
    [fechaBorrado] datetime NULL,
    [control_DebeHaber] nvarchar(max) NULL,
    [idPlanGeneralContable] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_Inmovilizados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroOrden] nvarchar(max) NULL,
    [concepto] nvarchar(max) NULL,
    [idDelegacion] bigint NOT NULL,
    [naturaleza] int NOT NULL,
    [idFacturaCompraCabecera] bigint NULL,
    [fechaInicioAmortizacion] datetime NOT NULL,
    [importeAmortizable] decimal(18,4) NOT NULL,
    [importeAmortizadoEnAlta] decimal(18,4) NOT NULL,
    [rangoAmortizar] int NOT NULL,
    [tipoCalculoAmortizar] nvarchar(max) NULL,
    [tipoAmortizacion] decimal(18,4) NOT NULL,
    [tipoAmortizacionMaxima] decimal(18,4) NOT NULL,
    [idMayor_CuentaInmovilizado] bigint NULL,
    [idMayor_CuentaAmortizacionAcumulada] bigint NULL,
    [idMayor_CuentaDotacion] bigint NULL,
    [idMayorAuxiliar] bigint NULL,
    [idDepartamento] bigint NULL,
    [fechaBaja] datetime NULL,
    [noAmortizar] bit NULL,
    [idInmovilizadoMotivoBaja] bigint NULL,
    [idEmpresa] bigint NOT NULL,
    [amortizadoTerminado] bit NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_InmovilizadosMotivosBaja] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_Mayor] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idEjercicio_Baja] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_MayorAuxiliar] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_Modelo347Cabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEjercicio] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [codigo] nvarchar(10) NULL,
    [tipoSoporte] nvarchar(1) NULL,
    [telefono] nvarchar(16) NULL,
    [contacto] nvarchar(50) NULL,
    [justificante] nvarchar(13) NULL,
    [complementaria] nvarchar(1) NULL,
    [sustitutiva] nvarchar(1) NULL,
    [justificanteAnterior] nvarchar(13) NULL,
    [fecha] datetime NOT NULL,
    [fechaDesde] datetime NOT NULL,
    [fechaHasta] datetime NOT NULL,
    [estado] nvarchar(1) NULL,
    [numeroOperaciones] bigint NOT NULL,
    [importeOperaciones] decimal(16,2) NOT NULL,
    [numeroInmuebles] bigint NOT NULL,
    [importeInmuebles] decimal(16,2) NOT NULL,
    [limiteTotalFacturas] decimal(16,2) NULL,
    [limiteTotalCobros] decimal(16,2) NULL,
    [ejercicio] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_Modelo347Lineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idModelo347Cabecera] bigint NOT NULL,
    [idCliente] bigint NULL,
    [idProveedor] bigint NULL,
    [codigo] nvarchar(10) NULL,
    [nifDeclarado] nvarchar(15) NULL,
    [nifRepresentanteLegal] nvarchar(15) NULL,
    [tipoHoja] nvarchar(1) NULL,
    [codigoProvincia] nvarchar(2) NULL,
    [codigoPais] nvarchar(3) NULL,
    [claveOperacion] nvarchar(1) NULL,
    [importeOperaciones] decimal(16,2) NOT NULL,
    [operacionSeguro] nvarchar(1) NULL,
    [arrendamientoLocal] nvarchar(1) NULL,
    [importeCobroMetalico] decimal(16,2) NULL,
    [importeTransmisiones] decimal(16,2) NULL,
    [ejercicioCobro] nvarchar(4) NULL,
    [importeTrimestre1] decimal(16,2) NULL,
    [importeTrimestre2] decimal(16,2) NULL,
    [importeTrimestre3] decimal(16,2) NULL,
    [importeTrimestre4] decimal(16,2) NULL,
    [importeTransmisiones1] decimal(16,2) NULL,
    [importeTransmisiones2] decimal(16,2) NULL,
    [importeTransmisiones3] decimal(16,2) NULL,
    [importeTransmisiones4] decimal(16,2) NULL,
    [nifOperadorComunitario] nvarchar(17) NULL,
    [operacionCriterioCaja] nvarchar(1) NULL,
    [inversionSujetoPasivo] nvarchar(1) NULL,
    [depositoNoAduanero] nvarchar(1) NULL,
    [importeCriterioCaja] decimal(16,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PlanGeneralContable] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosAuxiliares] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [vector] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NULL,
    [idPredefinidoFechas] bigint NULL,
    [activarHistorico] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosConceptos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [vector] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosCuentas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [vector] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [vector_AUX_1] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosDepartamentos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [vector] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosEntidades] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosFechas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [vector] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosFicheros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [codigoAuxiliar] nvarchar(max) NULL,
    [tipo] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosImportes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [vector] nvarchar(max) NULL,
    [idPredefinidoFichero] bigint NOT NULL,
    [procesoCalculo] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [vector_AUX_1] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPredefinidoCabecera] bigint NOT NULL,
    [idPredefinidoAuxiliar] bigint NULL,
    [idPredefinidoEntidad] bigint NULL,
    [idPredefinidoImporte] bigint NOT NULL,
    [idPredefinidoCuenta] bigint NOT NULL,
    [debeHaber] nvarchar(max) NULL,
    [linea] int NOT NULL,
    [idMayor] bigint NULL,
    [conceptoFijo] nvarchar(max) NULL,
    [idPredefinidoConcepto_1] bigint NULL,
    [idPredefinidoConcepto_2] bigint NULL,
    [idPredefinidoConcepto_3] bigint NULL,
    [signoPositivo] nvarchar(max) NULL,
    [repetir] bit NOT NULL,
    [idDepartamento] bigint NULL,
    [noBuscarenCuenta] bit NULL,
    [acumulado] bit NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_PredefinidosPorDefecto] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPredefinidoFichero] bigint NOT NULL,
    [idPredefinidoCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_VolcadoCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPredefinidoFichero] bigint NOT NULL,
    [idDocumentoRelacionado] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [GUIDTerminalLiquidacion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [volcado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTA_VolcadoLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idVolcadoCabecera] bigint NOT NULL,
    [idMayor] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [concepto] nvarchar(max) NULL,
    [debeHaber] nvarchar(max) NULL,
    [idConcepto] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_Anticipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idExpediente] bigint NOT NULL,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fecha] datetime NOT NULL,
    [importe] decimal(18,2) NOT NULL,
    [idPredefinidoCabecera_Anticipo] bigint NULL,
    [idEmpleado_Propuesto] bigint NULL,
    [idEmpleado_Autorizado] bigint NULL,
    [estado] nvarchar(1) NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_Conceptos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idMayor_CuentaContable] bigint NULL,
    [idMayor_CuentaContraPartida] bigint NULL,
    [idConceptoAgrupacion] bigint NULL,
    [idDepartamento] bigint NULL,
    [mayor_CuentaContable_Variable] nvarchar(max) NULL,
    [mayor_CuentaContraPartida_Variable] nvarchar(max) NULL,
    [esTransporte] bit NULL,
    [tipoDato] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_ConceptosAgrupaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_Expedientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [fecha] datetime NOT NULL,
    [numero] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idEmpleado_Propuesto] bigint NULL,
    [idEmpleado_Autorizado] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [estado] nvarchar(1) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_Expedientes_Documentos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idExpediente] bigint NOT NULL,
    [nombre] nvarchar(max) NULL,
    [documento] varbinary(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_GastosCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idExpediente] bigint NOT NULL,
    [idPredefinidoCabecera_GastoCabecera] bigint NULL,
    [numero] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idEmpleado_Propuesto] bigint NULL,
    [idEmpleado_Autorizado] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [estado] nvarchar(1) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_GastosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idGastoCabecera] bigint NOT NULL,
    [idConcepto] bigint NULL,
    [fecha] datetime NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [importe_Euro] decimal(18,4) NULL,
    [importe_Divisa] decimal(18,4) NULL,
    [idMoneda] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_OrdenComisionServiciosCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idExpediente] bigint NULL,
    [referencia] nvarchar(20) NULL,
    [descripcion] nvarchar(50) NULL,
    [fecha] datetime NOT NULL,
    [idEmpleado] bigint NOT NULL,
    [idEmpleado_Propuesto] bigint NULL,
    [idEmpleado_Autorizado] bigint NULL,
    [estado] nvarchar(1) NULL,
    [autorizado] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [accionColectiva] nvarchar(200) NULL,
    [accionIndividual] nvarchar(200) NULL,
    [accionOtros] nvarchar(200) NULL,
    [documentacionAdicional] bit NULL,
    [anticipo] decimal(18,4) NULL,
    [equiposInformaticos] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_OrdenComisionServiciosGastos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idOrdenComisionServiciosCabecera] bigint NOT NULL,
    [idConcepto] bigint NOT NULL,
    [tipoDato] int NOT NULL,
    [valor] nvarchar(500) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_OrdenComisionServiciosHospedaje] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idOrdenComisionServiciosCabecera] bigint NOT NULL,
    [internacional] bit NOT NULL,
    [fecha] datetime NOT NULL,
    [numeroDias] int NULL,
    [establecimiento] nvarchar(250) NULL,
    [observaciones] nvarchar(max) NULL,
    [precioNoche] decimal(18,2) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_OrdenComisionServiciosItinerarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idOrdenComisionServiciosCabecera] bigint NOT NULL,
    [idPais_Origen] bigint NULL,
    [idProvincia_Origen] bigint NULL,
    [idMunicipio_Origen] bigint NULL,
    [origen] nvarchar(250) NULL,
    [idPais_Destino] bigint NULL,
    [idProvincia_Destino] bigint NULL,
    [idMunicipio_Destino] bigint NULL,
    [destino] nvarchar(250) NULL,
    [fecha] datetime NOT NULL,
    [horaSalida] time NOT NULL,
    [horaLlegada] time NOT NULL,
    [idConcepto] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTG_Pagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idExpediente] bigint NOT NULL,
    [idGastoLinea] bigint NOT NULL,
    [idTipoPago] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [importe] decimal(18,2) NOT NULL,
    [idPredefinidoCabecera_Pago] bigint NULL,
    [idEmpleado_Propuesto] bigint NULL,
    [idEmpleado_Autorizado] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [estado] nvarchar(1) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTP_Contratos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(50) NULL,
    [objetoContrato] nvarchar(500) NULL,
    [fecha] datetime NOT NULL,
    [regulacionArmonizada] nvarchar(1) NULL,
    [directivaAplicacion] nvarchar(5) NULL,
    [tipoContrato] nvarchar(5) NULL,
    [subTipoContrato] nvarchar(5) NULL,
    [compraPublicaInnovadora] nvarchar(5) NULL,
    [procedimientoContratacion] nvarchar(5) NULL,
    [sistemaContratacion] nvarchar(5) NULL,
    [tipoTramitacion] nvarchar(5) NULL,
    [tramitacionGasto] nvarchar(5) NULL,
    [valorEstimado] decimal(18,2) NULL,
    [presupuestoBase] decimal(18,2) NOT NULL,
    [impuesto] decimal(18,2) NULL,
    [importeTotal] decimal(18,2) NOT NULL,
    [fechaPrevistaInicioAdjudicacion] datetime NULL,
    [idPais] bigint NOT NULL,
    [nuts] nvarchar(5) NULL,
    [estado] nvarchar(1) NULL,
    [plazoEjecucion_FechaInicio] datetime NULL,
    [plazoEjecucion_FechaFin] datetime NULL,
    [plazoEjecucion_Duracion] int NULL,
    [plazoEjecucion_Duracion_Tipo] nvarchar(5) NULL,
    [fechaBorrado] datetime NULL,
    [marcoLegalNacional] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTP_Contratos_CPV] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idContrato] bigint NOT NULL,
    [idCPV] bigint NOT NULL,
    [principal] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTP_CPV] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(200) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [CTP_Licitadores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idContrato] bigint NOT NULL,
    [nombre] nvarchar(100) NULL,
    [identificacion] nvarchar(50) NULL,
    [identificacion_Tipo] nvarchar(5) NULL,
    [UTE] nvarchar(50) NULL,
    [idPais] bigint NULL,
    [idProvincia] bigint NULL,
    [idMunicipio] bigint NULL,
    [idPoblacion] bigint NULL,
    [poblacion] nvarchar(100) NULL,
    [calle] nvarchar(100) NULL,
    [codigoPostal] nvarchar(5) NULL,
    [nuts] nvarchar(5) NULL,
    [autorizarComunicacionesElectronicas] bit NULL,
    [emailContacto] nvarchar(100) NULL,
    [fechaHoraOferta] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Actores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [nombre] nvarchar(50) NULL,
    [idDelegacion] bigint NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [telefono_1] nvarchar(max) NULL,
    [telefono_2] nvarchar(max) NULL,
    [telefono_3] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [cifTipo] nvarchar(max) NULL,
    [cif] nvarchar(max) NULL,
    [email] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Asesores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [nombre] nvarchar(50) NULL,
    [idEmpleado] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Citaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [idProcedimiento] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idAsesor] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [duracion] int NOT NULL,
    [observaciones] nvarchar(500) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Demandados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [nombre] nvarchar(100) NULL,
    [observaciones] nvarchar(max) NULL,
    [cifnif] nvarchar(20) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [cifTipo] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Expedientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(20) NULL,
    [descripcion] nvarchar(100) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [idAsesor] bigint NOT NULL,
    [idDemandado] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [colectivo] bit NOT NULL,
    [demandanteDemandado] nvarchar(1) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Expedientes_Actores] (
    [idExpediente] bigint NOT NULL,
    [idActor] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Juzgados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [observaciones] nvarchar(500) NULL,
    [idEmpresa] bigint NOT NULL,
    [posicionLatitud] nvarchar(100) NULL,
    [posicionLongitud] nvarchar(100) NULL,
    [zoom] int NULL,
    [tipoMapa] int NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Materias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Procedimientos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numero] nvarchar(50) NULL,
    [numeroEjecucion] nvarchar(50) NULL,
    [idExpediente] bigint NOT NULL,
    [idMateria] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idJuzgado] bigint NOT NULL,
    [observaciones] nvarchar(500) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_Procedimientos_Actores] (
    [idProcedimiento] bigint NOT NULL,
    [idActor] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [EPD_ProcedimientosNotificaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idProcedimiento] bigint NOT NULL,
    [fechaRecepcion] datetime NOT NULL,
    [observaciones] nvarchar(500) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [ERP_ValoresGenerales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idConfiguracionEmail] bigint NULL,
    [servicioWeb_IP] nvarchar(100) NULL,
    [servicioWeb_Puerto] nvarchar(100) NULL,
    [idArticulo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Administraciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Almacenes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [almacenPorDefecto] bit NULL,
    [confirmarUbicacion] bit NULL,
    [sinUbicacion] bit NULL,
    [claveSupervisor] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Configuracion_CampoCodigo] (
    [opcion] nvarchar(max) NULL,
    [nombreCampoCodigo] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Configuracion_Informes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEjercicio] bigint NOT NULL,
    [imagen_Logo_SuperiorIzquierda] varbinary(max) NULL,
    [venta_Albaran_Informe_TextoFinal] nvarchar(max) NULL,
    [venta_Factura_Informe_TextoFinal] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Configuracion_SW_Sigma] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [ip] nvarchar(max) NULL,
    [puerto] nvarchar(max) NULL,
    [orden] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ConfiguracionesEmails] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [email] nvarchar(max) NULL,
    [smtp_Servidor] nvarchar(max) NULL,
    [smtp_Puerto] nvarchar(max) NULL,
    [smtp_RequiereAutenticacion] bit NULL,
    [smtp_Usuario] nvarchar(max) NULL,
    [smtp_Clave] nvarchar(max) NULL,
    [smtp_ConexionSSL] bit NULL,
    [pop3] bit NULL,
    [pop3_Servidor] nvarchar(max) NULL,
    [pop3_Puerto] nvarchar(max) NULL,
    [pop3_Usuario] nvarchar(max) NULL,
    [pop3_Clave] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [descripcion] nvarchar(max) NULL,
    [nombreAMostrar] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Control] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPerfilFuncionalidad] bigint NOT NULL,
    [tipoContabilidad] nvarchar(max) NULL,
    [idVolcadoExportacion] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ControlContabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPerfilFuncionalidad] bigint NOT NULL,
    [numeroDigitosContabilidad] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ControlPantallas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPerfilFuncionalidad] bigint NOT NULL,
    [tipo] nvarchar(250) NULL,
    [pantalla] nvarchar(250) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ControlSGA] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPerfilFuncionalidad] bigint NOT NULL,
    [esObligatorioUbicacion] bit NOT NULL,
    [tipoCodigoBarrasUbicacion] nvarchar(max) NULL,
    [tipoCodigoBarrasUnidadLogistica] nvarchar(max) NULL,
    [tipoCodigoBarrasArticulo] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Delegaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [tipoMicro] int NULL,
    [modeloMicro] int NULL,
    [tipoDelegacion] int NULL,
    [tipoCobrador] nvarchar(max) NULL,
    [idVendedorCobrador] bigint NULL,
    [idDepartamento] bigint NULL,
    [idTesoreria] bigint NULL,
    [idCliente_PorDefecto] bigint NULL,
    [idTesoreria_Caja] bigint NULL,
    [rectificativa] bit NOT NULL,
    [idMayor_OSSA] bigint NULL,
    [idMayor_SSAE] bigint NULL,
    [fechaBorrado] datetime NULL,
    [idMayor_CuentaContable] bigint NULL,
    [idMayor_CuentaContraPartida] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Delegaciones_AlmacenesAControlar] (
    [idAlmacen] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Delegaciones_DelegacionesAsociadas] (
    [idDelegacion_Principal] bigint NOT NULL,
    [idDelegacion_Asociada] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_DelegacionesContadores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDelegacion] bigint NOT NULL,
    [numeroPedido] int NOT NULL,
    [numeroAlbaran] int NOT NULL,
    [numeroFactura] int NOT NULL,
    [numeroTicket] int NOT NULL,
    [numeroInventario] int NOT NULL,
    [numeroRegularizacion] int NOT NULL,
    [numeroOrdenCompra] int NOT NULL,
    [numeroFabricacion] int NOT NULL,
    [numeroCargaDescarga] int NOT NULL,
    [numeroLiquidacion] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Direcciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NULL,
    [idProveedor] bigint NULL,
    [idEmpleado] bigint NULL,
    [idSocio] bigint NULL,
    [idPais] bigint NOT NULL,
    [idProvincia] bigint NOT NULL,
    [idMunicipio] bigint NULL,
    [idPoblacion] bigint NULL,
    [idTipoVia] bigint NULL,
    [nombreVia] nvarchar(max) NULL,
    [tipoNumeracion] nvarchar(max) NULL,
    [numeroCasa] nvarchar(max) NULL,
    [calificadorNumero] nvarchar(max) NULL,
    [bloque] nvarchar(max) NULL,
    [portal] nvarchar(max) NULL,
    [escalera] nvarchar(max) NULL,
    [planta] nvarchar(max) NULL,
    [puerta] nvarchar(max) NULL,
    [datosComplementariosDomicilio] nvarchar(max) NULL,
    [codigoPostal] nvarchar(max) NULL,
    [tipoDireccion] nvarchar(max) NULL,
    [idEmpresa] bigint NULL,
    [idOrganismoCertificador] bigint NULL,
    [idEmpresaInstaladora] bigint NULL,
    [idCliente_HPV] bigint NULL,
    [idAdministrador] bigint NULL,
    [idInstalacionCabecera] bigint NULL,
    [idJuzgado] bigint NULL,
    [idAgenciaHermes] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_EjerciciosActivos_Empresa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [anioControl] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idPerfilFuncionalidad] bigint NOT NULL,
    [temporadaFechaInicio] datetime NOT NULL,
    [temporadaFechaFin] datetime NOT NULL,
    [cierreAdministrativo] datetime NULL,
    [cierreContable] datetime NULL,
    [fechaBorrado] datetime NULL,
    [idMoneda] bigint NULL,
    [recargo] bit NULL,
    [autorizarPedidoCompraAutomatico] bit NULL,
    [autorizarPedidoVentaAutomatico] bit NULL,
    [idImpuestoCabecera] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Empresas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [razonSocial] nvarchar(max) NULL,
    [nif] nvarchar(max) NULL,
    [telefonoOficina] nvarchar(max) NULL,
    [telefonoParticular] nvarchar(max) NULL,
    [telefonoMovil] nvarchar(max) NULL,
    [telefonoFax] nvarchar(max) NULL,
    [email] nvarchar(max) NULL,
    [registroMercantil] nvarchar(max) NULL,
    [promocionFechaInicio] datetime NULL,
    [promocionFechaFin] datetime NULL,
    [noCargaMicro] bit NOT NULL,
    [emailDocumentacion] nvarchar(max) NULL,
    [emailAdministracion] nvarchar(max) NULL,
    [emailGerencia] nvarchar(max) NULL,
    [representante_Nombre] nvarchar(max) NULL,
    [representante_Cargo] nvarchar(max) NULL,
    [representante_NIF] nvarchar(max) NULL,
    [registroMercantil_Provincia] nvarchar(max) NULL,
    [registroMercantil_Tomo] nvarchar(max) NULL,
    [registroMercantil_Folio] nvarchar(max) NULL,
    [registroMercantil_Hoja] nvarchar(max) NULL,
    [idAdministracion] bigint NULL,
    [CNAE] nvarchar(max) NULL,
    [IAE] nvarchar(max) NULL,
    [INE] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [NRBE] nvarchar(max) NULL,
    [permiteCobrarAlbaran] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Empresas_CompartirDatos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa1] bigint NOT NULL,
    [idEmpresa2] bigint NOT NULL,
    [tabla] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Empresas_RegistrosSanitarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_EmpresasLogos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [logo] varbinary(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_EntidadesBancarias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idPais] bigint NOT NULL,
    [bicSwift] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_FicherosASCII] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [proceso] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ImpuestosCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [intracomunitario] bit NULL,
    [regimenEspecialCanario] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ImpuestosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idImpuestoCabecera] bigint NULL,
    [idImpuestoTipo] bigint NULL,
    [impuesto] decimal(18,4) NULL,
    [recargo] decimal(18,4) NULL,
    [idMayor_Imp_Compras] bigint NULL,
    [idMayor_Imp_Ventas] bigint NULL,
    [idMayor_Rec_Ventas] bigint NULL,
    [idMayor_BaseImponible_Ventas] bigint NULL,
    [idMayor_BaseImponible_Compras] bigint NULL,
    [idDepartamento] bigint NULL,
    [idEmpresa] bigint NULL,
    [fechaDesde] datetime NOT NULL,
    [fechaHasta] datetime NULL,
    [fechaBorrado] datetime NULL,
    [idMayor_Rec_Compras] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ImpuestosTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [vectorPreasiento] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Monedas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [moneda] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [textoFin] nvarchar(max) NULL,
    [redondeoPrecio] int NOT NULL,
    [redondeoImporte] int NOT NULL,
    [fechaBorrado] datetime NULL,
    [numero] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_MonedasHistoricos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idMoneda] bigint NOT NULL,
    [cambio] decimal(18,4) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [fecha] datetime NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Municipios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idProvincia] bigint NOT NULL,
    [codigoINE] nvarchar(max) NULL,
    [codigoAEAT] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Paises] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo_ISO2D] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [codigo_ISO3D] nvarchar(max) NULL,
    [codigo_ISONumerico] int NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_PerfilesFuncionalidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Poblaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idMunicipio] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Provincias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idPais] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Retenciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRetencionTipo] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idMayor_Ventas] bigint NULL,
    [idMayor_Compras] bigint NULL,
    [idMayor_BaseRetencion_Ventas] bigint NULL,
    [idMayor_BaseRetencion_Compras] bigint NULL,
    [fechaDesde] datetime NULL,
    [fechaHasta] datetime NULL,
    [retencion] decimal(9,2) NOT NULL,
    [aplicar_BaseImponible_O_Total] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_RetencionesTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Terminales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [tipo] int NOT NULL,
    [fechaBorrado] datetime NULL,
    [codigoValidacion] nvarchar(max) NULL,
    [codigoValidacionUtilizado] bit NULL,
    [idEmpresa] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Terminales_Delegaciones_Configuracion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [tipoDocumento] nvarchar(1) NULL,
    [contador_Inicial] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Terminales_Opciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [opcion] nvarchar(20) NULL,
    [valores] nvarchar(200) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_Terminales_ValidacionesHistorico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [clave] nvarchar(max) NULL,
    [fechaHora] datetime NOT NULL,
    [idTerminal] bigint NOT NULL,
    [MAC] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_TiposCompraVenta] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [tipo] int NOT NULL,
    [opcion] nvarchar(3) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_TiposVias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigoINE] nvarchar(max) NULL,
    [codigoAEAT] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_ValoresGenerales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idDelegacion_Defecto] bigint NULL,
    [idAlmacen_Defecto] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GEN_VolcadoExportacion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_ConexionBDExterna] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [servidor] nvarchar(max) NULL,
    [baseDatos] nvarchar(max) NULL,
    [tipoBaseDatos] nvarchar(max) NULL,
    [tieneUsuario] bit NOT NULL,
    [usuario] nvarchar(max) NULL,
    [clave] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Documentos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [nombreRealSinExtension] nvarchar(max) NULL,
    [nombreSinExtension] nvarchar(max) NULL,
    [extension] nvarchar(max) NULL,
    [separado] bit NOT NULL,
    [tamano] nvarchar(max) NULL,
    [idDocumentoTipo] bigint NOT NULL,
    [idPlantillaDocumentoCabecera] bigint NULL,
    [validadoConExito] bit NOT NULL,
    [esImagen] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Documentos_Archivos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [documento] varbinary(max) NULL,
    [idDocumento] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Documentos_BusquedaEtiquetas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDocumento] bigint NOT NULL,
    [porPlantilla] bit NOT NULL,
    [valor] nvarchar(max) NULL,
    [posicionDocumento_CabeceraPieOtra] int NOT NULL,
    [idDocumentoTipoEtiqueta] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Documentos_BusquedaEtiquetasAuxiliar] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDocumento] bigint NOT NULL,
    [valor] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Documentos_EnTexto] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [documento] nvarchar(max) NULL,
    [idDocumento] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Documentos_Palabras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDocumento] bigint NOT NULL,
    [palabra] nvarchar(max) NULL,
    [repeticiones] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_DocumentosTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_DocumentosTipos_CamposRelacionales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDocumentoTipo] bigint NOT NULL,
    [tipo] int NOT NULL,
    [idDocumentoTipo_Etiqueta] bigint NOT NULL,
    [idConexionBDExterna] bigint NULL,
    [tabla] nvarchar(max) NULL,
    [campo] nvarchar(max) NULL,
    [orden] int NOT NULL,
    [fechaBorrado] datetime NULL,
    [tipoCampo] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_DocumentosTipos_Etiquetas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idDocumentoTipo] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_PlantillasDocumentosArchivos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPlantillaDocumentoCabecera] bigint NOT NULL,
    [descripcion] nvarchar(100) NULL,
    [archivo] varbinary(max) NULL,
    [rotacion] int NOT NULL,
    [esImagen] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_PlantillasDocumentosCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL,
    [idDocumentoTipo] bigint NULL,
    [nombreFicheroPorDefecto] nvarchar(max) NULL,
    [convertirPDFA] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_PlantillasDocumentosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPlantillaDocumentoCabecera] bigint NOT NULL,
    [idPlantillaDocumentoArchivo] bigint NOT NULL,
    [posicionX_En_Imagen] nvarchar(max) NULL,
    [posicionY_En_Imagen] nvarchar(max) NULL,
    [ancho_En_Imagen] nvarchar(max) NULL,
    [alto_En_Imagen] nvarchar(max) NULL,
    [posicionX_En_Documento] nvarchar(max) NULL,
    [posicionY_En_Documento] nvarchar(max) NULL,
    [ancho_En_Documento] nvarchar(max) NULL,
    [alto_En_Documento] nvarchar(max) NULL,
    [separador] bit NULL,
    [posicionDocumento_CabeceraPieOtra] int NOT NULL,
    [limpiar] bit NULL,
    [idDocumentoTipoEtiqueta] bigint NULL,
    [quitarEspaciosEnBlanco] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_Rutas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [rutaFichero] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [GTD_ValoresPorDefecto] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [pdf4me_Clave] nvarchar(200) NULL,
    [pdf24_Perfil] nvarchar(50) NULL,
    [pdf24_Resolucion] int NULL,
    [pdf24_TiempoMaximoPorMega] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesClientesCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [sinRepeticion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesClientesLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idAgrupacionClienteCabecera] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesPLVCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [sinRepeticion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesPLVLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [colorFondo] nvarchar(max) NULL,
    [colorLetra] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idAgrupacionPLVCabecera] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [orden] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesPLVLineas_Impresoras] (
    [idAgrupacionPLVLinea] bigint NOT NULL,
    [idImpresora] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesPLVLineasFotos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAgrupacionPLVLinea] bigint NOT NULL,
    [foto] varbinary(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_AgrupacionesTerminales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Camareros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleado] bigint NULL,
    [idProveedor] bigint NULL,
    [codigo] nvarchar(max) NULL,
    [nombre] nvarchar(max) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [validacion_Nombre] nvarchar(max) NULL,
    [validacion_Clave] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [foto] varbinary(max) NULL,
    [idCamareroPerfil] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_CamarerosPerfiles] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_CamarerosPerfiles_Permisos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Caracteristicas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_CaracteristicasTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Clientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Clientes_AgrupacionesClientesLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Escandallos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Impresoras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Ingredientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Ingredientes_Caracteristicas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Mesas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Perfiles] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PLV] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PLV_AgrupacionesPLVLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PLV_Impresoras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PLV_Ingredientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PLV_SalasPrecios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PLVFotos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_PuntosBarra] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Salas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Salas_Impresoras] (
    [idSala] bigint NOT NULL,
    [idImpresora] bigint NOT NULL,
    [porDefecto] bit NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_SeccionesMenu] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(13) NULL,
    [descripcion] nvarchar(50) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [orden] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Tarifas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NULL,
    [idAgrupacionClienteLinea] bigint NULL,
    [idPLV] bigint NULL,
    [idAgrupacionPLVLinea] bigint NULL,
    [precio] decimal(18,4) NULL,
    [descuento] decimal(18,4) NULL,
    [fechaDesde] datetime NULL,
    [fechaHasta] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [orden] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Tarifas_SalasPrecios] (
    [idTarifa] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [precio] decimal(18,3) NULL,
    [descuento] decimal(18,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Terminales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idPerfil] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [permite_Arqueo] bit NULL,
    [codigoValidacion] nvarchar(50) NULL,
    [codigoValidacionUtilizado] bit NULL,
    [sincronizacion_Tipo] nvarchar(max) NULL,
    [sincronizacion_Carencia] int NULL,
    [sincronizacion_Eventos] nvarchar(max) NULL,
    [sincronizacion_puerto_Escucha] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Terminales_AgrupacionesTerminales] (
    [idTerminal] bigint NOT NULL,
    [idAgrupacionTerminal] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Terminales_Salas] (
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [porDefecto] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPV_Terminales_ValidacionesHistorico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [clave] nvarchar(50) NULL,
    [fechaHora] datetime NOT NULL,
    [idTerminal] bigint NOT NULL,
    [MAC] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Gastos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroGasto] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idCamarero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTipoGasto] bigint NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Liquidaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora_Inicial] datetime NOT NULL,
    [fechaHora_Final] datetime NULL,
    [idCamarero_Inicial] bigint NOT NULL,
    [idCamarero_Final] bigint NULL,
    [arqueoInicial_001] int NOT NULL,
    [arqueoInicial_002] int NOT NULL,
    [arqueoInicial_005] int NOT NULL,
    [arqueoInicial_010] int NOT NULL,
    [arqueoInicial_020] int NOT NULL,
    [arqueoInicial_050] int NOT NULL,
    [arqueoInicial_1] int NOT NULL,
    [arqueoInicial_2] int NOT NULL,
    [arqueoInicial_5] int NOT NULL,
    [arqueoInicial_10] int NOT NULL,
    [arqueoInicial_20] int NOT NULL,
    [arqueoInicial_50] int NOT NULL,
    [arqueoInicial_100] int NOT NULL,
    [arqueoInicial_200] int NOT NULL,
    [arqueoInicial_500] int NOT NULL,
    [sinArqueoInicial] bit NOT NULL,
    [arqueoInicial_Metalico_Total] decimal(18,4) NOT NULL,
    [arqueoFinal_001] int NULL,
    [arqueoFinal_002] int NULL,
    [arqueoFinal_005] int NULL,
    [arqueoFinal_010] int NULL,
    [arqueoFinal_020] int NULL,
    [arqueoFinal_050] int NULL,
    [arqueoFinal_1] int NULL,
    [arqueoFinal_2] int NULL,
    [arqueoFinal_5] int NULL,
    [arqueoFinal_10] int NULL,
    [arqueoFinal_20] int NULL,
    [arqueoFinal_50] int NULL,
    [arqueoFinal_100] int NULL,
    [arqueoFinal_200] int NULL,
    [arqueoFinal_500] int NULL,
    [sinArqueoFinal] bit NOT NULL,
    [arqueoFinal_Metalico_Total] decimal(18,4) NOT NULL,
    [importeTotal_Calculado] decimal(18,4) NOT NULL,
    [importeTotal_Gastos] decimal(18,4) NOT NULL,
    [importeTotal_Cierre] decimal(18,4) NOT NULL,
    [importeTotal_Encaja] decimal(18,4) NOT NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Liquidaciones_TiposPagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idLiquidacion] bigint NOT NULL,
    [numeroLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora_Inicial] datetime NOT NULL,
    [linea] int NOT NULL,
    [importe_Calculado] decimal(18,4) NOT NULL,
    [importe_Gastos] decimal(18,4) NOT NULL,
    [importe_Cierre] decimal(18,4) NOT NULL,
    [idTipoPago] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Liquidaciones_Z] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idLiquidacion] bigint NOT NULL,
    [numeroLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora_Inicial] datetime NOT NULL,
    [idAgrupacionPLVLinea] bigint NOT NULL,
    [cantidad] decimal(18,3) NOT NULL,
    [importe] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Cabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [alias] nvarchar(max) NULL,
    [idCliente] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idCamarero_Creacion] bigint NOT NULL,
    [idCamarero_UltimaModificacion] bigint NOT NULL,
    [idMesa] bigint NULL,
    [idPuntoBarra] bigint NULL,
    [importeTotal] decimal(18,4) NULL,
    [cobrado] bit NOT NULL,
    [modificado] bit NOT NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketCabecera] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [numeroUnion] int NOT NULL,
    [idMesa] bigint NULL,
    [idPuntoBarra] bigint NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Cobros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketCabecera] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [numeroCobro] int NOT NULL,
    [idTipoPago] bigint NULL,
    [idCamarero] bigint NOT NULL,
    [idTerminal_DelCobro] bigint NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [entregado] decimal(18,4) NOT NULL,
    [numeroDocumento] nvarchar(max) NULL,
    [fechaVencimiento] datetime NULL,
    [numeroHabitacion] nvarchar(max) NULL,
    [numeroCuenta] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [invitacion] bit NULL,
    [guid_LiquidacionDelCobro] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Lineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketCabecera] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idCamarero_Creacion] bigint NOT NULL,
    [idCamarero_UltimaModificacion] bigint NOT NULL,
    [idPLV] bigint NOT NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [peso] decimal(18,4) NULL,
    [precio] decimal(18,4) NOT NULL,
    [descuento] decimal(18,4) NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [invitacion] bit NULL,
    [modificada] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Lineas_Caracteristicas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketLinea] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idIngrediente] bigint NOT NULL,
    [lineaCaracteristica] int NOT NULL,
    [idCaracteristica] bigint NULL,
    [conMasMenosSin] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Lineas_Escandallos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketLinea] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idSeccionMenu] bigint NOT NULL,
    [idPLV_Escandallo] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketLineaEscandallo] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idSeccionMenu] bigint NOT NULL,
    [idIngrediente] bigint NOT NULL,
    [lineaCaracteristica] int NOT NULL,
    [idCaracteristica] bigint NULL,
    [conMasMenosSin] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVH_Tickets_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTicketCabecera] bigint NOT NULL,
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,4) NOT NULL,
    [baseImponible] decimal(18,4) NOT NULL,
    [impuesto_Porcentaje] decimal(18,4) NOT NULL,
    [impuesto_Valor] decimal(18,4) NOT NULL,
    [recargo_Porcentaje] decimal(18,4) NOT NULL,
    [recargo_Valor] decimal(18,4) NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Gastos] (
    [numeroGasto] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idCamarero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTipoGasto] bigint NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [guid] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [tipoAccion_FechaHoraActualizacion] datetime NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Liquidaciones] (
    [numeroLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora_Inicial] datetime NOT NULL,
    [fechaHora_Final] datetime NULL,
    [idCamarero_Inicial] bigint NOT NULL,
    [idCamarero_Final] bigint NULL,
    [arqueoInicial_001] int NOT NULL,
    [arqueoInicial_002] int NOT NULL,
    [arqueoInicial_005] int NOT NULL,
    [arqueoInicial_010] int NOT NULL,
    [arqueoInicial_020] int NOT NULL,
    [arqueoInicial_050] int NOT NULL,
    [arqueoInicial_1] int NOT NULL,
    [arqueoInicial_2] int NOT NULL,
    [arqueoInicial_5] int NOT NULL,
    [arqueoInicial_10] int NOT NULL,
    [arqueoInicial_20] int NOT NULL,
    [arqueoInicial_50] int NOT NULL,
    [arqueoInicial_100] int NOT NULL,
    [arqueoInicial_200] int NOT NULL,
    [arqueoInicial_500] int NOT NULL,
    [sinArqueoInicial] bit NOT NULL,
    [arqueoInicial_Metalico_Total] decimal(18,4) NOT NULL,
    [arqueoFinal_001] int NULL,
    [arqueoFinal_002] int NULL,
    [arqueoFinal_005] int NULL,
    [arqueoFinal_010] int NULL,
    [arqueoFinal_020] int NULL,
    [arqueoFinal_050] int NULL,
    [arqueoFinal_1] int NULL,
    [arqueoFinal_2] int NULL,
    [arqueoFinal_5] int NULL,
    [arqueoFinal_10] int NULL,
    [arqueoFinal_20] int NULL,
    [arqueoFinal_50] int NULL,
    [arqueoFinal_100] int NULL,
    [arqueoFinal_200] int NULL,
    [arqueoFinal_500] int NULL,
    [sinArqueoFinal] bit NOT NULL,
    [arqueoFinal_Metalico_Total] decimal(18,4) NOT NULL,
    [importeTotal_Calculado] decimal(18,4) NOT NULL,
    [importeTotal_Gastos] decimal(18,4) NOT NULL,
    [importeTotal_Cierre] decimal(18,4) NOT NULL,
    [importeTotal_Encaja] decimal(18,4) NOT NULL,
    [guid] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [tipoAccion_FechaHoraActualizacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Liquidaciones_TiposPagos] (
    [numeroLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora_Inicial] datetime NOT NULL,
    [linea] int NOT NULL,
    [importe_Calculado] decimal(18,4) NOT NULL,
    [importe_Gastos] decimal(18,4) NOT NULL,
    [importe_Cierre] decimal(18,4) NOT NULL,
    [idTipoPago] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Liquidaciones_Z] (
    [numeroLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora_Inicial] datetime NOT NULL,
    [idAgrupacionPLVLinea] bigint NOT NULL,
    [cantidad] decimal(18,3) NOT NULL,
    [importe] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Cabecera] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [alias] nvarchar(max) NULL,
    [idCliente] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idCamarero_Creacion] bigint NOT NULL,
    [idCamarero_UltimaModificacion] bigint NOT NULL,
    [idMesa] bigint NULL,
    [idPuntoBarra] bigint NULL,
    [importeTotal] decimal(18,4) NULL,
    [cobrado] bit NOT NULL,
    [modificado] bit NOT NULL,
    [guid] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL,
    [tipoAccion_FechaHoraActualizacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [numeroUnion] int NOT NULL,
    [idMesa] bigint NULL,
    [idPuntoBarra] bigint NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Cobros] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [numeroCobro] int NOT NULL,
    [idTipoPago] bigint NULL,
    [idCamarero] bigint NOT NULL,
    [idTerminal_DelCobro] bigint NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [entregado] decimal(18,4) NOT NULL,
    [numeroDocumento] nvarchar(max) NULL,
    [fechaVencimiento] datetime NULL,
    [numeroHabitacion] nvarchar(max) NULL,
    [numeroCuenta] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [invitacion] bit NULL,
    [guid_LiquidacionDelCobro] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Lineas] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idCamarero_Creacion] bigint NOT NULL,
    [idCamarero_UltimaModificacion] bigint NOT NULL,
    [idPLV] bigint NOT NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [peso] decimal(18,4) NULL,
    [precio] decimal(18,4) NOT NULL,
    [descuento] decimal(18,4) NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [invitacion] bit NULL,
    [modificada] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Lineas_Caracteristicas] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idIngrediente] bigint NOT NULL,
    [lineaCaracteristica] int NOT NULL,
    [idCaracteristica] bigint NULL,
    [conMasMenosSin] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Lineas_Escandallos] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idSeccionMenu] bigint NOT NULL,
    [idPLV_Escandallo] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idSeccionMenu] bigint NOT NULL,
    [idIngrediente] bigint NOT NULL,
    [lineaCaracteristica] int NOT NULL,
    [idCaracteristica] bigint NULL,
    [conMasMenosSin] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVS_Tickets_Resumen] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,4) NOT NULL,
    [baseImponible] decimal(18,4) NOT NULL,
    [impuesto_Porcentaje] decimal(18,4) NOT NULL,
    [impuesto_Valor] decimal(18,4) NOT NULL,
    [recargo_Porcentaje] decimal(18,4) NOT NULL,
    [recargo_Valor] decimal(18,4) NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [guid] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVSTMP_Tickets_Cabecera] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [alias] nvarchar(30) NULL,
    [idCliente] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idCamarero_Creacion] bigint NOT NULL,
    [idCamarero_UltimaModificacion] bigint NOT NULL,
    [idMesa] bigint NULL,
    [idPuntoBarra] bigint NULL,
    [importeTotal] decimal(18,2) NULL,
    [cobrado] bit NOT NULL,
    [modificado] bit NOT NULL,
    [guid] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [numeroUnion] int NOT NULL,
    [idMesa] bigint NULL,
    [idPuntoBarra] bigint NULL,
    [guid] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVSTMP_Tickets_Lineas] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idCamarero_Creacion] bigint NOT NULL,
    [idCamarero_UltimaModificacion] bigint NOT NULL,
    [idPLV] bigint NOT NULL,
    [cantidad] decimal(18,2) NOT NULL,
    [peso] decimal(18,3) NULL,
    [precio] decimal(18,3) NOT NULL,
    [descuento] decimal(18,2) NOT NULL,
    [importe] decimal(18,2) NOT NULL,
    [observaciones] nvarchar(200) NULL,
    [guid] nvarchar(100) NULL,
    [invitacion] bit NULL,
    [modificada] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idIngrediente] bigint NOT NULL,
    [lineaCaracteristica] int NOT NULL,
    [idCaracteristica] bigint NULL,
    [conMasMenosSin] nvarchar(1) NULL,
    [guid] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVSTMP_Tickets_Lineas_Escandallos] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idSeccionMenu] bigint NOT NULL,
    [idPLV_Escandallo] bigint NOT NULL,
    [observaciones] nvarchar(200) NULL,
    [guid] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] (
    [numero] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idSala] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [linea] int NOT NULL,
    [idSeccionMenu] bigint NOT NULL,
    [idIngrediente] bigint NOT NULL,
    [lineaCaracteristica] int NOT NULL,
    [idCaracteristica] bigint NULL,
    [conMasMenosSin] nvarchar(1) NULL,
    [guid] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_Agencias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(9) NULL,
    [nombreComercial] nvarchar(100) NULL,
    [razonSocial] nvarchar(100) NULL,
    [cif] nvarchar(20) NULL,
    [telefono1] nvarchar(30) NULL,
    [telefono2] nvarchar(30) NULL,
    [fax] nvarchar(30) NULL,
    [observaciones] nvarchar(max) NULL,
    [email] nvarchar(150) NULL,
    [web] nvarchar(150) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_Agencias_TarifasCabecera] (
    [idAgencia] bigint NOT NULL,
    [idTarifaCabecera] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_AlbaranPerfil_Cabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_AlbaranPerfil_Lineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NULL,
    [idArticuloComodin] bigint NULL,
    [descripcionArticuloComodin] nvarchar(300) NULL,
    [idAlbaranPerfilCabecera] bigint NOT NULL,
    [tipo] nvarchar(2) NULL,
    [orden] int NOT NULL,
    [fechaBorrado] datetime NULL,
    [noMostrarSiCero] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_Configuracion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranPerfilCabecera] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_Contratos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [idCliente] bigint NULL,
    [fecha] datetime NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_PreciosCombustible_Historico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [precio] decimal(14,5) NOT NULL,
    [fecha] datetime NOT NULL,
    [fechaBorrado] datetime NULL,
    [idValoresGenerales] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_PrecioSeguro] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NOT NULL,
    [idTipoTransporte] bigint NOT NULL,
    [seguro_Porcentaje] decimal(14,2) NULL,
    [seguro_minimo] decimal(14,2) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_TarifasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [idTipoTransporte] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [importeAmericano] decimal(14,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_TarifasLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTarifaCabecera] bigint NOT NULL,
    [idZonaCabecera] bigint NOT NULL,
    [idSoporte] bigint NOT NULL,
    [cantidad] decimal(19,3) NULL,
    [importe] decimal(19,3) NULL,
    [fechaBorrado] datetime NULL,
    [neto] bit NULL,
    [costePremium] decimal(14,2) NULL,
    [esPremium] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_ZonasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [idPais] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [HRM_ZonasLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idZonaCabecera] bigint NOT NULL,
    [inicio_Condicion] nvarchar(1) NULL,
    [inicio_CodigoPostal] nvarchar(10) NULL,
    [fin_Condicion] nvarchar(1) NULL,
    [fin_CodigoPostal] nvarchar(10) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INF_ConfiguracionGestionGastos_CTG] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEjercicio] bigint NOT NULL,
    [imagen_Logo_SuperiorIzquierda] varbinary(max) NULL,
    [imagen_Logo_SuperiorDerecha] varbinary(max) NULL,
    [imagen_Logo_InferiorDerecha] varbinary(max) NULL,
    [textoInferior_OrdenComisionServicio] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INF_ConfiguracionVencimientos_Socios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEjercicio] bigint NOT NULL,
    [imagen_Logo_Carta_SuperiorIzquierda] varbinary(max) NULL,
    [imagen_Logo_Carta_SuperiorDerecha] varbinary(max) NULL,
    [imagen_Logo_Carta_Inferior] varbinary(max) NULL,
    [presindente_Nombre] nvarchar(max) NULL,
    [presindente_Cargo] nvarchar(max) NULL,
    [presindente_Firma] varbinary(max) NULL,
    [responsable_Nombre] nvarchar(max) NULL,
    [responsable_Cargo] nvarchar(max) NULL,
    [responsable_Firma] varbinary(max) NULL,
    [empresa_Titulo] nvarchar(max) NULL,
    [vencimiento_Contraportada_ColumnaIzquierda_Permanencia] nvarchar(max) NULL,
    [vencimiento_Contraportada_ColumnaDerecha_Permanencia] nvarchar(max) NULL,
    [cartaInicial_Texto] nvarchar(max) NULL,
    [cartaInformacionCargoCuenta] nvarchar(max) NULL,
    [cartaNotificacionTasaAnual] nvarchar(max) NULL,
    [cartaBajaDomiciliados] nvarchar(max) NULL,
    [cartaBajaNoDomiciliados] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [vencimiento_Contraportada_ColumnaIzquierda_AltaBaja] nvarchar(max) NULL,
    [vencimiento_Contraportada_ColumnaDerecha_AltaBaja] nvarchar(max) NULL,
    [providenciaApremioAEAT] nvarchar(max) NULL,
    [providenciaApremioAEAT_Contraportada] nvarchar(max) NULL,
    [texto_Carta_Inferior] nvarchar(max) NULL,
    [vencimiento_Contraportada_ColumnaIzquierda_Sancion] nvarchar(max) NULL,
    [vencimiento_Contraportada_ColumnaDerecha_Sancion] nvarchar(max) NULL,
    [imagen_Logo_Reverso_Superior] varbinary(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INF_Impresoras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INF_Impresoras_InformesTipos] (
    [idImpresora] bigint NOT NULL,
    [idInformeTipo] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INF_InformesTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INF_Rutas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [rutaFichero] nvarchar(max) NULL,
    [nombreFichero] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_InventarioCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(250) NULL,
    [fechaBorrado] datetime NULL,
    [estado] nvarchar(1) NULL,
    [idEmpleado] bigint NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_InventarioLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInventarioCabecera] bigint NOT NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(14,3) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(14,3) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(14,3) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(1) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(14,3) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_InventarioLineas_Detalle] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInventarioLinea] bigint NOT NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(20,3) NOT NULL,
    [importe] decimal(20,2) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_InventarioLineas_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [idInventarioLinea] bigint NOT NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_MovimientosAlmacenCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [idDelegacion_Origen] bigint NOT NULL,
    [idDelegacion_Destino] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(250) NULL,
    [estado] nvarchar(1) NULL,
    [idEmpleado] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_MovimientosAlmacenLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idMovimientoAlmacenCabecera] bigint NOT NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen_Origen] bigint NOT NULL,
    [idAlmacen_Destino] bigint NOT NULL,
    [idUbicacion_Origen] bigint NULL,
    [idUbicacion_Destino] bigint NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(18,4) NOT NULL,
    [operacion] nvarchar(max) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(18,4) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(max) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(18,4) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [idEmpleado] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_MovimientosAlmacenLineas_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [idMovimientoAlmacenLinea] bigint NOT NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_VariacionExistenciaCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idTipoVariacionExistencia] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(250) NULL,
    [fechaBorrado] datetime NULL,
    [estado] nvarchar(1) NULL,
    [idEmpleado] bigint NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_VariacionExistenciaLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idVariacionExistenciaCabecera] bigint NOT NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(14,3) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(14,3) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(14,3) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(1) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(14,3) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_VariacionExistenciaLineas_Detalle] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idVariacionExistenciaLinea] bigint NOT NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(20,3) NOT NULL,
    [importe] decimal(20,2) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [INV_VariacionExistenciaLineas_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [idVariacionExistenciaLinea] bigint NOT NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [KRO_Notificaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTareaProgramada] bigint NOT NULL,
    [tipo] int NOT NULL,
    [idConfiguracionEmail] bigint NULL,
    [notificarSiError] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [KRO_Notificaciones_Destinos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idNotificacion] bigint NOT NULL,
    [email] nvarchar(max) NULL,
    [emailOculto] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [KRO_TareasProgramadas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [tipoTarea] int NOT NULL,
    [tareaDescripcion] nvarchar(max) NULL,
    [tareaParametros] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [desactivar] bit NULL,
    [planificador_FechaHoraInicio] datetime NULL,
    [planificador_FechaHoraFin] datetime NULL,
    [planificador_Meses] nvarchar(max) NULL,
    [planificador_Horas] nvarchar(max) NULL,
    [planificador_Semanal_Dias] nvarchar(max) NULL,
    [planificador_Mensual_Dias] nvarchar(max) NULL,
    [planificador_CadaMes_Tipo] nvarchar(max) NULL,
    [planificador_CadaMes_Dia] nvarchar(max) NULL,
    [planificador_CadaTiempo_Dias] int NULL,
    [planificador_CadaTiempo_Horas] int NULL,
    [planificador_CadaTiempo_Minutos] int NULL,
    [planificador_Dias] nvarchar(max) NULL,
    [fechaHora_UltimaEjecucion] datetime NULL,
    [retenciones_GuardarTodasLasVersiones_Dias] int NULL,
    [retenciones_MantenerUltimaVersionDia_Dias] int NULL,
    [retenciones_MantenerUltimaVersionSemana_Semanas] int NULL,
    [retenciones_MantenerUltimaVersionMes_Meses] int NULL,
    [retenciones_MantenerUltimaVersionAnyo_Anyos] int NULL,
    [retenciones_UltimasVersionConservadas] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [KRO_TareasProgramadas_Asociadas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTareaProgramada] bigint NOT NULL,
    [idTareaProgramada_Asociada] bigint NOT NULL,
    [tipoEjecucionAntesDespues] int NOT NULL,
    [ejecutar] int NOT NULL,
    [orden] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [KRO_TareasProgramadas_Historico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTareaProgramada] bigint NOT NULL,
    [fechaHoraInicio] datetime NOT NULL,
    [fechaHoraFin] datetime NOT NULL,
    [resultado] nvarchar(max) NULL,
    [fechaHoraTareaProgramada] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [KRO_TareasProgramadas_Modificadas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [modificada] datetime NOT NULL,
    [servicioWindowsActualizado] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AbonosTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesArticulosCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [clienteProveedor] int NOT NULL,
    [sinRepeticion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesArticulosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idAgrupacionArticuloCabecera] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesArticulosLineasFotos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAgrupacionArticuloLinea] bigint NOT NULL,
    [foto] varbinary(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesClientesCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [sinRepeticion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesClientesLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idAgrupacionClienteCabecera] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesProveedoresCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [sinRepeticion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_AgrupacionesProveedoresLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idAgrupacionProveedorCabecera] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(100) NULL,
    [descripcionCorta] nvarchar(max) NULL,
    [tipoPrecio] nvarchar(max) NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idMedidaCompra] bigint NULL,
    [idMedidaVenta] bigint NULL,
    [idMayor_Compras] bigint NULL,
    [idMayor_Ventas] bigint NULL,
    [idTipoProducto] bigint NULL,
    [idProveedor] bigint NULL,
    [idDepartamento] bigint NULL,
    [codigo_EAN] nvarchar(max) NULL,
    [esMateriaPrima] bit NULL,
    [permitirVenta_BajoCoste] bit NULL,
    [darBaja_SinStock] bit NULL,
    [mostrarEnWeb] bit NULL,
    [mostrarEnTerminal] bit NULL,
    [esDeLoteProducto] bit NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [fechaBorrado] datetime NULL,
    [descripcionAmpliada] nvarchar(max) NULL,
    [idNomenclaturaPrecio_Venta_PorDefecto] bigint NULL,
    [idNomenclaturaPrecio_Compra_PorDefecto] bigint NULL,
    [porcentajeCancelacion_Compras] decimal(18,4) NULL,
    [porcentajeCancelacion_Ventas] decimal(18,4) NULL,
    [tipoTrazabilidad_Entradas] nvarchar(max) NULL,
    [tipoTrazabilidad_Salidas] nvarchar(max) NULL,
    [esManoDeObra] bit NULL,
    [esDesplazamiento] bit NULL,
    [idArticuloTotalizado] bigint NULL,
    [idRetencionTipo_Venta] bigint NULL,
    [idRetencionTipo_Compra] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_AgrupacionesArticulosLineas] (
    [idArticulo] bigint NOT NULL,
    [idAgrupacionArticuloLinea] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Embalajes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [idEmbalajePrincipal] bigint NOT NULL,
    [cantidadEmbalajePrincipal] decimal(18,4) NOT NULL,
    [idEmbalajeRelacional] bigint NULL,
    [cantidadEmbalajeRelacional] decimal(18,4) NULL,
    [esPrincipal] bit NOT NULL,
    [precio_Cantidad_SegundaUnidad] int NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [operacion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_EmbalajesPrincipal_Precios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo_Embalaje] bigint NOT NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(18,4) NOT NULL,
    [actualizarPreciosCompras_Cuando] int NULL,
    [actualizarPreciosCompras_Preguntar] bit NULL,
    [actualizarPreciosCompras_Tipo] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_EmbalajesPrincipal_Precios_Historico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [precio] decimal(18,4) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Fotos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [foto] varbinary(max) NULL,
    [descripcion] nvarchar(50) NULL,
    [extension] nvarchar(5) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_MovimientosDiarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad_Inventario] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Inventario] decimal(18,4) NULL,
    [cantidad_VariacionExistencias] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_VariacionExistencias] decimal(18,4) NULL,
    [cantidad_Ventas] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Ventas] decimal(18,4) NULL,
    [cantidad_EntradasMercancia] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_EntradasMercancia] decimal(18,4) NULL,
    [cantidad_EntradasFabricacion] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_EntradasFabricacion] decimal(18,4) NULL,
    [cantidad_SalidasFabricacion] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_SalidasFabricacion] decimal(18,4) NULL,
    [cantidad_Cargas] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Cargas] decimal(18,4) NULL,
    [cantidad_Descargas] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Descargas] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Tasas] (
    [idArticulo] bigint NOT NULL,
    [idTasa] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Temporadas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [desde_Dia] int NOT NULL,
    [desde_Mes] int NOT NULL,
    [hasta_Dia] int NOT NULL,
    [hasta_Mes] int NOT NULL,
    [cantidad_Minima] decimal(18,2) NULL,
    [cantidad_Maxima] decimal(18,2) NULL,
    [puntoPedido] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [lote] nvarchar(max) NULL,
    [fechaCaducidad] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [idArticulo] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [tieneStock] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Trazabilidad_MovimientosDiarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad_Inventario] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Inventario] decimal(18,4) NULL,
    [cantidad_VariacionExistencias] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_VariacionExistencias] decimal(18,4) NULL,
    [cantidad_Ventas] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Ventas] decimal(18,4) NULL,
    [cantidad_EntradasMercancia] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_EntradasMercancia] decimal(18,4) NULL,
    [cantidad_EntradasFabricacion] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_EntradasFabricacion] decimal(18,4) NULL,
    [cantidad_SalidasFabricacion] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_SalidasFabricacion] decimal(18,4) NULL,
    [cantidad_Cargas] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Cargas] decimal(18,4) NULL,
    [cantidad_Descargas] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad_Descargas] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Articulos_Ubicaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [idUbicacion] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ArticulosCodigosBarras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [idArticulo] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ArticulosComodin] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(20) NULL,
    [descripcion] nvarchar(300) NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idNomenclaturaPrecio_Venta_PorDefecto] bigint NOT NULL,
    [idNomenclaturaPrecio_Compra_PorDefecto] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [idRetencionTipo_Venta] bigint NULL,
    [idRetencionTipo_Compra] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ArticulosTotalizados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Cargos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_CategoriasProfesionales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [razonSocial] nvarchar(max) NULL,
    [nombreComercial] nvarchar(max) NULL,
    [cif] nvarchar(max) NULL,
    [telefono1] nvarchar(max) NULL,
    [telefono2] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [confidencial] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [idFormaPago] bigint NOT NULL,
    [retencion] bit NULL,
    [recargo] bit NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [riesgo] decimal(18,4) NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalAlbaran] decimal(18,4) NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [numeroProveedor] nvarchar(max) NULL,
    [albaranValorado] nvarchar(max) NULL,
    [idVendedor] bigint NULL,
    [idMayor_CuentaContable] bigint NULL,
    [idMayor_CuentaContraPartida] bigint NULL,
    [idMayor_CuentaRetencion] bigint NULL,
    [idMayor_CuentaRemesas] bigint NULL,
    [idMayorAuxiliar] bigint NULL,
    [idMoneda] bigint NOT NULL,
    [noDeclararModelosOficiales] bit NULL,
    [noFacturar] bit NULL,
    [idMotivoAltaBaja_Alta] bigint NULL,
    [idMotivoAltaBaja_Baja] bigint NULL,
    [permiteDepositos] bit NULL,
    [aplicarRiesgo] nvarchar(max) NULL,
    [imprimirDeudaAcumulada] bit NULL,
    [email] nvarchar(max) NULL,
    [web] nvarchar(max) NULL,
    [imprimirDatosCadena] bit NULL,
    [facturarDatosCadena] bit NULL,
    [descuentoGeneral] decimal(18,4) NULL,
    [EAN_Cliente] nvarchar(max) NULL,
    [EAN_Documento] nvarchar(max) NULL,
    [EAN_Entrega] nvarchar(max) NULL,
    [tipoDocumento] nvarchar(max) NULL,
    [tipoPrecio] nvarchar(max) NULL,
    [tipoPuntoVerde] nvarchar(max) NULL,
    [formatoFactura] int NULL,
    [modeloFactura] nvarchar(max) NULL,
    [diasRiesgo] int NULL,
    [documentosRiesgo] int NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [idVendedor_Cobrador] bigint NULL,
    [imprimir_Trazabilidad] bit NULL,
    [infoMicro] nvarchar(max) NULL,
    [idDepartamento] bigint NULL,
    [posicionLatitud] nvarchar(max) NULL,
    [posicionLongitud] nvarchar(max) NULL,
    [EAN_Vendedor] nvarchar(max) NULL,
    [idTesoreria] bigint NULL,
    [idDelegacion] bigint NOT NULL,
    [idAbonoTipo] bigint NULL,
    [idPredefinidoCabecera_Ventas] bigint NULL,
    [idPredefinidoCabecera_Cobros] bigint NULL,
    [numeroROPO] nvarchar(max) NULL,
    [numeroAplicador] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [zoom] int NULL,
    [tipoMapa] int NULL,
    [permiteCobrarAlbaran] bit NULL,
    [idPrioridad] bigint NULL,
    [idCliente_Cadena] bigint NULL,
    [cadena] bit NULL,
    [criterioCaja] bit NULL,
    [clienteCRM] int NULL,
    [atencionDe] nvarchar(max) NULL,
    [referenciasFacturas] nvarchar(max) NULL,
    [enviarPorEmail] bit NULL,
    [web_Usuario] nvarchar(max) NULL,
    [web_Clave] nvarchar(max) NULL,
    [conversionVolumen] decimal(18,4) NULL,
    [saltoEscala] nvarchar(max) NULL,
    [seguro_Porcentaje] decimal(18,4) NULL,
    [seguro_Minimo] decimal(18,4) NULL,
    [comisionReembolso_Porcentaje] decimal(18,4) NULL,
    [comisionReembolso_Minimo] decimal(18,4) NULL,
    [comisionReembolso_Maximo] decimal(18,4) NULL,
    [incrementoRecogida_Porcentaje] decimal(18,4) NULL,
    [fechaAltaCRM] datetime NULL,
    [fechaConversionCRM] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes_AgrupacionesClientesLineas] (
    [idCliente] bigint NOT NULL,
    [idAgrupacionClienteLinea] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes_Articulos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAgrupacionClienteLinea] bigint NULL,
    [idAgrupacionArticuloLinea] bigint NULL,
    [idCliente] bigint NULL,
    [idArticulo] bigint NULL,
    [orden] int NOT NULL,
    [desactivada] datetime NULL,
    [mostrarWeb] bit NULL,
    [libreObligatorio] bit NULL,
    [idEmpresa] bigint NOT NULL,
    [idTarifaPromocion] bigint NULL,
    [idPromocionEsquemaCabecera] bigint NULL,
    [fechaDesde] datetime NULL,
    [fechaHasta] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idCliente] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes_TarifasCabecera] (
    [idCliente] bigint NOT NULL,
    [idTarifaCabecera] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes_Terminales] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NOT NULL,
    [codigoValidacion] nvarchar(50) NULL,
    [codigoUnicoTerminal] nvarchar(50) NULL,
    [tipoTerminal] int NOT NULL,
    [usuario] nvarchar(50) NULL,
    [clave] nvarchar(50) NULL,
    [utilizado] bit NOT NULL,
    [patron] nvarchar(50) NULL,
    [fechaHoraActivacion] datetime NULL,
    [dispositivo_Fabricante] nvarchar(100) NULL,
    [dispositivo_Marca] nvarchar(100) NULL,
    [dispositivo_Modelo] nvarchar(100) NULL,
    [dispositivo_MAC] nvarchar(100) NULL,
    [ip] nvarchar(100) NULL,
    [duracion] int NOT NULL,
    [duracion_FechaHoraServidor] datetime NOT NULL,
    [observaciones] nvarchar(100) NULL,
    [fechaBorrado] datetime NULL,
    [idTerminal] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Clientes_Terminales_Sincronizacion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idClienteTerminal] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [ip] nvarchar(50) NULL,
    [tipo] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ClientesEmails] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NOT NULL,
    [email] nvarchar(100) NULL,
    [tipo] nvarchar(2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Contactos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idCliente] bigint NULL,
    [idProveedor] bigint NULL,
    [idCategoriaProfesional] bigint NULL,
    [web] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idClientePotencial] bigint NULL,
    [idOrganismoCertificador] bigint NULL,
    [idEmpresaInstaladora] bigint NULL,
    [idDepartamentoExterno] bigint NULL,
    [idInstalacionCabecera] bigint NULL,
    [idAdministrador] bigint NULL,
    [idContactoProcesoEmail] bigint NULL,
    [idAgenciaHermes] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ContactosEmails] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idContacto] bigint NOT NULL,
    [email] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ContactosProcesosEmail] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_ContactosTelefonos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idContacto] bigint NOT NULL,
    [telefono] nvarchar(max) NULL,
    [idTelefonoTipo] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_CuentasBancariasSEPA_Cobros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NULL,
    [idSocio] bigint NULL,
    [referencia] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [iban] nvarchar(34) NULL,
    [bicSwift] nvarchar(max) NULL,
    [recurrente] bit NOT NULL,
    [porDefecto] bit NULL,
    [fecha_Cancelado] datetime NULL,
    [firmante_Nombre] nvarchar(max) NULL,
    [firmante_nif] nvarchar(max) NULL,
    [fecha_FirmaMandato] datetime NULL,
    [fecha_RecibioMandatoFirmado] datetime NULL,
    [tipo] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [firmante_Localidad] nvarchar(max) NULL,
    [idEntidadBancaria] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_CuentasBancariasSEPA_Pagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleado] bigint NULL,
    [idProveedor] bigint NULL,
    [idEmpresa] bigint NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [iban] nvarchar(max) NULL,
    [bicSwift] nvarchar(max) NULL,
    [porDefecto] bit NULL,
    [fecha_Cancelado] datetime NULL,
    [fechaBorrado] datetime NULL,
    [idEntidadBancaria] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_DepartamentosExternos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Documentacion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCliente] bigint NULL,
    [idArticulo] bigint NULL,
    [idProveedor] bigint NULL,
    [idVendedor] bigint NULL,
    [idEmpleado] bigint NULL,
    [documento] varbinary(max) NULL,
    [tipo] int NOT NULL,
    [extension] nvarchar(5) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Embalajes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [embalajeConRelacion] bit NOT NULL,
    [idUbicacionPerfil] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Empleados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [nombre] nvarchar(max) NULL,
    [telefono1] nvarchar(max) NULL,
    [telefono2] nvarchar(max) NULL,
    [dni] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [idMayor_CuentaNominas] bigint NULL,
    [idMayor_CuentaRetencionIRPF] bigint NULL,
    [idMayor_CuentaRetencionSS] bigint NULL,
    [idMayor_CuentaAnticipos] bigint NULL,
    [idMayor_CuentaIndemnizacion] bigint NULL,
    [idMayor_CuentaDietasExternas] bigint NULL,
    [idMayor_CuentaNetoNomina] bigint NULL,
    [idMayorAuxiliar_Cuenta] bigint NULL,
    [idMayor_CuentaPagoEnEspecie] bigint NULL,
    [idDepartamento] bigint NULL,
    [fechaBorrado] datetime NULL,
    [kairospro_Sincronizacion] bit NULL,
    [kairospro_tecnico] bit NULL,
    [idFormaPago] bigint NULL,
    [email] nvarchar(max) NULL,
    [confidencial] nvarchar(max) NULL,
    [autorizado] bit NULL,
    [firmante] bit NULL,
    [idCargo] bigint NULL,
    [idProveedor] bigint NULL,
    [idTesoreria] bigint NULL,
    [idMayor_CuentaSSAE] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_EmpleadosFiscal] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleado] bigint NOT NULL,
    [numeroAfiliacion] nvarchar(max) NULL,
    [anyoNacimiento] int NULL,
    [tipoContrato] nvarchar(max) NULL,
    [situacionFamiliar] nvarchar(max) NULL,
    [nif_Conyuge] nvarchar(max) NULL,
    [discapacidad] nvarchar(max) NULL,
    [movilidadGeografica] datetime NULL,
    [obtencionRendimientos] bit NULL,
    [pension_Compensatoria_Conyuge] decimal(18,4) NULL,
    [pension_Anualidades_hijos] decimal(18,4) NULL,
    [pagos_ViviendaHabitual_ConDerechoDeduccionIRPF] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_EmpleadosFiscal_Ascendientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleadoFiscal] bigint NULL,
    [anyoNacimiento] int NULL,
    [discapacidad_Entre33Y65] bit NULL,
    [discapacidad_Mayor65] bit NULL,
    [discapacidad_AyudaMovilidadReducida] bit NULL,
    [convivenciaOtrosDescendientes] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_EmpleadosFiscal_Descendientes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleadoFiscal] bigint NULL,
    [anyoNacimiento] int NULL,
    [anyoAdopcion] int NULL,
    [discapacidad_Entre33Y65] bit NULL,
    [discapacidad_Mayor65] bit NULL,
    [discapacidad_AyudaMovilidadReducida] bit NULL,
    [computo_PorEnteroHijos] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_EmpleadosFotos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpleado] bigint NOT NULL,
    [foto] varbinary(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_FormasPago] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [diasDesplazamientoInicial] int NOT NULL,
    [mesesDesplazamientoInicial] int NOT NULL,
    [mesesEntreGiros] int NOT NULL,
    [diasEntreGiros] int NOT NULL,
    [numeroVencimientos] int NOT NULL,
    [generaRemesa] bit NOT NULL,
    [fechaBorrado] datetime NULL,
    [campoFechaParaCalculo] nvarchar(max) NULL,
    [tipoInicio] nvarchar(max) NULL,
    [tipoInicio_Dia] int NULL,
    [tipoAplicacionImpuesto] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_FormasPago_Detalle] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFormaPago] bigint NOT NULL,
    [orden] int NOT NULL,
    [meses] int NOT NULL,
    [dias] int NOT NULL,
    [porcentaje] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Medidas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [siglas] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_MotivosAltaBaja] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [tipoMotivo] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_NomenclaturasPrecios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [actualizarPreciosCompras_Cuando] int NULL,
    [actualizarPreciosCompras_Preguntar] bit NULL,
    [actualizarPreciosCompras_Tipo] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_PieImpresiones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [pie] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Prioridades] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [colorFondo] nvarchar(20) NULL,
    [colorLetra] nvarchar(20) NULL,
    [orden] int NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_PromocionesEsquema_Cabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [clienteProveedor] int NOT NULL,
    [noAplicarTarifa] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_PromocionesEsquema_Lineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPromocionEsquemaCabecera] bigint NOT NULL,
    [idPromocionEsquemaLinea_Padre] bigint NULL,
    [tipo] int NOT NULL,
    [orden] int NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [idTarifaPromocion] bigint NULL,
    [condicionante_Cantidad_Desde_Operador] nvarchar(max) NULL,
    [condicionante_Cantidad_Desde_Valor] decimal(18,4) NULL,
    [condicionante_Cantidad_Hasta_Operador] nvarchar(max) NULL,
    [condicionante_Cantidad_Hasta_Valor] decimal(18,4) NULL,
    [condicionante_Y_O] int NULL,
    [condicionante_Importe_Desde_Operador] nvarchar(max) NULL,
    [condicionante_Importe_Desde_Valor] decimal(18,4) NULL,
    [condicionante_Importe_Hasta_Operador] nvarchar(max) NULL,
    [condicionante_Importe_Hasta_Valor] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Proveedores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [razonSocial] nvarchar(max) NULL,
    [nombreComercial] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idFormaPago] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idMoneda] bigint NOT NULL,
    [idMayor_CuentaContable] bigint NULL,
    [idMayor_CuentaContraPartida] bigint NULL,
    [idMayor_CuentaRetencion] bigint NULL,
    [idMayor_CuentaRemesas] bigint NULL,
    [idMayor_CuentaDescuentosCompartidos] bigint NULL,
    [idMayorAuxiliar] bigint NULL,
    [idTesoreria] bigint NULL,
    [idDepartamento] bigint NULL,
    [cif] nvarchar(max) NULL,
    [telefono1] nvarchar(max) NULL,
    [telefono2] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [email] nvarchar(max) NULL,
    [web] nvarchar(max) NULL,
    [registroMercantil] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [riesgo] decimal(18,4) NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoGeneral] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [proveedorAcreedor] bit NULL,
    [proveedorInterno] bit NULL,
    [cancelarPedidosNoCompletados] bit NULL,
    [imprimirTrazabilidad] bit NULL,
    [papelPreImpreso] bit NULL,
    [operadorAduanas] bit NULL,
    [cargarEnTerminalyTeleVenta] nvarchar(max) NULL,
    [lineasTotalesImpresion] int NULL,
    [lineasEnCabeceraImpresion] int NULL,
    [lineasEnPieImpresion] int NULL,
    [fechaAlta] datetime NULL,
    [fechaBaja] datetime NULL,
    [fechaBorrado] datetime NULL,
    [recargo] bit NULL,
    [idPredefinidoCabecera_Compras] bigint NULL,
    [idPredefinidoCabecera_Pagos] bigint NULL,
    [acreedorArrendamiento] bit NULL,
    [noDeclararEnInformativas] bit NULL,
    [acogidoACriterioCaja] bit NULL,
    [idRetencionTipo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Proveedores_AgrupacionesProveedoresLineas] (
    [idProveedor] bigint NOT NULL,
    [idAgrupacionProveedorLinea] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Proveedores_Articulos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAgrupacionProveedorLinea] bigint NULL,
    [idAgrupacionArticuloLinea] bigint NULL,
    [idProveedor] bigint NULL,
    [idArticulo] bigint NULL,
    [orden] int NOT NULL,
    [desactivada] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [idTarifaPromocion] bigint NULL,
    [idPromocionEsquemaCabecera] bigint NULL,
    [fechaDesde] datetime NULL,
    [fechaHasta] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Proveedores_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idProveedor] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Proveedores_CodigosArticuloProveedor] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo] bigint NOT NULL,
    [idProveedor] bigint NOT NULL,
    [codigoArticuloProveedor] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [descuento_1] decimal(18,2) NULL,
    [descuento_2] decimal(18,2) NULL,
    [descuento_3] decimal(18,2) NULL,
    [descuento_4] decimal(18,2) NULL,
    [descuento_5] decimal(18,2) NULL,
    [incremento] decimal(18,2) NULL,
    [numeroRedondeo] int NULL,
    [desactivada] datetime NULL,
    [fechaBorrado] datetime NULL,
    [clienteProveedor] int NOT NULL,
    [aportacionProveedor_Tipo] int NULL,
    [aportacionProveedor_Porcentaje] decimal(18,2) NULL,
    [idEmpresa] bigint NOT NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,4) NULL,
    [AB_Cantidad_A] decimal(18,4) NULL,
    [AB_Cantidad_B] decimal(18,4) NULL,
    [AB_Porcentaje] decimal(18,4) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Tasas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TelefonosTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Tesorerias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [IBAN] nvarchar(max) NULL,
    [bicSwift] nvarchar(max) NULL,
    [cif] nvarchar(max) NULL,
    [idMayor_CuentaContable] bigint NULL,
    [idMayor_Tesoreria] bigint NULL,
    [idMayor_Impuestos] bigint NULL,
    [idMayor_Gastos] bigint NULL,
    [idMayor_Comision] bigint NULL,
    [idMayor_Proveedor] bigint NULL,
    [idEmpresa] bigint NOT NULL,
    [idMayorAuxiliar] bigint NULL,
    [efectivo] bit NOT NULL,
    [sepa20022_Sufijo] nvarchar(max) NULL,
    [sepa20022_Fichero] nvarchar(max) NULL,
    [sepaCOREB2B_Sufijo] nvarchar(max) NULL,
    [sepaCOREB2B_Fichero] nvarchar(max) NULL,
    [sepaRecaudacionTributaria_Sufijo] nvarchar(max) NULL,
    [sepaRecaudacionTributaria_Fichero] nvarchar(max) NULL,
    [idDepartamento] bigint NULL,
    [idPais] bigint NULL,
    [fechaBorrado] datetime NULL,
    [multiapunte] int NULL,
    [saldoInicial] decimal(18,4) NULL,
    [fechaSaldo] datetime NULL,
    [fechaBaja] datetime NULL,
    [idEntidadBancaria] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TiposGastos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [relacionadoConVehiculo] bit NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TiposPagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [letra] nvarchar(max) NULL,
    [mostrarSPV] bit NULL,
    [idPredefinidoCabecera] bigint NULL,
    [fechaBorrado] datetime NULL,
    [opcion] int NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TiposProductos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TiposTransportes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_TiposVariacionesExistencias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Ubicaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [pesoMaximo] decimal(18,4) NULL,
    [idUbicacionPerfil] bigint NULL,
    [fechaBorrado] datetime NULL,
    [medida_Alto] decimal(18,4) NULL,
    [medida_Ancho] decimal(18,4) NULL,
    [medida_Largo] decimal(18,4) NULL,
    [huecos_Alto] int NULL,
    [huecos_Ancho] int NULL,
    [huecos_Largo] int NULL,
    [tipoFuncion] nvarchar(max) NULL,
    [secuencia] int NULL,
    [pasillo] nvarchar(max) NULL,
    [hueco] nvarchar(max) NULL,
    [altura] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_UbicacionesPerfiles] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [huecos_MaxAlto] int NULL,
    [huecos_MaxAncho] int NULL,
    [huecos_MaxLargo] int NULL,
    [idTipoProducto] bigint NULL,
    [fechaBorrado] datetime NULL,
    [medida_Alto] decimal(18,4) NULL,
    [medida_Ancho] decimal(18,4) NULL,
    [medida_Largo] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Vehiculos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [matricula] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [kilometrosIniciales] int NULL,
    [fechaBorrado] datetime NULL,
    [tonelaje] decimal(18,3) NULL,
    [porcentaje] decimal(10,3) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MAE_Vendedores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [nombre] nvarchar(max) NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [emailDocumentos] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idEmpleado] bigint NULL,
    [noPermiteDevolucionDesechable] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Administradores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fax] nvarchar(15) NULL,
    [observaciones] nvarchar(50) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [fechaBorrado] datetime NULL,
    [telefono1] nvarchar(max) NULL,
    [telefono2] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Configuracion] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParteEstado_PorDefecto] bigint NULL,
    [idPrioridad_PorDefecto] bigint NULL,
    [idParteTipo_PorDefecto] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Configuracion_Informes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idEjercicio] bigint NOT NULL,
    [imagen_Logo_SuperiorIzquierda] varbinary(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EmpresasInstaladoras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(9) NULL,
    [nombreComercial] nvarchar(100) NULL,
    [razonSocial] nvarchar(100) NULL,
    [cif] nvarchar(20) NULL,
    [telefono1] nvarchar(30) NULL,
    [telefono2] nvarchar(30) NULL,
    [fax] nvarchar(30) NULL,
    [email] nvarchar(150) NULL,
    [web] nvarchar(150) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EstructurasPartesPeticionDatos_Arbol] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEstructuraPartePeticionDatoCabecera] bigint NOT NULL,
    [idEstructuraPartePeticionDatoArbol_Padre] bigint NULL,
    [idEstructuraPartePeticionDatoSeccion] bigint NULL,
    [idEstructuraPartePeticionDatoPregunta] bigint NULL,
    [idEstructuraPartePeticionDatoRespuesta] bigint NULL,
    [finPeticionDatos] bit NULL,
    [orden] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EstructurasPartesPeticionDatos_Cabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(15) NULL,
    [descripcion] nvarchar(100) NULL,
    [fechaBorrado] datetime NULL,
    [idEstructuraPartePeticionDatoCabeceraTipo] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EstructurasPartesPeticionDatos_Preguntas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEstructuraPartePeticionDatoSeccion] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [tipo] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EstructurasPartesPeticionDatos_Repuestas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEstructuraPartePeticionDatoPregunta] bigint NOT NULL,
    [texto] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [poderEscribirObservaciones] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EstructurasPartesPeticionDatos_Secciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEstructuraPartePeticionDatoCabecera] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_EstructurasPartesPeticionDatos_Tipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Eventos] (
    [idParte] bigint NULL,
    [idTerminal] bigint NOT NULL,
    [idTecnico] bigint NULL,
    [fechaHora] datetime NOT NULL,
    [tipoEvento] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [gps_Activo] nvarchar(max) NULL,
    [gps_Posicion_Latitud] nvarchar(max) NULL,
    [gps_Posicion_Longitud] nvarchar(max) NULL,
    [gps_FechaHora] datetime NULL,
    [gps_WifiSatelite] nvarchar(max) NULL,
    [tipoAccion] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [id] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Gastos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [idTecnico] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [idTipoGasto] bigint NOT NULL,
    [idTipoPago] bigint NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [kilometros] int NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [idEmpresa] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Infraestructuras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InfraestructurasElementos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInfraestructuraSeccion] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [tipo] int NOT NULL,
    [orden] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InfraestructurasSecciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInfraestructura] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [relacionTablaModelos] bit NOT NULL,
    [orden] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Inspecciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [idOrganismoCertificador] bigint NULL,
    [idInspeccionRelacionada] bigint NULL,
    [idInstalacionLinea] bigint NOT NULL,
    [idInspeccionTipoResultado] bigint NULL,
    [inspectorNombre] nvarchar(max) NULL,
    [inspectorTelefono] nvarchar(max) NULL,
    [inspectorEmail] nvarchar(max) NULL,
    [fechaRecibiAviso] datetime NULL,
    [fechaRealizacionInspeccion] datetime NULL,
    [fechaLlegadaInforme] datetime NULL,
    [fechaPlazo] datetime NULL,
    [fechaRecibiPresupuestoDefecto] datetime NULL,
    [fechaPresupuestoFirmado] datetime NULL,
    [fechaComprobacionDefectos] datetime NULL,
    [fechaPeticionSegundaInspeccion] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InspeccionesTiposResultados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [inspeccionFinalizada] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InstalacionesCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idCliente] bigint NOT NULL,
    [idInstalacionEstado] bigint NOT NULL,
    [idAdministrador] bigint NULL,
    [idEmpresaInstaladora] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [fecha] datetime NOT NULL,
    [gps_posicionLatitud] nvarchar(max) NULL,
    [gps_posicionLongitud] nvarchar(max) NULL,
    [gps_zoom] int NULL,
    [gps_tipoProveedor] int NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InstalacionesEstados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [instalacionNoSeleccionable] bit NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InstalacionesLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInstalacionCabecera] bigint NOT NULL,
    [idInstalacionEstado] bigint NOT NULL,
    [idPlanMantenimientoCabecera] bigint NULL,
    [idInstalacionUso] bigint NULL,
    [fechaInstalacion] datetime NOT NULL,
    [fechaGarantia] datetime NULL,
    [ubicacion] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InstalacionesLineasContratos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInstalacionLinea] bigint NOT NULL,
    [idTipoContrato] bigint NOT NULL,
    [numero] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaInicio] datetime NOT NULL,
    [fechaFin] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [duracion] int NULL,
    [duracionCalculo] int NULL,
    [fechaBorrado] datetime NULL,
    [idInstalacionLineaContrato_Renovado] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InstalacionesLineasInfraestructuras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInstalacionLinea] bigint NOT NULL,
    [idInfraestructura] bigint NOT NULL,
    [idInfraestructuraSeccion] bigint NOT NULL,
    [idInfraestructuraElemento] bigint NULL,
    [idModelo] bigint NULL,
    [texto] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_InstalacionesUsos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Liquidaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [idTecnico] bigint NOT NULL,
    [fechaHora_Inicio] datetime NOT NULL,
    [fechaHora_Fin] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [firma] varbinary(max) NULL,
    [firmanteObservaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [cajaInicial] decimal(18,4) NULL,
    [arqueo_001] int NULL,
    [arqueo_002] int NULL,
    [arqueo_005] int NULL,
    [arqueo_010] int NULL,
    [arqueo_020] int NULL,
    [arqueo_050] int NULL,
    [arqueo_1] int NULL,
    [arqueo_2] int NULL,
    [arqueo_5] int NULL,
    [arqueo_10] int NULL,
    [arqueo_20] int NULL,
    [arqueo_50] int NULL,
    [arqueo_100] int NULL,
    [arqueo_200] int NULL,
    [arqueo_500] int NULL,
    [importeEntregado_Metalico] decimal(18,4) NULL,
    [importeEntregado_Talon] decimal(18,4) NULL,
    [gastos] decimal(18,4) NULL,
    [importeAEntregar_Metalico] decimal(18,4) NULL,
    [importeAEntregar_Talon] decimal(18,4) NULL,
    [partes_Pendientes] int NULL,
    [partes_Aplazados] int NULL,
    [partes_Terminados] int NULL,
    [partes_TerminadosConIncidencias] int NULL,
    [partes_Transferidos] int NULL,
    [fechaBorrado] datetime NULL,
    [idEmpresa] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Liquidaciones_VehiculosAsociados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idLiquidacion] bigint NOT NULL,
    [idTerminal] bigint NOT NULL,
    [idTecnico] bigint NOT NULL,
    [fechaHora_Inicio] datetime NOT NULL,
    [idVehiculo] bigint NOT NULL,
    [fechaAsociacion_Inicial] datetime NOT NULL,
    [kmInicial] int NULL,
    [kmFinal] int NULL,
    [fechaAsociacion_Final] datetime NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Marcas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Modelos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [idMarca] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Modelos_Protocolos] (
    [idModelo] bigint NOT NULL,
    [idProtocolo] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_ModelosDocumentos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idModelo] bigint NOT NULL,
    [descripcion] nvarchar(100) NULL,
    [fichero] varbinary(max) NULL,
    [extension] nvarchar(5) NULL,
    [size] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_OrganismosCertificadores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(9) NULL,
    [nombreComercial] nvarchar(100) NULL,
    [razonSocial] nvarchar(100) NULL,
    [cif] nvarchar(20) NULL,
    [telefono1] nvarchar(30) NULL,
    [telefono2] nvarchar(30) NULL,
    [fax] nvarchar(30) NULL,
    [email] nvarchar(150) NULL,
    [web] nvarchar(150) NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaBaja] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idInstalacionCabecera] bigint NOT NULL,
    [idInstalacionLinea] bigint NULL,
    [idPrioridad] bigint NOT NULL,
    [idParteTipo] bigint NOT NULL,
    [idParteEstado] bigint NOT NULL,
    [idDepartamento] bigint NULL,
    [idInspeccion] bigint NULL,
    [idEstructuraPartePeticionDatoCabecera] bigint NULL,
    [fechaHoraRecepcion] datetime NULL,
    [fechaHoraCita] datetime NULL,
    [textoCita] nvarchar(max) NULL,
    [incidencias] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [idTecnico] bigint NULL,
    [idMoneda] bigint NULL,
    [idImpuestoCabecera] bigint NULL,
    [recargo] bit NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [total] decimal(18,4) NULL,
    [idFacturaCabecera] bigint NULL,
    [idAlbaranCabecera] bigint NULL,
    [idPrevision] bigint NULL,
    [notaImportante] nvarchar(max) NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [descuentoFinalAlbaran] decimal(18,4) NULL,
    [aplicarRetencion] int NULL,
    [retencion_Porcentaje] decimal(18,4) NULL,
    [retencion_Valor] decimal(18,4) NULL,
    [retencion_Base] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_descuentoFinalAlbaran] decimal(18,4) NULL,
    [total_retencion] decimal(18,4) NULL,
    [total_Final] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_Fotos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [idTecnico] bigint NULL,
    [idTerminal] bigint NULL,
    [fechaHora] datetime NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [foto] varbinary(max) NULL,
    [extension] nvarchar(max) NULL,
    [size] bigint NOT NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_Notas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [idTecnico] bigint NULL,
    [idTerminal] bigint NULL,
    [fechaHora] datetime NOT NULL,
    [nota] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idInstalacionCabecera] bigint NULL,
    [idInstalacionLinea] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_PeticionDatos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [numero] int NOT NULL,
    [idTecnico] bigint NULL,
    [idTerminal] bigint NULL,
    [fechaHora] datetime NOT NULL,
    [idEstructuraPartePeticionDatoCabecera] bigint NOT NULL,
    [idEstructuraPartePeticionDatoSeccion] bigint NOT NULL,
    [idEstructuraPartePeticionDatoPregunta] bigint NOT NULL,
    [idEstructuraPartePeticionDatoRespuesta] bigint NULL,
    [respuesta] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_Protocolos] (
    [idParte] bigint NOT NULL,
    [idProtocolo] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_ProtocolosRellenos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [numero] int NOT NULL,
    [idTecnico] bigint NULL,
    [idTerminal] bigint NULL,
    [fechaHora] datetime NOT NULL,
    [tipo] int NOT NULL,
    [idProtocolo] bigint NOT NULL,
    [idProtocoloPregunta] bigint NOT NULL,
    [idProtocoloRespuesta] bigint NULL,
    [respuesta] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_TrabajosRealizados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [idTerminal] bigint NULL,
    [fechaHora] datetime NOT NULL,
    [trabajoRealizado] nvarchar(max) NULL,
    [duracionSegundos] bigint NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [gps_posicionLatitud] nvarchar(max) NULL,
    [gps_posicionLongitud] nvarchar(max) NULL,
    [gps_zoom] int NULL,
    [gps_tipoProveedor] int NULL,
    [idTecnico] bigint NULL,
    [idInstalacionCabecera] bigint NULL,
    [idInstalacionLinea] bigint NULL,
    [idParteEstado] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Partes_TrabajosRealizados_Firmas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTrabajoRealizado] bigint NOT NULL,
    [idTerminal] bigint NULL,
    [idTecnico_Firma] bigint NULL,
    [tecnicoPrincipal] bit NULL,
    [cliente_Firma] nvarchar(50) NULL,
    [firma] varbinary(max) NULL,
    [observaciones] nvarchar(250) NULL,
    [guid] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesEstados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [colorFondo] nvarchar(max) NULL,
    [colorLetra] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [estadoInterno] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [fechaHora] datetime NOT NULL,
    [numero] int NOT NULL,
    [idTecnico] bigint NULL,
    [idTerminal] bigint NULL,
    [idTipoCompraVenta] bigint NOT NULL,
    [idPedidoLinea] bigint NULL,
    [idArticulo] bigint NULL,
    [idArticuloComodin] bigint NULL,
    [descripcionArticuloComodin] nvarchar(max) NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(18,4) NOT NULL,
    [operacion] nvarchar(max) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(18,4) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(18,4) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,4) NULL,
    [importe] decimal(18,2) NULL,
    [idImpuestoTipo] bigint NULL,
    [id_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(max) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(18,4) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(18,4) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [guid] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idRetencionTipo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesLineas_Comentarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParteLinea] bigint NOT NULL,
    [comentario] nvarchar(max) NULL,
    [mostrarImpresion] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesLineas_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParte] bigint NOT NULL,
    [idImpuestoTipo] bigint NULL,
    [idImpuestoLinea] bigint NULL,
    [bruto] decimal(18,4) NOT NULL,
    [baseImponible] decimal(18,4) NOT NULL,
    [impuesto_Porcentaje] decimal(18,4) NOT NULL,
    [impuesto_Valor] decimal(18,4) NOT NULL,
    [recargo_Porcentaje] decimal(18,4) NOT NULL,
    [recargo_Valor] decimal(18,4) NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [fechaBorrado] datetime NULL,
    [descuentoProntoPago_Valor] decimal(18,4) NULL,
    [descuentoFinalFactura_Valor] decimal(18,4) NULL,
    [descuentoFinalAlbaran_Valor] decimal(18,4) NULL,
    [retencion_Porcentaje] decimal(18,4) NULL,
    [retencion_Valor] decimal(18,4) NULL,
    [retencion_Base] decimal(18,4) NULL,
    [idRetencionTipo] bigint NULL,
    [idRetencion] bigint NULL,
    [total_Final] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParteLinea] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [descuento_1] decimal(18,4) NULL,
    [descuento_2] decimal(18,4) NULL,
    [descuento_3] decimal(18,4) NULL,
    [descuento_4] decimal(18,4) NULL,
    [descuento_5] decimal(18,4) NULL,
    [incremento] decimal(18,4) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,4) NULL,
    [AB_Cantidad_A] decimal(18,4) NULL,
    [AB_Cantidad_B] decimal(18,4) NULL,
    [AB_Porcentaje] decimal(18,4) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(max) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParteLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(max) NULL,
    [cantidad_Desde_Valor] decimal(18,4) NULL,
    [cantidad_Hasta_Operador] nvarchar(max) NULL,
    [cantidad_Hasta_Valor] decimal(18,4) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(max) NULL,
    [importe_Desde_Valor] decimal(18,4) NULL,
    [importe_Hasta_Operador] nvarchar(max) NULL,
    [importe_Hasta_Valor] decimal(18,4) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesLineas_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idParteLinea] bigint NOT NULL,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [protocolosSeleccionadosPorDefecto] bit NOT NULL,
    [fechaBorrado] datetime NULL,
    [idEstructuraPartePeticionDatoCabecera] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PartesTipos_Protocolos] (
    [idParteTipo] bigint NOT NULL,
    [idProtocolo] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PlanMantenimientosCabeceras] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PlanMantenimientosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPlanMantenimientoCabecera] bigint NOT NULL,
    [periodicidad] int NOT NULL,
    [periodicidadCalculo] int NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [fechaBorrado] datetime NULL,
    [idPrioridad] bigint NULL,
    [idParteTipo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_PlanMantenimientosLineas_Protocolos] (
    [idPlanMantenimientoLinea] bigint NOT NULL,
    [idProtocolo] bigint NOT NULL,
    [observaciones] nvarchar(50) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Previsiones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idPlanMantenimientoLinea] bigint NOT NULL,
    [idPrioridad] bigint NOT NULL,
    [idParteTipo] bigint NOT NULL,
    [idInstalacionLineaContrato] bigint NOT NULL,
    [idTecnico] bigint NULL,
    [fechaPrevision] datetime NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Protocolos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(50) NULL,
    [idProtocoloTipo] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_ProtocolosPreguntas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [descripcion] nvarchar(100) NULL,
    [idProtocolo] bigint NOT NULL,
    [tipo] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_ProtocolosPreguntas_Arbol] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idProtocolo] bigint NOT NULL,
    [idProtocoloPreguntaArbol_Padre] bigint NULL,
    [idProtocoloPregunta] bigint NULL,
    [idProtocoloRespuesta] bigint NULL,
    [finProtocolo] bit NULL,
    [orden] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_ProtocolosRespuestas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [texto] nvarchar(300) NULL,
    [idProtocoloPregunta] bigint NOT NULL,
    [fechaBorrado] datetime NULL,
    [poderEscribirObservaciones] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_ProtocolosTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_Tecnicos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [MYT_TiposContratos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PER_Nominas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PER_NominasPagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PER_NominasRemesasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PER_NominasRemesasLinea] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PER_NominasVencimientos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRE_Previsiones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [importe] decimal(18,4) NOT NULL,
    [fecha] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [idVencimiento_Venta] bigint NULL,
    [idCobro_Venta] bigint NULL,
    [idVencimiento_Compra] bigint NULL,
    [concepto] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRE_PrevisionesAuxiliares] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRE_PrevisionesAuxiliaresCobrosPagos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Actualizaciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Actualizaciones_Librerias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_ArbolPrincipal] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_ArbolPrincipal_Imagenes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_ArbolPrincipal_Imagenes_USR_Usuarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_ArbolPrincipal_USR_Usuarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Historico_Errores] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_LicenciaDatos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Objetos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [descripcion] nvarchar(max) NULL,
    [descripcionAMostrar] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Opcion_Objeto_Permiso] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [opcion] nvarchar(max) NULL,
    [idPermiso] int NOT NULL,
    [idObjeto] bigint NULL,
    [opcionPadre] nvarchar(max) NULL,
    [mostrar] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Opciones] (
    [opcion] nvarchar(max) NULL,
    [libreria] nvarchar(max) NULL,
    [descripcionAMostrar] nvarchar(max) NULL,
    [mostrable_Arbol] bit NOT NULL,
    [fechaCreacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Opciones_USR_Usuarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_OpcionesDetalle] (
    [opcion] nvarchar(max) NULL,
    [descripcion_TituloListado] nvarchar(max) NULL,
    [descripcion_TituloMantenimiento] nvarchar(max) NULL,
    [descripcion_Plural] nvarchar(max) NULL,
    [descripcion_Singular] nvarchar(max) NULL,
    [camposMostrar_TituloMantenimiento] nvarchar(max) NULL,
    [mascara] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_OpcionesDetalle_USR_Usuarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_OpcionesDisponiblesParaCliente] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Permisos] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [descripcion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Productos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [descripcion] nvarchar(50) NULL,
    [validacion] nvarchar(500) NULL,
    [activo] nvarchar(500) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Productos_OpcionesDisponiblesParaCliente] (
    [idProducto] bigint NOT NULL,
    [opcion] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_RecepcionFicheros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRecepcionFicheroTipo] bigint NOT NULL,
    [texto] nvarchar(max) NULL,
    [fecha] datetime NULL,
    [idUsuario] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_RecepcionFicherosTipos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [PRV_Tablas_CompartirDatos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [tabla] nvarchar(max) NULL,
    [tablaDescripcion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [RALVAVEL_Conceptos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [denominacionCodigo] nvarchar(max) NULL,
    [tipo] int NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [RALVAVEL_Conceptos_Ejercicio] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idConcepto] bigint NOT NULL,
    [idEjercicio] bigint NOT NULL,
    [tasa_Inicial] decimal(18,4) NULL,
    [textoIncluidoRecibos_Inicial] nvarchar(max) NULL,
    [tasa_Permanencia] decimal(18,4) NULL,
    [textoIncluidoRecibos_Permanencia] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [textoIncluidoRecibos_Solicitud] nvarchar(max) NULL,
    [tasa_Solicitud] decimal(18,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [RALVAVEL_ConfiguracionEnteAEAT] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEjercicio] bigint NOT NULL,
    [codigoOficinaLiquidacion] int NULL,
    [codigoOrganoDictadorAcuerdo] nvarchar(max) NULL,
    [tipoRecurso] nvarchar(max) NULL,
    [periodoPrescripcionMeses] int NULL,
    [numeroOrdenLiquidacionInicial] int NULL,
    [tipoNotificacion_PermanenciaGeneral] nvarchar(max) NULL,
    [fechaNotificacion_PermanenciaGeneral] datetime NULL,
    [fechaVencimientoVoluntario_PermanenciaGeneral] datetime NULL,
    [fechaCertificacionProvidenciaApremio] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [RALVAVEL_LiquidacionesTributarias] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idConcepto] bigint NOT NULL,
    [idEjercicio] bigint NOT NULL,
    [fecha_Inicio] datetime NOT NULL,
    [fecha_Fin] datetime NOT NULL,
    [fecha_CreacionModificacion] datetime NOT NULL,
    [modalidad] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [RALVAVEL_Socios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [numeroRoeZEC] int NULL,
    [idDelegacion] bigint NOT NULL,
    [codigoAEAT] nvarchar(max) NULL,
    [nombreComercial] nvarchar(max) NULL,
    [razonSocial] nvarchar(max) NULL,
    [cif] nvarchar(max) NULL,
    [idFormaPago] bigint NOT NULL,
    [telefono1] nvarchar(max) NULL,
    [telefono2] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [email] nvarchar(max) NULL,
    [idMayor_CuentaContable] bigint NOT NULL,
    [idMayor_CuentaContraPartida] bigint NULL,
    [idTesoreria] bigint NOT NULL,
    [fechaAlta] datetime NOT NULL,
    [fechaAceptacion] datetime NULL,
    [fechaBaja] datetime NULL,
    [idEmpresa] bigint NOT NULL,
    [idPredefinidoCabecera_Ventas] bigint NULL,
    [idPredefinidoCabecera_Cobros] bigint NULL,
    [fechaBorrado] datetime NULL,
    [idConcepto] bigint NULL,
    [fechaConcurso_Inicio] datetime NULL,
    [fechaConcurso_Fin] datetime NULL,
    [tipoNotificacion_Inicial] nvarchar(max) NULL,
    [tipoNotificacion_PermanenciaInicial] nvarchar(max) NULL,
    [tipoNotificacion_Baja] nvarchar(max) NULL,
    [fechaNotificacion_Inicial] datetime NULL,
    [fechaNotificacion_PermanenciaInicial] datetime NULL,
    [fechaNotificacion_Baja] datetime NULL,
    [fechaVencimientoVoluntario_Inicial] datetime NULL,
    [fechaVencimientoVoluntario_PermanenciaInicial] datetime NULL,
    [fechaVencimientoVoluntario_Baja] datetime NULL,
    [fechaCertificacionProvidenciaApremio_Inicial] datetime NULL,
    [fechaCertificacionProvidenciaApremio_PermanenciaInicial] datetime NULL,
    [fechaCertificacionProvidenciaApremio_Baja] datetime NULL,
    [fechaSolicitud] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [RALVAVEL_Socios_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idSocio] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_InventarioCabecera_TMP] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [idDelegacion] bigint NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [estado] nvarchar(max) NULL,
    [idEmpleado] bigint NULL,
    [fechaModificacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_InventarioLineas_TMP] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idInventarioCabeceraTMP] bigint NOT NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(18,4) NOT NULL,
    [operacion] nvarchar(max) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(18,4) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [idArticulo_Trazabilidad] bigint NULL,
    [fechaModificacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_MovimientosAlmacenCabecera_TMP] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [idDelegacion_Origen] bigint NOT NULL,
    [idAlmacen_Origen] bigint NOT NULL,
    [idDelegacion_Destino] bigint NOT NULL,
    [idAlmacen_Destino] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [estado] nvarchar(1) NULL,
    [idEmpleado] bigint NULL,
    [fechaModificacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_MovimientosAlmacenLineas_TMP] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idMovimientoAlmacenCabeceraTMP] bigint NOT NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen_Origen] bigint NOT NULL,
    [idAlmacen_Destino] bigint NOT NULL,
    [idUbicacion_Origen] bigint NULL,
    [idUbicacion_Destino] bigint NULL,
    [cantidad] decimal(18,4) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(18,4) NOT NULL,
    [operacion] nvarchar(max) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(18,4) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(18,4) NULL,
    [idArticulo_Trazabilidad] bigint NULL,
    [idEmpleado] bigint NULL,
    [fechaModificacion] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_Soportes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(13) NULL,
    [descripcion] nvarchar(50) NULL,
    [idEmpresa] bigint NOT NULL,
    [idUbicacionPerfil] bigint NOT NULL,
    [medida_Alto] decimal(14,3) NULL,
    [medida_Ancho] decimal(14,3) NULL,
    [medida_Largo] decimal(14,3) NULL,
    [fechaBorrado] datetime NULL,
    [tipoSoporte] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_SoportesCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [tipoTarifa] bigint NOT NULL,
    [descripcion] nvarchar(100) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_UnidadesLogisticasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(20) NULL,
    [idEmpresa] bigint NOT NULL,
    [idSoporte] bigint NULL,
    [idUbicacion] bigint NULL,
    [finalizado] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_UnidadesLogisticasHistorico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUnidadLogisticaCabecera] bigint NOT NULL,
    [idUnidadLogisticaLinea] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fechaMovimiento] datetime NOT NULL,
    [tipoMovimiento] nvarchar(1) NULL,
    [idUbicacionOrigen] bigint NULL,
    [idUbicacionDestino] bigint NULL,
    [idUsuario] bigint NOT NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SGA_UnidadesLogisticasLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUnidadLogisticaCabecera] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idArticulo] bigint NOT NULL,
    [numeroLinea] int NOT NULL,
    [numeroLote] nvarchar(80) NULL,
    [fechaCaducidad] datetime NULL,
    [fechaCreacionCodigo] datetime NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [finalizado] bit NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SNC_SincronizacionForzar] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idProducto] bigint NOT NULL,
    [fechaForzado] datetime NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SNC_SincronizacionHistorico] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigoCliente] bigint NOT NULL,
    [idProducto] bigint NOT NULL,
    [claveTerminal] nvarchar(max) NULL,
    [idTerminal] bigint NOT NULL,
    [versionAPP] nvarchar(max) NULL,
    [paqueteAPP] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SNC_SincronizacionRegistros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idEmpresa] bigint NOT NULL,
    [idProducto] bigint NOT NULL,
    [campoclave] nvarchar(max) NULL,
    [tabla] nvarchar(max) NULL,
    [idTerminal] bigint NOT NULL,
    [tipoAccion] nvarchar(max) NULL,
    [orden] int NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SNC_SincronizacionSeguimiento] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idTerminal] bigint NOT NULL,
    [tabla] nvarchar(max) NULL,
    [accion] int NOT NULL,
    [fechaHora] datetime NOT NULL,
    [totalRegistros] bigint NULL,
    [ids] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [SRV_Relacion_ClienteProveedor] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [idCliente] bigint NOT NULL,
    [idProveedor] bigint NOT NULL,
    [idPieImpresion] bigint NULL,
    [idAgrupacionArticuloCabecera] bigint NULL,
    [idAgrupacionArticuloLinea] bigint NULL,
    [codigoCliente] nvarchar(max) NULL,
    [codigoDistribuidor] nvarchar(max) NULL,
    [impresionCodigoEAN] bit NULL,
    [devolucionesMismoDocumento] bit NULL,
    [obsequiosMismoDocumento] bit NULL,
    [modoImpresion] int NULL,
    [modoImpresion_idNomenclaturaPrecio] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [sysdiagrams] (
    [name] nvarchar(max) NULL,
    [principal_id] int NOT NULL,
    [diagram_id] int NOT NULL,
    [version] int NULL,
    [definition] varbinary(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [USR_Accesos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [fechaHora] datetime NOT NULL,
    [tipo] nvarchar(max) NULL,
    [idUsuario] bigint NULL,
    [observaciones] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [USR_Perfiles] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [USR_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [campo] nvarchar(max) NULL,
    [tabla] nvarchar(max) NULL,
    [tipoAccion] int NOT NULL,
    [clave_Modificado] bigint NULL,
    [clave_Modificado_Texto] nvarchar(max) NULL,
    [fechaHora] datetime NOT NULL,
    [textoViejo] nvarchar(max) NULL,
    [textoNuevo] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [USR_Usuarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPerfil] bigint NULL,
    [validacion_nombre] nvarchar(max) NULL,
    [validacion_clave] nvarchar(max) NULL,
    [nombre] nvarchar(max) NULL,
    [sincronizarconAthos] bit NULL,
    [esSuperUsuario] bit NOT NULL,
    [validacion_SuperUsuario] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [administrador] bit NULL,
    [idEmpleado] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [USR_Usuarios_Perfiles_Permisos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NULL,
    [idPerfil] bigint NULL,
    [idOpciones_Objetos_Permisos] bigint NOT NULL,
    [conPermiso] bit NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroAlbaran] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(250) NULL,
    [estado] nvarchar(1) NULL,
    [idCliente] bigint NULL,
    [idMoneda] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idRelacionClienteProveedor] bigint NULL,
    [descuentoFinalAlbaran] decimal(18,2) NULL,
    [idEmpleado] bigint NULL,
    [idFormaPago] bigint NOT NULL,
    [idVendedor_Preventa] bigint NULL,
    [idVendedor_PreventaHabitual] bigint NULL,
    [idVendedor_Repartidor] bigint NULL,
    [idVendedor_Cobrador] bigint NULL,
    [idVendedor_CobradorHabitual] bigint NULL,
    [idVendedor_Autoventa] bigint NULL,
    [referencia] nvarchar(50) NULL,
    [idPredefinidoCabecera_Albaran] bigint NULL,
    [idPredefinidoCabecera_Servicios] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [recargo] bit NULL,
    [situacionPago] int NOT NULL,
    [idFacturaCabecera] bigint NULL,
    [fechaBorrado] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [total] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [total_descuentoFinalAlbaran] decimal(18,4) NULL,
    [etiquetasGeneradas] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_Adjuntos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranCabecera] bigint NOT NULL,
    [foto] varbinary(max) NULL,
    [descripcion] nvarchar(50) NULL,
    [extension] nvarchar(5) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_Anexos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranCabecera] bigint NOT NULL,
    [numeroDocumentoManual] nvarchar(100) NULL,
    [numeroPedidoCliente] nvarchar(100) NULL,
    [identicket] nvarchar(100) NULL,
    [seccion] nvarchar(100) NULL,
    [departamento] nvarchar(100) NULL,
    [cliente] nvarchar(max) NULL,
    [direccion] nvarchar(max) NULL,
    [idPais] bigint NULL,
    [idProvincia] bigint NULL,
    [idMunicipio] bigint NULL,
    [idPoblacion] bigint NULL,
    [nif] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [telefono_1] nvarchar(max) NULL,
    [telefono_2] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [codigoPostal] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_Anexos_1] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranCabecera] bigint NOT NULL,
    [idAgencia] bigint NOT NULL,
    [entradaSalida] nvarchar(max) NULL,
    [fechaHoraEntrega] datetime NOT NULL,
    [idPais_Origen] bigint NOT NULL,
    [codigoPostal_Origen] nvarchar(max) NULL,
    [remitente_Origen] nvarchar(max) NULL,
    [provincia_Origen] nvarchar(max) NULL,
    [municipio_Origen] nvarchar(max) NULL,
    [poblacion_Origen] nvarchar(max) NULL,
    [direccion_Origen] nvarchar(max) NULL,
    [idPais_Destino] bigint NOT NULL,
    [codigoPostal_Destino] nvarchar(max) NULL,
    [destinatario_Destino] nvarchar(max) NULL,
    [provincia_Destino] nvarchar(max) NULL,
    [municipio_Destino] nvarchar(max) NULL,
    [poblacion_Destino] nvarchar(max) NULL,
    [direccion_Destino] nvarchar(max) NULL,
    [idAlbaranPerfilCabecera] bigint NOT NULL,
    [tipoPortes] nvarchar(max) NULL,
    [conCargoCliente_tipoPortes] bit NOT NULL,
    [largo] decimal(18,4) NULL,
    [ancho] decimal(18,4) NULL,
    [alto] decimal(18,4) NULL,
    [volumen] decimal(18,4) NULL,
    [idTipoTransporte_Cliente] bigint NOT NULL,
    [idSoporte] bigint NOT NULL,
    [cantidad] decimal(18,4) NULL,
    [precio] decimal(18,4) NULL,
    [totalPorte] decimal(18,4) NULL,
    [idTarifaLinea_Cliente] bigint NULL,
    [idTipoTransporte_Agencia] bigint NULL,
    [idTarifaLinea_Agencia] bigint NULL,
    [incremento_Porcentaje] decimal(18,4) NULL,
    [incremento_Importe] decimal(18,4) NULL,
    [reembolso_Cantidad] decimal(18,4) NULL,
    [reembolso_Comision] decimal(18,4) NULL,
    [reembolso_Importe] decimal(18,4) NULL,
    [reembolso_conCargoCliente] bit NULL,
    [seguro_Cantidad] decimal(18,4) NULL,
    [seguro_Comision] decimal(18,4) NULL,
    [seguro_Importe] decimal(18,4) NULL,
    [desembolso_Importe] decimal(18,4) NULL,
    [desembolso_conCargoCliente] bit NULL,
    [bruto] decimal(18,4) NOT NULL,
    [condiciones] nvarchar(max) NULL,
    [totalPorteAgencia] decimal(18,4) NULL,
    [idTipoSoporte] bigint NULL,
    [bultos] bigint NULL,
    [cantidad_Agencia] decimal(14,3) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_Anexos_2] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranCabecera] bigint NOT NULL,
    [idSoporte] bigint NOT NULL,
    [cantidad] decimal(14,2) NULL,
    [precio] decimal(14,2) NULL,
    [idTarifaLinea_Cliente] bigint NULL,
    [idTarifaLinea_Agencia] bigint NULL,
    [bruto] decimal(14,2) NULL,
    [esAmericano] bit NULL,
    [esPremium] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idAlbaranCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_DatosViaje] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranCabecera] bigint NOT NULL,
    [fechaCarga] datetime NULL,
    [matriculaVehiculo] nvarchar(50) NULL,
    [matriculaRemolque] nvarchar(50) NULL,
    [origen] nvarchar(200) NULL,
    [destino] nvarchar(200) NULL,
    [referencia] nvarchar(100) NULL,
    [idVehiculo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,2) NOT NULL,
    [descuentoFinalAlbaran_Valor] decimal(18,2) NULL,
    [baseImponible] decimal(18,2) NOT NULL,
    [impuesto_Porcentaje] decimal(18,2) NOT NULL,
    [impuesto_Valor] decimal(18,2) NOT NULL,
    [recargo_Porcentaje] decimal(18,2) NOT NULL,
    [recargo_Valor] decimal(18,2) NOT NULL,
    [total] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesFacturasLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NULL,
    [idAlbaranCabecera] bigint NULL,
    [idTipoCompraVenta] bigint NOT NULL,
    [idAlbaranFacturaLinea_PromocionesTarifasAsociadas] bigint NULL,
    [idPedidoLinea] bigint NULL,
    [idArticulo] bigint NULL,
    [idArticuloComodin] bigint NULL,
    [descripcionArticuloComodin] nvarchar(300) NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(14,3) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(14,3) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(20,3) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,2) NULL,
    [importe] decimal(18,2) NULL,
    [idImpuestoTipo] bigint NULL,
    [idAlbaranFacturaLinea_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(14,3) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(1) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(20,3) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(14,3) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL,
    [numeroLineaFactura] int NOT NULL,
    [numeroLineaAlbaran] int NOT NULL,
    [idRetencionTipo] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesFacturasLineas_Comentarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranFacturaLinea] bigint NOT NULL,
    [comentario] nvarchar(max) NULL,
    [mostrarImpresion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranFacturaLinea] bigint NOT NULL,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [descuento_1] decimal(18,2) NULL,
    [descuento_2] decimal(18,2) NULL,
    [descuento_3] decimal(18,2) NULL,
    [descuento_4] decimal(18,2) NULL,
    [descuento_5] decimal(18,2) NULL,
    [incremento] decimal(18,2) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,3) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,3) NULL,
    [AB_Cantidad_A] decimal(18,2) NULL,
    [AB_Cantidad_B] decimal(18,2) NULL,
    [AB_Porcentaje] decimal(18,2) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(500) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idAlbaranFacturaLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(1) NULL,
    [cantidad_Desde_Valor] decimal(18,2) NULL,
    [cantidad_Hasta_Operador] nvarchar(1) NULL,
    [cantidad_Hasta_Valor] decimal(18,2) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(1) NULL,
    [importe_Desde_Valor] decimal(18,2) NULL,
    [importe_Hasta_Operador] nvarchar(1) NULL,
    [importe_Hasta_Valor] decimal(18,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idArticulo_Trazabilidad] bigint NOT NULL,
    [idAlbaranFacturaLinea] bigint NOT NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_Cobros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idVencimiento] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [comision] decimal(18,4) NULL,
    [correo] decimal(18,4) NULL,
    [porcentajeComision] decimal(18,4) NULL,
    [importeComision] decimal(18,4) NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaVencimientoTalon] datetime NULL,
    [efecto] bit NULL,
    [idTipoPago] bigint NULL,
    [idVendedor] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [idPredefinidoCabecera_Cobro] bigint NULL,
    [idPredefinidoCabecera_Negociacion] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [idRemesaLinea] bigint NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [confirmado] datetime NULL,
    [mantenerPendiente] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_CobrosAlbaranes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idAlbaranCabecera] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [comision] decimal(18,4) NULL,
    [correo] decimal(18,4) NULL,
    [porcentajeComision] decimal(18,4) NULL,
    [importeComision] decimal(18,4) NULL,
    [observaciones] nvarchar(max) NULL,
    [fechaVencimientoTalon] datetime NULL,
    [efecto] bit NULL,
    [idTipoPago] bigint NULL,
    [idVendedor] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [idPredefinidoCabecera_Cobro] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [confirmado] datetime NULL,
    [mantenerPendiente] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_CobrosRecargosIntereses] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [recargo] decimal(18,4) NULL,
    [intereses] decimal(18,4) NULL,
    [idRemesaLinea] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_DevolucionesCobros] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idCobro] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [comision] decimal(18,4) NULL,
    [correo] decimal(18,4) NULL,
    [porcentajeComision] decimal(18,4) NULL,
    [importeComision] decimal(18,4) NULL,
    [observaciones] nvarchar(max) NULL,
    [idClaveAnalitica] bigint NULL,
    [idPredefinidoCabecera_DevolucionCobro] bigint NOT NULL,
    [importe] decimal(18,4) NOT NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [idRecepcionFichero] bigint NULL,
    [idSEPA_TipoDevolucion] bigint NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_FacturasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroFactura] bigint NOT NULL,
    [idCliente] bigint NULL,
    [idSocio] bigint NULL,
    [idDelegacion] bigint NOT NULL,
    [idFormaPago] bigint NOT NULL,
    [total] decimal(18,4) NOT NULL,
    [fecha] datetime NOT NULL,
    [fechaIntroduccion] datetime NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [estado] nvarchar(max) NULL,
    [idPredefinidoCabecera] bigint NULL,
    [fechaBorrado] datetime NULL,
    [idLiquidacionTributaria] bigint NULL,
    [claveEmisora] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [guid] nvarchar(max) NULL,
    [idMoneda] bigint NULL,
    [idImpuestoCabecera] bigint NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [idEmpleado] bigint NULL,
    [idVendedor_Preventa] bigint NULL,
    [idVendedor_PreventaHabitual] bigint NULL,
    [idVendedor_Repartidor] bigint NULL,
    [idVendedor_Cobrador] bigint NULL,
    [idVendedor_CobradorHabitual] bigint NULL,
    [idVendedor_Autoventa] bigint NULL,
    [referencia] nvarchar(max) NULL,
    [recargo] bit NULL,
    [situacionPago] int NULL,
    [observaciones] nvarchar(max) NULL,
    [idClaveAnalitica] bigint NULL,
    [aplicarRetencion] int NULL,
    [noDeclararModelosOficiales] bit NULL,
    [criterioCaja] bit NULL,
    [retencion_Porcentaje] decimal(18,4) NULL,
    [retencion_Valor] decimal(18,4) NULL,
    [retencion_Base] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [total_retencion] decimal(18,4) NULL,
    [total_Final] decimal(18,4) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_FacturasCabecera_Anexos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NOT NULL,
    [numeroPedidoCliente] nvarchar(100) NULL,
    [cliente] nvarchar(max) NULL,
    [direccion] nvarchar(max) NULL,
    [idPais] bigint NULL,
    [idProvincia] bigint NULL,
    [idMunicipio] bigint NULL,
    [idPoblacion] bigint NULL,
    [nif] nvarchar(max) NULL,
    [observaciones] nvarchar(max) NULL,
    [telefono_1] nvarchar(max) NULL,
    [telefono_2] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [codigoPostal] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_FacturasCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idFacturaCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_FacturasCabecera_DatosViaje] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NOT NULL,
    [fechaCarga] datetime NULL,
    [matriculaVehiculo] nvarchar(50) NULL,
    [matriculaRemolque] nvarchar(50) NULL,
    [origen] nvarchar(200) NULL,
    [destino] nvarchar(200) NULL,
    [referencia] nvarchar(100) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_FacturasCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idFacturaCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NULL,
    [idImpuestoLinea] bigint NULL,
    [bruto] decimal(18,2) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,2) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,2) NOT NULL,
    [baseImponible] decimal(18,2) NOT NULL,
    [impuesto_Porcentaje] decimal(18,2) NOT NULL,
    [impuesto_Valor] decimal(18,2) NOT NULL,
    [recargo_Porcentaje] decimal(18,2) NOT NULL,
    [recargo_Valor] decimal(18,2) NOT NULL,
    [total] decimal(18,2) NOT NULL,
    [retencion_Porcentaje] decimal(18,4) NULL,
    [retencion_Valor] decimal(18,4) NULL,
    [retencion_Base] decimal(18,4) NULL,
    [idAlbaranCabecera] bigint NULL,
    [descuentoFinalAlbaran] decimal(18,4) NULL,
    [descuentoFinalAlbaran_Valor] decimal(18,4) NULL,
    [idRetencionTipo] bigint NULL,
    [idRetencion] bigint NULL,
    [total_Final] decimal(18,2) NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_Ficheros_ProvidenciaApremio_AEAT] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRemesaLinea] bigint NOT NULL,
    [claveLiquidacion_AEAT] nvarchar(max) NULL,
    [cifDeudor] nvarchar(max) NULL,
    [pdf_Subida] nvarchar(max) NULL,
    [estado] nvarchar(max) NULL,
    [errores_Subida] nvarchar(max) NULL,
    [csv] nvarchar(max) NULL,
    [pdf_Justificante] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(max) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [guid] nvarchar(max) NULL,
    [estado] nvarchar(max) NULL,
    [tipoVisita] nvarchar(max) NULL,
    [idCliente] bigint NOT NULL,
    [idMoneda] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [idRelacionClienteProveedor] bigint NULL,
    [descuentoProntoPago] decimal(18,4) NULL,
    [descuentoFinalFactura] decimal(18,4) NULL,
    [idEmpleado] bigint NULL,
    [idVendedor_Preventa] bigint NULL,
    [idVendedor_PreventaHabitual] bigint NULL,
    [idVendedor_Repartidor] bigint NULL,
    [referencia] nvarchar(max) NULL,
    [fechaPrevista] datetime NULL,
    [idPredefinidoCabecera_Pedido] bigint NULL,
    [idPredefinidoCabecera_Cancelacion] bigint NULL,
    [idPredefinidoCabecera_Anulacion] bigint NULL,
    [idClaveAnalitica] bigint NULL,
    [recargo] bit NULL,
    [situacion] int NOT NULL,
    [autorizado] bit NULL,
    [fechaBorrado] datetime NULL,
    [observaciones] nvarchar(max) NULL,
    [descuentoFinalAlbaran] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [total_descuentoFinalAlbaran] decimal(18,4) NULL,
    [total] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosCabecera_Anexos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCabecera] bigint NOT NULL,
    [numeroDocumentoManual] nvarchar(max) NULL,
    [numeroPedidoCliente] nvarchar(max) NULL,
    [identicket] nvarchar(max) NULL,
    [seccion] nvarchar(max) NULL,
    [departamento] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idPedidoCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,2) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,2) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,2) NOT NULL,
    [baseImponible] decimal(18,2) NOT NULL,
    [impuesto_Porcentaje] decimal(18,2) NOT NULL,
    [impuesto_Valor] decimal(18,2) NOT NULL,
    [recargo_Porcentaje] decimal(18,2) NOT NULL,
    [recargo_Valor] decimal(18,2) NOT NULL,
    [total] decimal(18,2) NOT NULL,
    [descuentoFinalAlbaran_Valor] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoCabecera] bigint NOT NULL,
    [idTipoCompraVenta] bigint NOT NULL,
    [idArticulo] bigint NULL,
    [idArticuloComodin] bigint NULL,
    [descripcionArticuloComodin] nvarchar(300) NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(14,3) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(14,3) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(20,3) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,2) NULL,
    [importe] decimal(18,2) NULL,
    [idImpuestoTipo] bigint NULL,
    [idPedidoLinea_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(14,3) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(1) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(20,3) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(14,3) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosLineas_Comentarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoLinea] bigint NOT NULL,
    [comentario] nvarchar(max) NULL,
    [mostrarImpresion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoLinea] bigint NOT NULL,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL,
    [descuento_1] decimal(18,4) NULL,
    [descuento_2] decimal(18,4) NULL,
    [descuento_3] decimal(18,4) NULL,
    [descuento_4] decimal(18,4) NULL,
    [descuento_5] decimal(18,4) NULL,
    [incremento] decimal(18,4) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,4) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,4) NULL,
    [AB_Cantidad_A] decimal(18,4) NULL,
    [AB_Cantidad_B] decimal(18,4) NULL,
    [AB_Porcentaje] decimal(18,4) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(max) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PedidosLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPedidoLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(max) NULL,
    [cantidad_Desde_Valor] decimal(18,4) NULL,
    [cantidad_Hasta_Operador] nvarchar(max) NULL,
    [cantidad_Hasta_Valor] decimal(18,4) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(max) NULL,
    [importe_Desde_Valor] decimal(18,4) NULL,
    [importe_Hasta_Operador] nvarchar(max) NULL,
    [importe_Hasta_Valor] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [numeroDocumento] bigint NOT NULL,
    [descripcion] nvarchar(50) NULL,
    [idDelegacion] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [fecha] datetime NOT NULL,
    [tipo] nvarchar(1) NULL,
    [guid] nvarchar(250) NULL,
    [fechaBorrado] datetime NULL,
    [estado] nvarchar(1) NULL,
    [idCliente] bigint NOT NULL,
    [idMoneda] bigint NOT NULL,
    [idImpuestoCabecera] bigint NOT NULL,
    [situacion] int NOT NULL,
    [descuentoProntoPago] decimal(18,2) NULL,
    [descuentoFinalFactura] decimal(18,2) NULL,
    [idEmpleado] bigint NULL,
    [idVendedor_Preventa] bigint NULL,
    [recargo] bit NULL,
    [idPedidoCabecera] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [descuentoFinalAlbaran] decimal(18,4) NULL,
    [total_bruto] decimal(18,4) NULL,
    [total_descuentoProntoPago] decimal(18,4) NULL,
    [total_descuentoFinalFactura] decimal(18,4) NULL,
    [total_baseImponible] decimal(18,4) NULL,
    [total_impuesto] decimal(18,4) NULL,
    [total_recargo] decimal(18,4) NULL,
    [total_descuentoFinalAlbaran] decimal(18,4) NULL,
    [total] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosCabecera_Bolsa] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idUsuario] bigint NOT NULL,
    [idPresupuestoCabecera] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosCabecera_Resumen] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPresupuestoCabecera] bigint NOT NULL,
    [idImpuestoTipo] bigint NOT NULL,
    [idImpuestoLinea] bigint NOT NULL,
    [bruto] decimal(18,2) NOT NULL,
    [descuentoProntoPago_Valor] decimal(18,2) NOT NULL,
    [descuentoFinalFactura_Valor] decimal(18,2) NOT NULL,
    [baseImponible] decimal(18,2) NOT NULL,
    [impuesto_Porcentaje] decimal(18,2) NOT NULL,
    [impuesto_Valor] decimal(18,2) NOT NULL,
    [recargo_Porcentaje] decimal(18,2) NOT NULL,
    [recargo_Valor] decimal(18,2) NOT NULL,
    [total] decimal(18,2) NOT NULL,
    [descuentoFinalAlbaran_Valor] decimal(18,4) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosLineas] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPresupuestoCabecera] bigint NOT NULL,
    [idArticulo] bigint NULL,
    [idArticuloComodin] bigint NULL,
    [descripcionArticuloComodin] nvarchar(300) NULL,
    [numeroLinea] int NOT NULL,
    [idAlmacen] bigint NOT NULL,
    [idUbicacion] bigint NULL,
    [cantidad] decimal(20,3) NOT NULL,
    [idEmbalaje] bigint NOT NULL,
    [relacion] decimal(14,3) NOT NULL,
    [operacion] nvarchar(1) NULL,
    [segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [segundaUnidad_relacion] decimal(14,3) NULL,
    [segundaUnidad_idEmbalaje] bigint NULL,
    [segundaUnidad_cantidad] decimal(20,3) NULL,
    [idNomenclaturaPrecio] bigint NOT NULL,
    [precio] decimal(20,3) NOT NULL,
    [numeroRedondeo] int NULL,
    [descuentoGeneral] decimal(18,2) NULL,
    [importe] decimal(18,2) NULL,
    [idImpuestoTipo] bigint NULL,
    [idPresupuestoLinea_Padre] bigint NULL,
    [embalajePrincipalDelArticulo_idEmbalaje] bigint NOT NULL,
    [embalajePrincipalDelArticulo_relacion] decimal(14,3) NOT NULL,
    [embalajePrincipalDelArticulo_operacion] nvarchar(1) NULL,
    [embalajePrincipalDelArticulo_precio] decimal(20,3) NOT NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad] int NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_relacion] decimal(14,3) NULL,
    [embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje] bigint NULL,
    [fechaBorrado] datetime NULL,
    [idTipoCompraVenta] bigint NOT NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosLineas_Comentarios] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPresupuestoLinea] bigint NOT NULL,
    [comentario] nvarchar(max) NULL,
    [mostrarImpresion] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosLineas_TarifasPromociones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPresupuestoLinea] bigint NOT NULL,
    [codigo] nvarchar(10) NULL,
    [descripcion] nvarchar(100) NULL,
    [descuento_1] decimal(18,2) NULL,
    [descuento_2] decimal(18,2) NULL,
    [descuento_3] decimal(18,2) NULL,
    [descuento_4] decimal(18,2) NULL,
    [descuento_5] decimal(18,2) NULL,
    [incremento] decimal(18,2) NULL,
    [numeroRedondeo] int NULL,
    [tipo] int NOT NULL,
    [precioFijoDinamico] int NOT NULL,
    [precio] decimal(18,3) NULL,
    [idNomenclaturaPrecio] bigint NULL,
    [descuentoMoneda] decimal(18,3) NULL,
    [AB_Cantidad_A] decimal(18,2) NULL,
    [AB_Cantidad_B] decimal(18,2) NULL,
    [AB_Porcentaje] decimal(18,2) NULL,
    [AB_idArticulo] bigint NULL,
    [AB_idEmbalaje] bigint NULL,
    [AB_Cancelado] bit NULL,
    [orden] int NOT NULL,
    [mensaje_Error] nvarchar(500) NULL,
    [desactivado] bit NULL,
    [noAplicarTarifa] bit NULL,
    [aplicadaEnLinea] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_PresupuestosLineas_TarifasPromociones_Condicionantes] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idPresupuestoLineaTarifaPromocion] bigint NOT NULL,
    [cantidad_Desde_Operador] nvarchar(1) NULL,
    [cantidad_Desde_Valor] decimal(18,2) NULL,
    [cantidad_Hasta_Operador] nvarchar(1) NULL,
    [cantidad_Hasta_Valor] decimal(18,2) NULL,
    [condicionante_Y_O] int NULL,
    [importe_Desde_Operador] nvarchar(1) NULL,
    [importe_Desde_Valor] decimal(18,2) NULL,
    [importe_Hasta_Operador] nvarchar(1) NULL,
    [importe_Hasta_Valor] decimal(18,2) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_RemesasAcumulados] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idCuentaBancariaSEPA_Cobro] bigint NULL,
    [idCliente] bigint NULL,
    [idSocio] bigint NULL,
    [idEmpresa] bigint NOT NULL,
    [importe] decimal(18,4) NULL,
    [concepto] nvarchar(max) NULL,
    [posicion] int NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_RemesasCabecera] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [idEmpresa] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [idTesoreria] bigint NOT NULL,
    [idPredefinidoCabecera_Remesa] bigint NULL,
    [idPredefinidoCabecera_Negociacion] bigint NULL,
    [idPredefinidoCabecera_CobroManual] bigint NULL,
    [observaciones] nvarchar(max) NULL,
    [recurrente] bit NULL,
    [fecha] datetime NOT NULL,
    [negociar] bit NULL,
    [fechaVencimientosCobros] datetime NULL,
    [envio_Bloqueado] bit NULL,
    [cobro_Bloqueado] bit NULL,
    [importe] decimal(18,4) NOT NULL,
    [tipoCaptura] int NOT NULL,
    [tipoCaptura_Fecha_Inicio] datetime NULL,
    [tipoCaptura_Fecha_Final] datetime NULL,
    [tipoCaptura_Negativos] bit NOT NULL,
    [tipoCaptura_Bolsa] bit NOT NULL,
    [fechaEnvioFichero] datetime NULL,
    [norma_Tipo] int NOT NULL,
    [norma_Formato] int NULL,
    [norma_TipoFecha] int NULL,
    [resumen_Acumular] bit NOT NULL,
    [resumen_AcumularNegativos] bit NOT NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [respuestaBancoRecibida] datetime NULL,
    [idRecepcionFichero] bigint NULL,
    [financiado] bit NULL,
    [tipoCaptura_FechaNotificacion_Inicio] datetime NULL,
    [tipoCaptura_FechaNotificacion_Fin] datetime NULL,
    [numeroEnvioAEAT] int NULL,
    [tipo] nvarchar(max) NULL,
    [conceptoAuxiliar] nvarchar(max) NULL,
    [aceptada_AEAT] bit NULL,
    [tipoCaptura_GeneraRemesa] bit NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_RemesasCabecera_TipoCapturaDocumento] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRemesaCabecera] bigint NOT NULL,
    [idDelegacion] bigint NOT NULL,
    [fechaInicio] datetime NULL,
    [fechaFinal] datetime NULL,
    [documentoInicio] nvarchar(max) NULL,
    [documentoFinal] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_RemesasLinea] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [idRemesaCabecera] bigint NOT NULL,
    [idRemesaAcumulado] bigint NULL,
    [idVencimiento] bigint NOT NULL,
    [idCuentaBancariaSEPA_Cobro] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [concepto] nvarchar(max) NULL,
    [posicion] int NOT NULL,
    [bloqueado] bit NOT NULL,
    [fechaBorrado] datetime NULL,
    [numeroOrdenDeudaAEAT] int NULL,
    [claveLiquidacion_AEAT] nvarchar(max) NULL,
    [respuesta_AEAT] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_SEPA_TiposDevoluciones] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] nvarchar(max) NULL,
    [descripcion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
CREATE TABLE [VTA_Vencimientos] (
    [id] bigint IDENTITY(1,1) PRIMARY KEY,
    [codigo] bigint NOT NULL,
    [observaciones] nvarchar(max) NULL,
    [idFacturaCabecera] bigint NOT NULL,
    [idConcepto] bigint NULL,
    [importe] decimal(18,4) NOT NULL,
    [fechaVencimiento] datetime NOT NULL,
    [idTesoreria] bigint NULL,
    [idVendedor] bigint NULL,
    [estado] nvarchar(max) NULL,
    [fechaBorrado] datetime NULL,
    [referencia] nvarchar(max) NULL,
    [fechaNotificacion] datetime NULL,
    [tipoNotificacion] nvarchar(max) NULL,
    [fechaVencimientoVoluntaria] datetime NULL,
    [fechaCertificacionProvidenciaApremio] datetime NULL,
    [periodoPrescripcionMeses] int NULL,
    [sancion] bit NULL,
    [numeroExpedienteSancion] nvarchar(max) NULL
)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',1,NULL,'COM_SOLICITUDOFERTALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',2,NULL,'COM_SOLICITUDOFERTALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',3,NULL,'COM_SOLICITUDOFERTALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',4,NULL,'COM_SOLICITUDOFERTALINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR','Copiar Solicitudes','Copiar Solicitudes','Copiar Solicitudes','Copiar Solicitudes',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR','CalraVo','Copiar Solicitudes',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR',2,NULL,'COM_SOLICITUDOFERTACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRACABECERA','Pedidos compras','Pedido compra','Pedidos compras','Pedidos compras','numeroDocumento,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRACABECERA','CalraVo','Pedidos compras',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR','Copiar pedidos','Copiar pedidos','Copiar pedidos','Copiar pedidos',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR','CalraVo','Copiar pedidos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR',2,NULL,'COM_PEDIDOCOMPRACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRALINEA','Lineas de pedidos compras','Linea de pedido compra','Lineas de pedidos compras','Linea de pedido compra',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRALINEA','CalraVo','Linea de pedido compra',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA',1,NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA',2,NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA',4,NULL,'COM_PEDIDOCOMPRACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Codigo,Descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',1,NULL,'COM_PEDIDOCOMPRALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',2,NULL,'COM_PEDIDOCOMPRALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',3,NULL,'COM_PEDIDOCOMPRALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES',4,NULL,'COM_PEDIDOCOMPRALINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO','Convertir a Pedido Compra','Convertir a Pedido Compra','Convertir a Pedido Compra','Convertir a Pedido Compra',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO','CalraVo','Convertir a Pedido Compra',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO',2,NULL,'COM_SOLICITUDOFERTACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIACABECERA','Entradas mercancías','Entrada mercancía','Entradas mercancías','Entrada mercancía','numeroDocumento,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIACABECERA','CalraVo','Entradas mercancías',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR','Copiar entradas mercancias','Copiar entradas mercancias','Copiar entradas mercancias','Copiar entradas mercancias',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR','CalraVo','Copiar entradas mercancias',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_PROCESOS_COPIAR',2,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIALINEA','Lineas de entradas mercancías','Linea de entrada mercancía','Lineas de entradas mercancías','Linea de entrada mercancía',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIALINEA','CalraVo','Linea de entradas mercancías',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA',1,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA',2,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA',4,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Codigo,Descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',1,NULL,'COM_ENTRADAMERCANCIALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',2,NULL,'COM_ENTRADAMERCANCIALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',3,NULL,'COM_ENTRADAMERCANCIALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES',4,NULL,'COM_ENTRADAMERCANCIALINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD','Entradas mercancías trazabilidad','Entrada mercancía trazabilidad','Entradas mercancías trazabilidad','Entrada mercancía trazabilidad',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD','CalraVo','Entradas mercancías trazabilidad',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD',1,NULL,'COM_ENTRADAMERCANCIALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD',2,NULL,'COM_ENTRADAMERCANCIALINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD',4,NULL,'COM_ENTRADAMERCANCIALINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Codigo,Descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',1,NULL,'VTA_ALBARANESFACTURASLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',2,NULL,'VTA_ALBARANESFACTURASLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',3,NULL,'VTA_ALBARANESFACTURASLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('VTA_ALBARANESFACTURASLINEA_TARIFASPROMOCIONES',4,NULL,'VTA_ALBARANESFACTURASLINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_VENCIMIENTO','Vencimientos','Vencimiento','Vencimientos','Vencimiento','codigo,observaciones')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_VENCIMIENTO','CalraVo','Vencimientos',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO',8,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PAGO','Pagos','Pago','Pagos','Pago',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PAGO','CalraVo','Pagos',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO',8,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_DEVOLUCIONPAGO','Devoluciones','Devolución','Devoluciones','Devolución',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_DEVOLUCIONPAGO','CalraVo','Devoluciones',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO',8,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_FACTURACABECERA_AUX','Facturas','Factura','Facturas','Factura',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_FACTURACABECERA_AUX','CalraVo','Facturas',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INFORMESCONTABLESCABECERA','Informes contables','Informe contable','Informes contables','Informe contable','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INFORMESCONTABLESCABECERA','AlleMex','Informes contables',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESCABECERA',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INFORMESCONTABLESLINEA','Lineas de informes contables','Lineas de informes contables','Lineas de informes contables','Lineas de informes contables',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INFORMESCONTABLESLINEA','AlleMex','Lineas de informes contables',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEA',1,NULL,'CTA_INFORMESCONTABLESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEA',2,NULL,'CTA_INFORMESCONTABLESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEA',4,NULL,'CTA_INFORMESCONTABLESCABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INFORMESCONTABLESLINEADESGLOSE','Desglose de las lineas de los informes contables','Desglose de las lineas de los informes contables','Desglose de las lineas de los informes contables','Desglose de las lineas de los informes contables',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INFORMESCONTABLESLINEADESGLOSE','AlleMex','Desglose de las lineas de los informes contables',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEADESGLOSE',1,NULL,'CTA_INFORMESCONTABLESLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEADESGLOSE',2,NULL,'CTA_INFORMESCONTABLESLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEADESGLOSE',4,NULL,'CTA_INFORMESCONTABLESLINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INFORMESCONTABLESLINEAACUMULADO','Acumulado de las lineas de los informes contables','Acumulado de las lineas de los informes contables','Acumulado de las lineas de los informes contables','Acumulado de las lineas de los informes contables',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INFORMESCONTABLESLINEAACUMULADO','AlleMex','Acumulado de las lineas de los informes contables',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEAACUMULADO',1,NULL,'CTA_INFORMESCONTABLESLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEAACUMULADO',2,NULL,'CTA_INFORMESCONTABLESLINEA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESCONTABLESLINEAACUMULADO',4,NULL,'CTA_INFORMESCONTABLESLINEA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INFORMESOFICIALES','Informes oficiales','Informes oficiales','Informes oficiales','Informes oficiales',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INFORMESOFICIALES','AlleMex','Informes oficiales',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_INFORMESOFICIALES',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_UTILIDADESCONTABLES','Utilidades contables','Utilidades contables','Utilidades contables','Utilidades contables',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_UTILIDADESCONTABLES','AlleMex','Utilidades contables',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_UTILIDADESCONTABLES',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_UTILIDADESCONTABLES',8,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PLANGENERALCONTABLE','Plan general contable','Plan general contable','Plan general contable','Plan general contable',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PLANGENERALCONTABLE','AlleMex','Plan general contable',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTA_PLANGENERALCONTABLE',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_REMESASCABECERA','Remesas de pago','Remesa de pago','Remesas de pago','Remesa de pago',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_REMESASCABECERA','CalraVo','Remesas de pago',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASCABECERA',8,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_REMESASACUMULADO','Remesa acumulados','Remesa acumulados','Remesa acumulados','Remesa acumulados',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_REMESASACUMULADO','CalraVo','Remesa acumulados',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_REMESASLINEA','Remesa lineas','Remesa linea','Remesa lineas','Remesa linea',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_REMESASLINEA','CalraVo','Remesa lineas',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASLINEA',1,NULL,'COM_REMESASCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASLINEA',2,NULL,'COM_REMESASCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_REMESASLINEA',4,NULL,'COM_REMESASCABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_FACTURACABECERA_AUX_2','Facturas (CTG)','Factura (CTG)','Facturas (CTG)','Factura (CTG)',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_FACTURACABECERA_AUX_2','CalraVo','Facturas CTG',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',1,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',2,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',3,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',4,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',5,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',6,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',7,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',8,NULL,'CTG_EXPEDIENTES',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_2',9,NULL,'CTG_EXPEDIENTES',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_FACTURACABECERA_AUX_BOLSA','Bolsa de facturas de compra','Bolsa de facturas de compra','Bolsa de facturas de compra','Bolsa de facturas de compra',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_FACTURACABECERA_AUX_BOLSA','CalraVo','Bolsa de facturas de compra',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',1,NULL,'COM_FACTURACABECERA_AUX',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',3,NULL,'COM_FACTURACABECERA_AUX',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',4,NULL,'COM_FACTURACABECERA_AUX',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',7,NULL,'COM_FACTURACABECERA_AUX',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA','Bolsa de entradas mercancías','Bolsa de entradas mercancías','Bolsa de entradas mercancías','Bolsa de entradas mercancías',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA','CalraVo','Bolsa de entradas mercancías',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',1,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',3,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',4,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',7,NULL,'COM_ENTRADAMERCANCIACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA','Bolsa de pedidos de compra','Bolsa de pedidos de compra','Bolsa de pedidos de compra','Bolsa de pedidos de compra',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA','CalraVo','Bolsa de pedidos de compra',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',1,NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',3,NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',4,NULL,'COM_PEDIDOCOMPRACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',7,NULL,'COM_PEDIDOCOMPRACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA','Bolsa de solicitudes de oferta','Bolsa de solicitudes de oferta','Bolsa de solicitudes de oferta','Bolsa de solicitudes de oferta',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA','CalraVo','Bolsa de solicitudes de oferta',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',1,NULL,'COM_SOLICITUDOFERTACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',3,NULL,'COM_SOLICITUDOFERTACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',4,NULL,'COM_SOLICITUDOFERTACABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',7,NULL,'COM_SOLICITUDOFERTACABECERA',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_VENCIMIENTO_BOLSA','Bolsa de vencimientos','Bolsa de vencimientos','Bolsa de vencimientos','Bolsa de vencimientos',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_VENCIMIENTO_BOLSA','CalraVo','Bolsa de vencimientos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',1,NULL,'COM_VENCIMIENTO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',3,NULL,'COM_VENCIMIENTO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',4,NULL,'COM_VENCIMIENTO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',7,NULL,'COM_VENCIMIENTO',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PAGO_BOLSA','Bolsa de pagos','Bolsa de pagos','Bolsa de pagos','Bolsa de pagos',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PAGO_BOLSA','CalraVo','Bolsa de pagos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',1,NULL,'COM_PAGO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',3,NULL,'COM_PAGO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',4,NULL,'COM_PAGO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',7,NULL,'COM_PAGO',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_DEVOLUCIONPAGO_BOLSA','Bolsa de devoluciones de pagos','Bolsa de devoluciones de pagos','Bolsa de devoluciones de pagos','Bolsa de devoluciones de pagos',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_DEVOLUCIONPAGO_BOLSA','CalraVo','Bolsa de devoluciones de pagos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',1,NULL,'COM_DEVOLUCIONPAGO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',3,NULL,'COM_DEVOLUCIONPAGO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',4,NULL,'COM_DEVOLUCIONPAGO',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',7,NULL,'COM_DEVOLUCIONPAGO',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CUENTABANCARIA_PROVEEDOR','Cuentas Bancarias','Cuenta Bancaria','Cuentas Bancarias','Cuenta Bancaria',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CUENTABANCARIA_PROVEEDOR','Selsaro_Maestros','Cuentas Bancarias',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',1,NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',2,NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',3,NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',4,NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',6,NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',8,NULL,'MAE_PROVEEDOR',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CUENTABANCARIA_PROVEEDOR',9,NULL,'MAE_PROVEEDOR',1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR','Códigos art. proveedor','Código art. proveedor','Códigos art. proveedor','Código art. proveedor',null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR','Selsaro_Maestros','Códigos art. proveedor',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_TARIFAPROMOCION','Tarifas/promociones','Tarifa/promoción','Tarifas/promociones','Tarifa/promoción ','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_TARIFAPROMOCION','Selsaro_Maestros','Detalle tarifas/promociones',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TARIFAPROMOCION',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTP_CONTRATOS','Contratos (CTP)','Contrato (CTP)','Contratos (CTP)','Contrato (CTP)','codigo')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTP_CONTRATOS','Selsaro_ContratosPublicos','Contratos (CTP)',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTP_CONTRATOS',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTG_EXPEDIENTES','Expedientes (CTG)','Expedientes (CTG)','Expedientes (CTG)','Expedientes (CTG)',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTG_EXPEDIENTES','Selsaro_ControlGastos','Expedientes (CTG)',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_EXPEDIENTES',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTG_CONCEPTO','Conceptos','Concepto','Conceptos','Concepto',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTG_CONCEPTO','Selsaro_ControlGastos','Concepto',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',1,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',2,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',3,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',4,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',5,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',6,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',7,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',8,NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('CTG_CONCEPTO',9,NULL,NULL,1)
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTACABECERA','Solicitudes de oferta','Solicitud de oferta','Solicitudes de oferta','Solicitud de oferta','numeroDocumento,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTACABECERA','CalraVo','Solicitudes de oferta',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTALINEA','Lineas de solicitudes de oferta','Linea de solicitud de oferta','Lineas de solicitudes de oferta','Linea de solicitud de oferta',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTALINEA','CalraVo','Linea de solicitud de oferta',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDOR','Proveedores','Proveedor','Proveedores','Proveedor',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDOR','Selsaro_Maestros','Proveedores',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_ARTICULO','Artículos','Artículo','Artículos','Artículo',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_ARTICULO','Selsaro_Maestros','Artículos',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_ARTICULOS_TRAZABILIDAD','Trazabilidad de artículos','Trazabilidad de artículo','Trazabilidad de artículos','Trazabilidad de artículo',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_ARTICULOS_TRAZABILIDAD','Selsaro_Maestros','Trazabilidad de artículos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_UBICACION','Ubicaciones','Ubicación','Ubicaciones','Ubicación',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_UBICACION','Selsaro_Maestros','Ubicaciones',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_TESORERIA','Tesorerías','Tesorería','Tesorerías','Tesorería',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_TESORERIA','Selsaro_Maestros','Tesorerías',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_FORMADEPAGO','Formas de pago','Forma de pago','Formas de pago','Forma de pago',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_FORMADEPAGO','Selsaro_Maestros','Formas de pago',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_EMPLEADO','Empleados','Empleado','Empleados','Empleado',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_EMPLEADO','Selsaro_Maestros','Empleados',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_NOMENCLATURAPRECIO','Nomenclaturas de precios','Nomenclatura de precio','Nomenclaturas de precios','Nomenclatura de precio',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_NOMENCLATURAPRECIO','Selsaro_Maestros','Nomenclaturas de precios',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_EMPRESA','Empresas','Empresa','Empresas','Empresa',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_EMPRESA','Selsaro_Maestros','Empresas',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_DELEGACION','Delegaciones','Delegación','Delegaciones','Delegación',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_DELEGACION','Selsaro_Maestros','Delegaciones',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_ALMACEN','Almacenes','Almacén','Almacenes','Almacén',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_ALMACEN','Selsaro_Maestros','Almacenes',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_EJERCICIOACTIVO','Ejercicios','Ejercicio','Ejercicios','Ejercicio',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_EJERCICIOACTIVO','Selsaro_Maestros','Ejercicios',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_PAIS','Países','País','Países','País',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_PAIS','Selsaro_Maestros','Países',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_PROVINCIA','Provincias','Provincia','Provincias','Provincia',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_PROVINCIA','Selsaro_Maestros','Provincias',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_MUNICIPIO','Municipios','Municipio','Municipios','Municipio',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_MUNICIPIO','Selsaro_Maestros','Municipios',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_POBLACION','Poblaciones','Población','Poblaciones','Población',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_POBLACION','Selsaro_Maestros','Poblaciones',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_MONEDA','Monedas','Moneda','Monedas','Moneda',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_MONEDA','Selsaro_Maestros','Monedas',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_IMPUESTOCABECERA','Impuestos','Impuesto','Impuestos','Impuesto',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_IMPUESTOCABECERA','Selsaro_Maestros','Impuestos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_IMPUESTOTIPO','Tipos de impuesto','Tipo de impuesto','Tipos de impuesto','Tipo de impuesto',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_IMPUESTOTIPO','Selsaro_Maestros','Tipos de impuesto',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_RETENCIONTIPO','Tipos de retención','Tipo de retención','Tipos de retención','Tipo de retención',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_RETENCIONTIPO','Selsaro_Maestros','Tipos de retención',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_TIPOCOMPRAVENTA','Tipos compra/venta','Tipo compra/venta','Tipos compra/venta','Tipo compra/venta',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_TIPOCOMPRAVENTA','Selsaro_Maestros','Tipos compra/venta',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_MAYOR','Cuentas de mayor','Cuenta de mayor','Cuentas de mayor','Cuenta de mayor','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_MAYOR','AlleMex','Cuentas de mayor',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_MAYORAUXILIAR','Cuentas auxiliares','Cuenta auxiliar','Cuentas auxiliares','Cuenta auxiliar','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_MAYORAUXILIAR','AlleMex','Cuentas auxiliares',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_DIARIOCABECERA','Asientos','Asiento','Asientos','Asiento',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_DIARIOCABECERA','AlleMex','Asientos',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_CONCEPTO','Conceptos','Concepto','Conceptos','Concepto','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_CONCEPTO','AlleMex','Conceptos',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_CLAVEANALITICA','Claves analíticas','Clave analítica','Claves analíticas','Clave analítica','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_CLAVEANALITICA','AlleMex','Claves analíticas',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_DEPARTAMENTO','Departamentos','Departamento','Departamentos','Departamento','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_DEPARTAMENTO','AlleMex','Departamentos',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INMOVILIZADOS','Inmovilizados','Inmovilizado','Inmovilizados','Inmovilizado','numeroOrden,concepto')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INMOVILIZADOS','AlleMex','Inmovilizados',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_INMOVILIZADOSMOTIVOSBAJA','Motivos de baja','Motivo de baja','Motivos de baja','Motivo de baja','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_INMOVILIZADOSMOTIVOSBAJA','AlleMex','Motivos de baja',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_AMORTIZACIONESCABECERA','Amortizaciones','Amortización','Amortizaciones','Amortización','numeroDocumento')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_AMORTIZACIONESCABECERA','AlleMex','Amortizaciones',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOCABECERA','Predefinidos','Predefinido','Predefinidos','Predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOCABECERA','AlleMex','Predefinidos',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOAUXILIAR','Auxiliares de predefinidos','Auxiliar de predefinido','Auxiliares de predefinidos','Auxiliar de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOAUXILIAR','AlleMex','Auxiliares de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOCONCEPTO','Conceptos de predefinidos','Concepto de predefinido','Conceptos de predefinidos','Concepto de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOCONCEPTO','AlleMex','Conceptos de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOCUENTA','Cuentas de predefinidos','Cuenta de predefinido','Cuentas de predefinidos','Cuenta de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOCUENTA','AlleMex','Cuentas de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOENTIDAD','Entidades de predefinidos','Entidad de predefinido','Entidades de predefinidos','Entidad de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOENTIDAD','AlleMex','Entidades de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOFECHA','Fechas de predefinidos','Fecha de predefinido','Fechas de predefinidos','Fecha de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOFECHA','AlleMex','Fechas de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOFICHERO','Ficheros de predefinidos','Fichero de predefinido','Ficheros de predefinidos','Fichero de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOFICHERO','AlleMex','Ficheros de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOIMPORTE','Importes de predefinidos','Importe de predefinido','Importes de predefinidos','Importe de predefinido','codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOIMPORTE','AlleMex','Importes de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_VOLCADOCABECERA','Volcados','Volcado','Volcados','Volcado',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_VOLCADOCABECERA','AlleMex','Volcados',1,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_DIARIOLINEA','Apuntes','Apunte','Apuntes','Apunte',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_DIARIOLINEA','AlleMex','Apuntes',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_AMORTIZACIONESLINEA','Líneas de amortizaciones','Línea de amortización','Líneas de amortizaciones','Línea de amortización',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_AMORTIZACIONESLINEA','AlleMex','Líneas de amortizaciones',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA','Líneas de predefinidos','Línea de predefinido','Líneas de predefinidos','Línea de predefinido',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA','AlleMex','Líneas de predefinidos',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('CTA_VOLCADOLINEA','Líneas de volcados','Línea de volcado','Líneas de volcados','Línea de volcado',NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('CTA_VOLCADOLINEA','AlleMex','Líneas de volcados',0,GETDATE())
SIGUIENTELINEAPARAEJECUCION
-- Ficheros de predefinidos contables: los que el código nombra (Variables.G_PREDEFINIDOFICHEROS_*, por su id; 50-52 como los crea la actualización 1280)
INSERT INTO CTA_PredefinidosFicheros (id,codigo,descripcion,codigoAuxiliar,tipo) VALUES (1,'00001','Pedido de compra',NULL,1),(2,'00002','Pedido de compra anulado',NULL,1),(3,'00003','Pedido de compra cancelado',NULL,1),(4,'00004','Facturas de compra',NULL,1),(5,'00005','Abonos en compra',NULL,1),(6,'00006','Pagos',NULL,1),(7,'00007','Devoluciones de pagos',NULL,1),(8,'00008','Remesas de efectos de compra',NULL,1),(9,'00009','Cancelación de riesgo de remesa de compra',NULL,1),(10,'00010','Facturas de venta',NULL,1),(11,'00011','Facturas de venta sólo crédito',NULL,1),(12,'00012','Cobros',NULL,1),(13,'00013','Cobro por efecto',NULL,1),(14,'00014','Cobro de recibo remesado individual',NULL,1),(15,'00015','Cobro de albarán de venta',NULL,1),(16,'00016','Devoluciones de cobros',NULL,1),(17,'00017','Remesas de efectos de venta',NULL,1),(18,'00018','Cancelación de riesgo de remesa de venta',NULL,1),(19,'00019','Nóminas',NULL,1),(20,'00020','Pago de nóminas',NULL,1),(21,'00021','Remesa de nóminas',NULL,1),(25,'00025','Amortización',NULL,1),(26,'00026','Apertura',NULL,1),(27,'00027','Regularización',NULL,1),(28,'00028','Cierre',NULL,1),(50,'00050','Anticipos de gastos','CTGAT',1),(51,'00051','Pagos de gastos','CTGPG',1),(52,'00052','Gastos','CTGGT',1)
SIGUIENTELINEAPARAEJECUCION
