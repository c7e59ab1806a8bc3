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
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento,mascara) VALUES('CTA_AMORTIZACIONESLINEA','Líneas de amortizaciones','Línea de amortización','Líneas de amortizaciones','Línea de amortización',NULL,'MY')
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
-- Claves ajenas: las de las relaciones del modelo (propiedades de navegación de las clases de entidad y su
-- columna id), con el nombre y el ON DELETE CASCADE que les dan los scripts de actualización. En las tablas de
-- compras y contabilidad que ningún script declara, en cascada las partes de un documento (líneas, resumen,
-- anexos, tarifas y condicionantes, trazabilidad, enlaces de la factura con sus entradas), como en los pedidos
-- de compra que declara la actualización 1140: los borrados de CalraVo y AlleMex no borran esas hijas, y el
-- borrado de una cabecera aún referida por otro registro acaba en el error 547 que el código espera.
-- Sin clave: las relaciones con PRV_Opciones/PRV_OpcionesDetalle (sin id), la de PRV_Opcion_Objeto_Permiso con
-- PRV_Permisos (sus filas base nombran permisos que este esquema no trae) y las de clave compuesta (numero,
-- linea) de los tickets HPVS/HPVSTMP.
ALTER TABLE [AGD_Citas] WITH CHECK ADD CONSTRAINT [FK_AGD_Citas_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [AGD_Citas] WITH CHECK ADD CONSTRAINT [FK_AGD_Citas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_DevolucionesPagos] WITH CHECK ADD CONSTRAINT [FK_COM_DevolucionesPagos_COM_Pagos] FOREIGN KEY([idPago]) REFERENCES [COM_Pagos] ([id])
ALTER TABLE [COM_DevolucionesPagos] WITH CHECK ADD CONSTRAINT [FK_COM_DevolucionesPagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [COM_DevolucionesPagos] WITH CHECK ADD CONSTRAINT [FK_COM_DevolucionesPagos_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [COM_DevolucionesPagos] WITH CHECK ADD CONSTRAINT [FK_COM_DevolucionesPagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_DevolucionPago]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_DevolucionesPagos_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_DevolucionesPagos_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_DevolucionesPagos_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_DevolucionesPagos_Bolsa_COM_DevolucionesPagos] FOREIGN KEY([idDevolucionPago]) REFERENCES [COM_DevolucionesPagos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_EntradaMercancia]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_EntradasMercanciaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_Bolsa_COM_EntradasMercanciaCabecera] FOREIGN KEY([idEntradaMercanciaCabecera]) REFERENCES [COM_EntradasMercanciaCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_Resumen_COM_EntradasMercanciaCabecera] FOREIGN KEY([idEntradaMercanciaCabecera]) REFERENCES [COM_EntradasMercanciaCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_EntradasMercanciaCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_EntradasMercanciaCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_COM_EntradasMercanciaCabecera] FOREIGN KEY([idEntradaMercanciaCabecera]) REFERENCES [COM_EntradasMercanciaCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES [GEN_TiposCompraVenta] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_COM_EntradasMercanciaLineas] FOREIGN KEY([idEntradaMercanciaLinea_PromocionesTarifasAsociadas]) REFERENCES [COM_EntradasMercanciaLineas] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_COM_PedidosComprasLineas] FOREIGN KEY([idPedidoCompraLinea]) REFERENCES [COM_PedidosComprasLineas] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Proveedores_CodigosArticuloProveedor] FOREIGN KEY([idProveedorCodigoArticuloProveedor]) REFERENCES [MAE_Proveedores_CodigosArticuloProveedor] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Embalajes1] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_COM_EntradasMercanciaLineas1] FOREIGN KEY([idEntradaMercanciaLinea_Padre]) REFERENCES [COM_EntradasMercanciaLineas] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Embalajes2] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_MAE_Embalajes3] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_TarifasPromociones_COM_EntradasMercanciaLineas] FOREIGN KEY([idEntradaMercanciaLinea]) REFERENCES [COM_EntradasMercanciaLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_EntradasMercanciaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_TarifasPromociones_MAE_Embalajes] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_COM_EntradasMercanciaLineas_TarifasPromociones] FOREIGN KEY([idEntradaMercanciaLineaTarifaPromocion]) REFERENCES [COM_EntradasMercanciaLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_EntradasMercanciaLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [COM_EntradasMercanciaLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_COM_EntradasMercanciaLineas_Trazabilidad_COM_EntradasMercanciaLineas] FOREIGN KEY([idEntradaMercanciaLinea]) REFERENCES [COM_EntradasMercanciaLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Abono]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_CTP_Contratos] FOREIGN KEY([idContrato]) REFERENCES [CTP_Contratos] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_CTG_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [CTG_Expedientes] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_CTG_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [CTG_Conceptos] ([id])
ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Anexos_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [COM_FacturasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Anexos_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Anexos_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Anexos_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Anexos_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [GEN_Poblaciones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_FacturasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Bolsa_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [COM_FacturasCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_FacturasCabecera_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_EntradasMercanciaCabecera_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [COM_FacturasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_EntradasMercanciaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_EntradasMercanciaCabecera_COM_EntradasMercanciaCabecera] FOREIGN KEY([idEntradaMercanciaCabecera]) REFERENCES [COM_EntradasMercanciaCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Resumen_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [COM_FacturasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_FacturasCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_Pagos] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_COM_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES [COM_Vencimientos] ([id])
ALTER TABLE [COM_Pagos] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [COM_Pagos] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [COM_Pagos] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Pago]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_Pagos] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_COM_RemesasLinea] FOREIGN KEY([idRemesaLinea]) REFERENCES [COM_RemesasLinea] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_Pagos_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_Pagos_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_Pagos_Bolsa_COM_Pagos] FOREIGN KEY([idPago]) REFERENCES [COM_Pagos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Pedido]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_CTA_PredefinidosCabeceras_2] FOREIGN KEY([idPredefinidoCabecera_Cancelacion]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_CTA_PredefinidosCabeceras_3] FOREIGN KEY([idPredefinidoCabecera_Anulacion]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_PedidosComprasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_Anexos_COM_PedidosComprasCabecera] FOREIGN KEY([idPedidoCompraCabecera]) REFERENCES [COM_PedidosComprasCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_PedidosComprasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_Bolsa_COM_PedidosComprasCabecera] FOREIGN KEY([idPedidoCompraCabecera]) REFERENCES [COM_PedidosComprasCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_Resumen_COM_PedidosComprasCabecera] FOREIGN KEY([idPedidoCompraCabecera]) REFERENCES [COM_PedidosComprasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_PedidosComprasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_PedidosComprasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_COM_PedidosComprasCabecera] FOREIGN KEY([idPedidoCompraCabecera]) REFERENCES [COM_PedidosComprasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES [GEN_TiposCompraVenta] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Proveedores_CodigosArticuloProveedor] FOREIGN KEY([idProveedorCodigoArticuloProveedor]) REFERENCES [MAE_Proveedores_CodigosArticuloProveedor] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_COM_PedidosComprasLineas] FOREIGN KEY([idPedidoCompraLinea_Padre]) REFERENCES [COM_PedidosComprasLineas] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_PedidosComprasLineas] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_TarifasPromociones_COM_PedidosComprasLineas] FOREIGN KEY([idPedidoCompraLinea]) REFERENCES [COM_PedidosComprasLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_PedidosComprasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [COM_PedidosComprasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [COM_PedidosComprasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_TarifasPromociones_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_PedidosComprasLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_COM_PedidosComprasLineas_TarifasPromociones] FOREIGN KEY([idPedidoCompraLineaTarifaPromocion]) REFERENCES [COM_PedidosComprasLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_RemesasAcumulados] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasAcumulados_MAE_CuentasBancariasSEPA_Pagos] FOREIGN KEY([idCuentaBancariaSEPA_Pago]) REFERENCES [MAE_CuentasBancariasSEPA_Pagos] ([id])
ALTER TABLE [COM_RemesasAcumulados] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasAcumulados_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Remesa]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [COM_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_CTA_PredefinidosCabeceras2] FOREIGN KEY([idPredefinidoCabecera_PagoManual]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_RemesasCabecera_TipoCapturaDocumento] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_TipoCapturaDocumento_COM_RemesasCabecera] FOREIGN KEY([idRemesaCabecera]) REFERENCES [COM_RemesasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_RemesasCabecera_TipoCapturaDocumento] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasCabecera_TipoCapturaDocumento_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasLinea_COM_RemesasCabecera] FOREIGN KEY([idRemesaCabecera]) REFERENCES [COM_RemesasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasLinea_COM_RemesasAcumulados] FOREIGN KEY([idRemesaAcumulado]) REFERENCES [COM_RemesasAcumulados] ([id])
ALTER TABLE [COM_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasLinea_COM_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES [COM_Vencimientos] ([id])
ALTER TABLE [COM_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_COM_RemesasLinea_MAE_CuentasBancariasSEPA_Pagos] FOREIGN KEY([idCuentaBancariaSEPA_Pago]) REFERENCES [MAE_CuentasBancariasSEPA_Pagos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_COM_PedidosComprasCabecera] FOREIGN KEY([idPedidoCompraCabecera]) REFERENCES [COM_PedidosComprasCabecera] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_Anexos_COM_SolicitudesOfertaCabecera] FOREIGN KEY([idSolicitudOfertaCabecera]) REFERENCES [COM_SolicitudesOfertaCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_SolicitudesOfertaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_Bolsa_COM_SolicitudesOfertaCabecera] FOREIGN KEY([idSolicitudOfertaCabecera]) REFERENCES [COM_SolicitudesOfertaCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_Resumen_COM_SolicitudesOfertaCabecera] FOREIGN KEY([idSolicitudOfertaCabecera]) REFERENCES [COM_SolicitudesOfertaCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_SolicitudesOfertaCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_SolicitudesOfertaCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_COM_SolicitudesOfertaCabecera] FOREIGN KEY([idSolicitudOfertaCabecera]) REFERENCES [COM_SolicitudesOfertaCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Proveedores_CodigosArticuloProveedor] FOREIGN KEY([idProveedorCodigoArticuloProveedor]) REFERENCES [MAE_Proveedores_CodigosArticuloProveedor] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Embalajes1] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_COM_SolicitudesOfertaLineas] FOREIGN KEY([idSolicitudOfertaLinea_Padre]) REFERENCES [COM_SolicitudesOfertaLineas] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Embalajes2] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_MAE_Embalajes3] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_TarifasPromociones_COM_SolicitudesOfertaLineas] FOREIGN KEY([idSolicitudOfertaLinea]) REFERENCES [COM_SolicitudesOfertaLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_TarifasPromociones_MAE_Embalajes] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_COM_SolicitudesOfertaLineas_TarifasPromociones] FOREIGN KEY([idSolicitudOfertaLineaTarifaPromocion]) REFERENCES [COM_SolicitudesOfertaLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_Vencimientos] WITH CHECK ADD CONSTRAINT [FK_COM_Vencimientos_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [COM_FacturasCabecera] ([id])
ALTER TABLE [COM_Vencimientos] WITH CHECK ADD CONSTRAINT [FK_COM_Vencimientos_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [COM_Vencimientos_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_Vencimientos_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id]) ON DELETE CASCADE
ALTER TABLE [COM_Vencimientos_Bolsa] WITH CHECK ADD CONSTRAINT [FK_COM_Vencimientos_Bolsa_COM_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES [COM_Vencimientos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_Acciones] WITH CHECK ADD CONSTRAINT [FK_CRM_Acciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_AccionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [CRM_AccionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [CRM_AccionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesCabecera_CRM_Campanyas] FOREIGN KEY([idCampanya]) REFERENCES [CRM_Campanyas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_AccionesLineas] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesLineas_CRM_AccionesCabecera] FOREIGN KEY([idCabecera]) REFERENCES [CRM_AccionesCabecera] ([id])
ALTER TABLE [CRM_AccionesLineas] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesLineas_CRM_Acciones] FOREIGN KEY([idAccion]) REFERENCES [CRM_Acciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_Campanyas] WITH CHECK ADD CONSTRAINT [FK_CRM_Campanyas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_ClientesPotenciales] WITH CHECK ADD CONSTRAINT [FK_CRM_ClientesPotenciales_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [CRM_ClientesPotenciales] WITH CHECK ADD CONSTRAINT [FK_CRM_ClientesPotenciales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [CRM_ClientesPotenciales] WITH CHECK ADD CONSTRAINT [FK_CRM_ClientesPotenciales_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [CRM_ClientesPotenciales] WITH CHECK ADD CONSTRAINT [FK_CRM_ClientesPotenciales_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [CRM_ClientesPotenciales] WITH CHECK ADD CONSTRAINT [FK_CRM_ClientesPotenciales_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [CRM_ClientesPotenciales] WITH CHECK ADD CONSTRAINT [FK_CRM_ClientesPotenciales_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [GEN_Poblaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_EncuestasPreguntas] WITH CHECK ADD CONSTRAINT [FK_CRM_EncuestasPreguntas_CRM_Encuestas] FOREIGN KEY([idEncuesta]) REFERENCES [CRM_Encuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_EncuestasRespuestas] WITH CHECK ADD CONSTRAINT [FK_CRM_EncuestasRespuestas_CRM_EncuestasPreguntas] FOREIGN KEY([idEncuestaPregunta]) REFERENCES [CRM_EncuestasPreguntas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_Terminales] WITH CHECK ADD CONSTRAINT [FK_CRM_Terminales_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRM_Terminales] WITH CHECK ADD CONSTRAINT [FK_CRM_Terminales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRM_Terminales_ClavesTemporales] WITH CHECK ADD CONSTRAINT [FK_CRM_Terminales_ClavesTemporales_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMB_RegistrosSincronizacion] WITH CHECK ADD CONSTRAINT [FK_CRMB_RegistrosSincronizacion_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMH_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMH_Encuestas_CRM_ClientesPotenciales] FOREIGN KEY([idClientePotencial]) REFERENCES [CRM_ClientesPotenciales] ([id])
ALTER TABLE [CRMH_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMH_Encuestas_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMH_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMH_Encuestas_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMH_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMH_Encuestas_CRM_Encuestas] FOREIGN KEY([idEncuesta]) REFERENCES [CRM_Encuestas] ([id])
ALTER TABLE [CRMH_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMH_Encuestas_CRM_EncuestasPreguntas] FOREIGN KEY([idEncuestaPregunta]) REFERENCES [CRM_EncuestasPreguntas] ([id])
ALTER TABLE [CRMH_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMH_Encuestas_CRM_EncuestasRespuestas] FOREIGN KEY([idEncuestaRespuesta]) REFERENCES [CRM_EncuestasRespuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMH_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMH_Gastos_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMH_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMH_Gastos_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMH_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMH_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto]) REFERENCES [MAE_TiposGastos] ([id])
ALTER TABLE [CRMH_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMH_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_CRMH_Liquidaciones_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_CRMH_Liquidaciones_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_CRMH_Liquidaciones_MAE_Vehiculos] FOREIGN KEY([idVehiculo]) REFERENCES [MAE_Vehiculos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMH_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMH_TrabajosRealizados_CRM_ClientesPotenciales] FOREIGN KEY([idClientePotencial]) REFERENCES [CRM_ClientesPotenciales] ([id])
ALTER TABLE [CRMH_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMH_TrabajosRealizados_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMH_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMH_TrabajosRealizados_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMH_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMH_TrabajosRealizados_CRM_MotivosNoVisita] FOREIGN KEY([idMotivoNoVisita]) REFERENCES [CRM_MotivosNoVisita] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMS_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMS_Encuestas_CRM_ClientesPotenciales] FOREIGN KEY([idClientePotencial]) REFERENCES [CRM_ClientesPotenciales] ([id])
ALTER TABLE [CRMS_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMS_Encuestas_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMS_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMS_Encuestas_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMS_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMS_Encuestas_CRM_Encuestas] FOREIGN KEY([idEncuesta]) REFERENCES [CRM_Encuestas] ([id])
ALTER TABLE [CRMS_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMS_Encuestas_CRM_EncuestasPreguntas] FOREIGN KEY([idEncuestaPregunta]) REFERENCES [CRM_EncuestasPreguntas] ([id])
ALTER TABLE [CRMS_Encuestas] WITH CHECK ADD CONSTRAINT [FK_CRMS_Encuestas_CRM_EncuestasRespuestas] FOREIGN KEY([idEncuestaRespuesta]) REFERENCES [CRM_EncuestasRespuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMS_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMS_Gastos_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMS_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMS_Gastos_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMS_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMS_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto]) REFERENCES [MAE_TiposGastos] ([id])
ALTER TABLE [CRMS_Gastos] WITH CHECK ADD CONSTRAINT [FK_CRMS_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_CRMS_Liquidaciones_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_CRMS_Liquidaciones_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_CRMS_Liquidaciones_MAE_Vehiculos] FOREIGN KEY([idVehiculo]) REFERENCES [MAE_Vehiculos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CRMS_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMS_TrabajosRealizados_CRM_ClientesPotenciales] FOREIGN KEY([idClientePotencial]) REFERENCES [CRM_ClientesPotenciales] ([id])
ALTER TABLE [CRMS_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMS_TrabajosRealizados_CRM_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [CRM_Terminales] ([id])
ALTER TABLE [CRMS_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMS_TrabajosRealizados_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CRMS_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_CRMS_TrabajosRealizados_CRM_MotivosNoVisita] FOREIGN KEY([idMotivoNoVisita]) REFERENCES [CRM_MotivosNoVisita] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_AmortizacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_AmortizacionesCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [CTA_AmortizacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_AmortizacionesCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [CTA_AmortizacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_AmortizacionesCabecera_CTA_Mayor] FOREIGN KEY([idMayor_CuentaAmortizacionAcumulada]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_AmortizacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_AmortizacionesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_AmortizacionesLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_AmortizacionesLinea_CTA_AmortizacionesCabecera] FOREIGN KEY([idAmortizacionCabecera]) REFERENCES [CTA_AmortizacionesCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [CTA_AmortizacionesLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_AmortizacionesLinea_CTA_Inmovilizados] FOREIGN KEY([idInmovilizado]) REFERENCES [CTA_Inmovilizados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_ClavesAnaliticas] WITH CHECK ADD CONSTRAINT [FK_CTA_ClavesAnaliticas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_Departamentos] WITH CHECK ADD CONSTRAINT [FK_CTA_Departamentos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_DepartamentosEmails] WITH CHECK ADD CONSTRAINT [FK_CTA_DepartamentosEmails_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_DiarioCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioCabecera_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero_Especial]) REFERENCES [CTA_PredefinidosFicheros] ([id])
ALTER TABLE [CTA_DiarioCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioCabecera_CTA_VolcadoCabecera] FOREIGN KEY([idVolcadoCabecera]) REFERENCES [CTA_VolcadoCabecera] ([id])
ALTER TABLE [CTA_DiarioCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_DiarioLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioLinea_CTA_DiarioCabecera] FOREIGN KEY([idDiarioCabecera]) REFERENCES [CTA_DiarioCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [CTA_DiarioLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioLinea_CTA_Mayor] FOREIGN KEY([idMayor]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_DiarioLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioLinea_CTA_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [CTA_Conceptos] ([id])
ALTER TABLE [CTA_DiarioLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioLinea_CTA_VolcadoLineas] FOREIGN KEY([idVolcadoLinea]) REFERENCES [CTA_VolcadoLineas] ([id])
ALTER TABLE [CTA_DiarioLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_DiarioLinea_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_InformesContablesCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_InformesContablesLinea] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesLinea_CTA_InformesContablesCabecera] FOREIGN KEY([idInformeContableCabecera]) REFERENCES [CTA_InformesContablesCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_InformesContablesLineaAcumulados] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesLineaAcumulados_CTA_InformesContablesLinea] FOREIGN KEY([idInformeContableLinea]) REFERENCES [CTA_InformesContablesLinea] ([id]) ON DELETE CASCADE
ALTER TABLE [CTA_InformesContablesLineaAcumulados] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesLineaAcumulados_CTA_InformesContablesLinea_1] FOREIGN KEY([idInformeContableLinea_Operacion]) REFERENCES [CTA_InformesContablesLinea] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_InformesContablesLineaDesglose] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesLineaDesglose_CTA_InformesContablesLinea] FOREIGN KEY([idInformeContableLinea]) REFERENCES [CTA_InformesContablesLinea] ([id]) ON DELETE CASCADE
ALTER TABLE [CTA_InformesContablesLineaDesglose] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesLineaDesglose_CTA_Mayor] FOREIGN KEY([idMayor]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_InformesContablesLineaDesglose] WITH CHECK ADD CONSTRAINT [FK_CTA_InformesContablesLineaDesglose_CTA_PlanGeneralContable] FOREIGN KEY([idPlanGeneralContable]) REFERENCES [CTA_PlanGeneralContable] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_COM_FacturasCabecera] FOREIGN KEY([idFacturaCompraCabecera]) REFERENCES [COM_FacturasCabecera] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_CTA_Mayor] FOREIGN KEY([idMayor_CuentaInmovilizado]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_CTA_Mayor1] FOREIGN KEY([idMayor_CuentaAmortizacionAcumulada]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_CTA_Mayor2] FOREIGN KEY([idMayor_CuentaDotacion]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_CTA_MayorAuxiliar] FOREIGN KEY([idMayorAuxiliar]) REFERENCES [CTA_MayorAuxiliar] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_CTA_InmovilizadosMotivosBaja] FOREIGN KEY([idInmovilizadoMotivoBaja]) REFERENCES [CTA_InmovilizadosMotivosBaja] ([id])
ALTER TABLE [CTA_Inmovilizados] WITH CHECK ADD CONSTRAINT [FK_CTA_Inmovilizados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_Mayor] WITH CHECK ADD CONSTRAINT [FK_CTA_Mayor_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [CTA_Mayor] WITH CHECK ADD CONSTRAINT [FK_CTA_Mayor_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio_Baja]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_MayorAuxiliar] WITH CHECK ADD CONSTRAINT [FK_CTA_MayorAuxiliar_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_Modelo347Cabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Cabecera_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
ALTER TABLE [CTA_Modelo347Cabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_Modelo347Lineas] WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Lineas_CTA_Modelo347Cabecera] FOREIGN KEY([idModelo347Cabecera]) REFERENCES [CTA_Modelo347Cabecera] ([id])
ALTER TABLE [CTA_Modelo347Lineas] WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Lineas_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [CTA_Modelo347Lineas] WITH CHECK ADD CONSTRAINT [FK_CTA_Modelo347Lineas_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosAuxiliares] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosAuxiliares_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosCabeceras] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosCabeceras_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
ALTER TABLE [CTA_PredefinidosCabeceras] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosCabeceras_CTA_PredefinidosFechas] FOREIGN KEY([idPredefinidoFechas]) REFERENCES [CTA_PredefinidosFechas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosConceptos] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosConceptos_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosCuentas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosCuentas_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosDepartamentos] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosDepartamentos_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosFechas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosFechas_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosImportes] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosImportes_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id]) ON DELETE CASCADE
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosAuxiliares] FOREIGN KEY([idPredefinidoAuxiliar]) REFERENCES [CTA_PredefinidosAuxiliares] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosEntidades] FOREIGN KEY([idPredefinidoEntidad]) REFERENCES [CTA_PredefinidosEntidades] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosImportes] FOREIGN KEY([idPredefinidoImporte]) REFERENCES [CTA_PredefinidosImportes] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosCuentas] FOREIGN KEY([idPredefinidoCuenta]) REFERENCES [CTA_PredefinidosCuentas] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_Mayor] FOREIGN KEY([idMayor]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosConceptos] FOREIGN KEY([idPredefinidoConcepto_1]) REFERENCES [CTA_PredefinidosConceptos] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosConceptos1] FOREIGN KEY([idPredefinidoConcepto_2]) REFERENCES [CTA_PredefinidosConceptos] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_PredefinidosConceptos2] FOREIGN KEY([idPredefinidoConcepto_3]) REFERENCES [CTA_PredefinidosConceptos] ([id])
ALTER TABLE [CTA_PredefinidosLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosLineas_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_PredefinidosPorDefecto] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosPorDefecto_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
ALTER TABLE [CTA_PredefinidosPorDefecto] WITH CHECK ADD CONSTRAINT [FK_CTA_PredefinidosPorDefecto_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_VolcadoCabecera] WITH CHECK ADD CONSTRAINT [FK_CTA_VolcadoCabecera_CTA_PredefinidosFicheros] FOREIGN KEY([idPredefinidoFichero]) REFERENCES [CTA_PredefinidosFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTA_VolcadoLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_VolcadoLineas_CTA_VolcadoCabecera] FOREIGN KEY([idVolcadoCabecera]) REFERENCES [CTA_VolcadoCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [CTA_VolcadoLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_VolcadoLineas_CTA_Mayor] FOREIGN KEY([idMayor]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTA_VolcadoLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_VolcadoLineas_CTA_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [CTA_Conceptos] ([id])
ALTER TABLE [CTA_VolcadoLineas] WITH CHECK ADD CONSTRAINT [FK_CTA_VolcadoLineas_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_Anticipos] WITH CHECK ADD CONSTRAINT [FK_CTG_Anticipos_CTG_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [CTG_Expedientes] ([id])
ALTER TABLE [CTG_Anticipos] WITH CHECK ADD CONSTRAINT [FK_CTG_Anticipos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Anticipo]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [CTG_Anticipos] WITH CHECK ADD CONSTRAINT [FK_CTG_Anticipos_MAE_Empleados] FOREIGN KEY([idEmpleado_Propuesto]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CTG_Anticipos] WITH CHECK ADD CONSTRAINT [FK_CTG_Anticipos_MAE_Empleados_1] FOREIGN KEY([idEmpleado_Autorizado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_Conceptos] WITH CHECK ADD CONSTRAINT [FK_CTG_Conceptos_CTA_Mayor] FOREIGN KEY([idMayor_CuentaContable]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTG_Conceptos] WITH CHECK ADD CONSTRAINT [FK_CTG_Conceptos_CTA_Mayor_1] FOREIGN KEY([idMayor_CuentaContraPartida]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [CTG_Conceptos] WITH CHECK ADD CONSTRAINT [FK_CTG_Conceptos_CTG_ConceptosAgrupaciones] FOREIGN KEY([idConceptoAgrupacion]) REFERENCES [CTG_ConceptosAgrupaciones] ([id])
ALTER TABLE [CTG_Conceptos] WITH CHECK ADD CONSTRAINT [FK_CTG_Conceptos_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_Expedientes] WITH CHECK ADD CONSTRAINT [FK_CTG_Expedientes_MAE_Empleados] FOREIGN KEY([idEmpleado_Propuesto]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CTG_Expedientes] WITH CHECK ADD CONSTRAINT [FK_CTG_Expedientes_MAE_Empleados_1] FOREIGN KEY([idEmpleado_Autorizado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_Expedientes_Documentos] WITH CHECK ADD CONSTRAINT [FK_CTG_Expedientes_Documentos_CTG_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [CTG_Expedientes] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_GastosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosCabecera_CTG_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [CTG_Expedientes] ([id])
ALTER TABLE [CTG_GastosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_GastoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [CTG_GastosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado_Propuesto]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CTG_GastosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosCabecera_MAE_Empleados_1] FOREIGN KEY([idEmpleado_Autorizado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_GastosLineas] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosLineas_CTG_GastosCabecera] FOREIGN KEY([idGastoCabecera]) REFERENCES [CTG_GastosCabecera] ([id])
ALTER TABLE [CTG_GastosLineas] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosLineas_CTG_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [CTG_Conceptos] ([id])
ALTER TABLE [CTG_GastosLineas] WITH CHECK ADD CONSTRAINT [FK_CTG_GastosLineas_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_OrdenComisionServiciosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosCabecera_CTG_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [CTG_Expedientes] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosCabecera_MAE_Empleados_2] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado_Propuesto]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosCabecera] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosCabecera_MAE_Empleados_1] FOREIGN KEY([idEmpleado_Autorizado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_OrdenComisionServiciosGastos] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosGastos_CTG_OrdenComisionServiciosCabecera] FOREIGN KEY([idOrdenComisionServiciosCabecera]) REFERENCES [CTG_OrdenComisionServiciosCabecera] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosGastos] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosGastos_CTG_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [CTG_Conceptos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_OrdenComisionServiciosHospedaje] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosHospedaje_CTG_OrdenComisionServiciosCabecera] FOREIGN KEY([idOrdenComisionServiciosCabecera]) REFERENCES [CTG_OrdenComisionServiciosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_CTG_OrdenComisionServiciosCabecera] FOREIGN KEY([idOrdenComisionServiciosCabecera]) REFERENCES [CTG_OrdenComisionServiciosCabecera] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_GEN_Paises] FOREIGN KEY([idPais_Origen]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_GEN_Provincias] FOREIGN KEY([idProvincia_Origen]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_GEN_Municipios] FOREIGN KEY([idMunicipio_Origen]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_GEN_Paises_1] FOREIGN KEY([idPais_Destino]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_GEN_Provincias_1] FOREIGN KEY([idProvincia_Destino]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_GEN_Municipios_1] FOREIGN KEY([idMunicipio_Destino]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [CTG_OrdenComisionServiciosItinerarios] WITH CHECK ADD CONSTRAINT [FK_CTG_OrdenComisionServiciosItinerarios_CTG_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [CTG_Conceptos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTG_Pagos] WITH CHECK ADD CONSTRAINT [FK_CTG_Pagos_CTG_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [CTG_Expedientes] ([id])
ALTER TABLE [CTG_Pagos] WITH CHECK ADD CONSTRAINT [FK_CTG_Pagos_CTG_GastosLineas] FOREIGN KEY([idGastoLinea]) REFERENCES [CTG_GastosLineas] ([id])
ALTER TABLE [CTG_Pagos] WITH CHECK ADD CONSTRAINT [FK_CTG_Pagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
ALTER TABLE [CTG_Pagos] WITH CHECK ADD CONSTRAINT [FK_CTG_Pagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Pago]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [CTG_Pagos] WITH CHECK ADD CONSTRAINT [FK_CTG_Pagos_MAE_Empleados] FOREIGN KEY([idEmpleado_Propuesto]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [CTG_Pagos] WITH CHECK ADD CONSTRAINT [FK_CTG_Pagos_MAE_Empleados_1] FOREIGN KEY([idEmpleado_Autorizado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTP_Contratos] WITH CHECK ADD CONSTRAINT [FK_CTP_Contratos_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTP_Contratos_CPV] WITH CHECK ADD CONSTRAINT [FK_CTP_Contratos_CPV_CTP_Contratos] FOREIGN KEY([idContrato]) REFERENCES [CTP_Contratos] ([id]) ON DELETE CASCADE
ALTER TABLE [CTP_Contratos_CPV] WITH CHECK ADD CONSTRAINT [FK_CTP_Contratos_CPV_CTP_CPV] FOREIGN KEY([idCPV]) REFERENCES [CTP_CPV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_CTP_Contratos] FOREIGN KEY([idContrato]) REFERENCES [CTP_Contratos] ([id]) ON DELETE CASCADE
ALTER TABLE [CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [CTP_Licitadores] WITH CHECK ADD CONSTRAINT [FK_CTP_Licitadores_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [GEN_Poblaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Actores] WITH CHECK ADD CONSTRAINT [FK_EPD_Actores_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [EPD_Actores] WITH CHECK ADD CONSTRAINT [FK_EPD_Actores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Asesores] WITH CHECK ADD CONSTRAINT [FK_EPD_Asesores_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [EPD_Asesores] WITH CHECK ADD CONSTRAINT [FK_EPD_Asesores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Citaciones] WITH CHECK ADD CONSTRAINT [FK_EPD_Citaciones_EPD_Procedimientos] FOREIGN KEY([idProcedimiento]) REFERENCES [EPD_Procedimientos] ([id])
ALTER TABLE [EPD_Citaciones] WITH CHECK ADD CONSTRAINT [FK_EPD_Citaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [EPD_Citaciones] WITH CHECK ADD CONSTRAINT [FK_EPD_Citaciones_EPD_Asesores] FOREIGN KEY([idAsesor]) REFERENCES [EPD_Asesores] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Demandados] WITH CHECK ADD CONSTRAINT [FK_EPD_Demandados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Expedientes] WITH CHECK ADD CONSTRAINT [FK_EPD_Expedientes_EPD_Asesores] FOREIGN KEY([idAsesor]) REFERENCES [EPD_Asesores] ([id])
ALTER TABLE [EPD_Expedientes] WITH CHECK ADD CONSTRAINT [FK_EPD_Expedientes_EPD_Demandados] FOREIGN KEY([idDemandado]) REFERENCES [EPD_Demandados] ([id])
ALTER TABLE [EPD_Expedientes] WITH CHECK ADD CONSTRAINT [FK_EPD_Expedientes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Expedientes_Actores] WITH CHECK ADD CONSTRAINT [FK_EPD_Expedientes_Actores_EPD_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [EPD_Expedientes] ([id])
ALTER TABLE [EPD_Expedientes_Actores] WITH CHECK ADD CONSTRAINT [FK_EPD_Expedientes_Actores_EPD_Actores] FOREIGN KEY([idActor]) REFERENCES [EPD_Actores] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Juzgados] WITH CHECK ADD CONSTRAINT [FK_EPD_Juzgados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Materias] WITH CHECK ADD CONSTRAINT [FK_EPD_Materias_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Procedimientos] WITH CHECK ADD CONSTRAINT [FK_EPD_Procedimientos_EPD_Expedientes] FOREIGN KEY([idExpediente]) REFERENCES [EPD_Expedientes] ([id])
ALTER TABLE [EPD_Procedimientos] WITH CHECK ADD CONSTRAINT [FK_EPD_Procedimientos_EPD_Materias] FOREIGN KEY([idMateria]) REFERENCES [EPD_Materias] ([id])
ALTER TABLE [EPD_Procedimientos] WITH CHECK ADD CONSTRAINT [FK_EPD_Procedimientos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [EPD_Procedimientos] WITH CHECK ADD CONSTRAINT [FK_EPD_Procedimientos_EPD_Juzgados] FOREIGN KEY([idJuzgado]) REFERENCES [EPD_Juzgados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_Procedimientos_Actores] WITH CHECK ADD CONSTRAINT [FK_EPD_Procedimientos_Actores_EPD_Procedimientos] FOREIGN KEY([idProcedimiento]) REFERENCES [EPD_Procedimientos] ([id])
ALTER TABLE [EPD_Procedimientos_Actores] WITH CHECK ADD CONSTRAINT [FK_EPD_Procedimientos_Actores_EPD_Actores] FOREIGN KEY([idActor]) REFERENCES [EPD_Actores] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [EPD_ProcedimientosNotificaciones] WITH CHECK ADD CONSTRAINT [FK_EPD_ProcedimientosNotificaciones_EPD_Procedimientos] FOREIGN KEY([idProcedimiento]) REFERENCES [EPD_Procedimientos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [ERP_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_ERP_ValoresGenerales_GEN_ConfiguracionesEmails] FOREIGN KEY([idConfiguracionEmail]) REFERENCES [GEN_ConfiguracionesEmails] ([id])
ALTER TABLE [ERP_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_ERP_ValoresGenerales_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Almacenes] WITH CHECK ADD CONSTRAINT [FK_GEN_Almacenes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_Almacenes] WITH CHECK ADD CONSTRAINT [FK_GEN_Almacenes_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Configuracion_Informes] WITH CHECK ADD CONSTRAINT [FK_GEN_Configuracion_Informes_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Control] WITH CHECK ADD CONSTRAINT [FK_GEN_Control_GEN_PerfilesFuncionalidad] FOREIGN KEY([idPerfilFuncionalidad]) REFERENCES [GEN_PerfilesFuncionalidad] ([id])
ALTER TABLE [GEN_Control] WITH CHECK ADD CONSTRAINT [FK_GEN_Control_GEN_VolcadoExportacion] FOREIGN KEY([idVolcadoExportacion]) REFERENCES [GEN_VolcadoExportacion] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_ControlContabilidad] WITH CHECK ADD CONSTRAINT [FK_GEN_ControlContabilidad_GEN_PerfilesFuncionalidad] FOREIGN KEY([idPerfilFuncionalidad]) REFERENCES [GEN_PerfilesFuncionalidad] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_ControlPantallas] WITH CHECK ADD CONSTRAINT [FK_GEN_ControlPantallas_GEN_PerfilesFuncionalidad] FOREIGN KEY([idPerfilFuncionalidad]) REFERENCES [GEN_PerfilesFuncionalidad] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_ControlSGA] WITH CHECK ADD CONSTRAINT [FK_GEN_ControlSGA_GEN_PerfilesFuncionalidad] FOREIGN KEY([idPerfilFuncionalidad]) REFERENCES [GEN_PerfilesFuncionalidad] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_MAE_Vendedores] FOREIGN KEY([idVendedorCobrador]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_MAE_Clientes] FOREIGN KEY([idCliente_PorDefecto]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_MAE_Tesorerias1] FOREIGN KEY([idTesoreria_Caja]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_CTA_Mayor] FOREIGN KEY([idMayor_OSSA]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_CTA_Mayor1] FOREIGN KEY([idMayor_SSAE]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_CTA_Mayor2] FOREIGN KEY([idMayor_CuentaContable]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_CTA_Mayor3] FOREIGN KEY([idMayor_CuentaContraPartida]) REFERENCES [CTA_Mayor] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Delegaciones_AlmacenesAControlar] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_AlmacenesAControlar_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [GEN_Delegaciones_AlmacenesAControlar] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_AlmacenesAControlar_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Delegaciones_DelegacionesAsociadas] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_DelegacionesAsociadas_GEN_Delegaciones] FOREIGN KEY([idDelegacion_Principal]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [GEN_Delegaciones_DelegacionesAsociadas] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_DelegacionesAsociadas_GEN_Delegaciones1] FOREIGN KEY([idDelegacion_Asociada]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_DelegacionesContadores] WITH CHECK ADD CONSTRAINT [FK_GEN_DelegacionesContadores_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_RALVAVEL_Socios] FOREIGN KEY([idSocio]) REFERENCES [RALVAVEL_Socios] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [GEN_Poblaciones] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_GEN_TiposVias] FOREIGN KEY([idTipoVia]) REFERENCES [GEN_TiposVias] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MYT_OrganismosCertificadores] FOREIGN KEY([idOrganismoCertificador]) REFERENCES [MYT_OrganismosCertificadores] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MYT_EmpresasInstaladoras] FOREIGN KEY([idEmpresaInstaladora]) REFERENCES [MYT_EmpresasInstaladoras] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_HPV_Clientes] FOREIGN KEY([idCliente_HPV]) REFERENCES [HPV_Clientes] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MYT_Administradores] FOREIGN KEY([idAdministrador]) REFERENCES [MYT_Administradores] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES [MYT_InstalacionesCabecera] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_EPD_Juzgados] FOREIGN KEY([idJuzgado]) REFERENCES [EPD_Juzgados] ([id])
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Direcciones_HRM_Agencias] FOREIGN KEY([idAgenciaHermes]) REFERENCES [HRM_Agencias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_EjerciciosActivos_Empresa] WITH CHECK ADD CONSTRAINT [FK_GEN_EjerciciosActivos_Empresa_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_EjerciciosActivos_Empresa] WITH CHECK ADD CONSTRAINT [FK_GEN_EjerciciosActivos_Empresa_GEN_PerfilesFuncionalidad] FOREIGN KEY([idPerfilFuncionalidad]) REFERENCES [GEN_PerfilesFuncionalidad] ([id])
ALTER TABLE [GEN_EjerciciosActivos_Empresa] WITH CHECK ADD CONSTRAINT [FK_GEN_EjerciciosActivos_Empresa_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [GEN_EjerciciosActivos_Empresa] WITH CHECK ADD CONSTRAINT [FK_GEN_EjerciciosActivos_Empresa_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Empresas] WITH CHECK ADD CONSTRAINT [FK_GEN_Empresas_GEN_Administraciones] FOREIGN KEY([idAdministracion]) REFERENCES [GEN_Administraciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Empresas_CompartirDatos] WITH CHECK ADD CONSTRAINT [FK_GEN_Empresas_CompartirDatos_GEN_Empresas] FOREIGN KEY([idEmpresa1]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_Empresas_CompartirDatos] WITH CHECK ADD CONSTRAINT [FK_GEN_Empresas_CompartirDatos_GEN_Empresas1] FOREIGN KEY([idEmpresa2]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Empresas_RegistrosSanitarios] WITH CHECK ADD CONSTRAINT [FK_GEN_Empresas_RegistrosSanitarios_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_EmpresasLogos] WITH CHECK ADD CONSTRAINT [FK_GEN_EmpresasLogos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_EntidadesBancarias] WITH CHECK ADD CONSTRAINT [FK_GEN_EntidadesBancarias_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_ImpuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Mayor] FOREIGN KEY([idMayor_Imp_Compras]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Mayor1] FOREIGN KEY([idMayor_Imp_Ventas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Mayor2] FOREIGN KEY([idMayor_Rec_Ventas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Mayor3] FOREIGN KEY([idMayor_BaseImponible_Ventas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Mayor4] FOREIGN KEY([idMayor_BaseImponible_Compras]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_ImpuestosLineas] WITH CHECK ADD CONSTRAINT [FK_GEN_ImpuestosLineas_CTA_Mayor_5] FOREIGN KEY([idMayor_Rec_Compras]) REFERENCES [CTA_Mayor] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_MonedasHistoricos] WITH CHECK ADD CONSTRAINT [FK_GEN_MonedasHistoricos_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Municipios] WITH CHECK ADD CONSTRAINT [FK_GEN_Municipios_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Poblaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Poblaciones_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Provincias] WITH CHECK ADD CONSTRAINT [FK_GEN_Provincias_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Retenciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Retenciones_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
ALTER TABLE [GEN_Retenciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Retenciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_Retenciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Retenciones_CTA_Mayor] FOREIGN KEY([idMayor_Ventas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_Retenciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Retenciones_CTA_Mayor1] FOREIGN KEY([idMayor_Compras]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_Retenciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Retenciones_CTA_Mayor2] FOREIGN KEY([idMayor_BaseRetencion_Ventas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [GEN_Retenciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Retenciones_CTA_Mayor3] FOREIGN KEY([idMayor_BaseRetencion_Compras]) REFERENCES [CTA_Mayor] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Terminales] WITH CHECK ADD CONSTRAINT [FK_GEN_Terminales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Terminales_Delegaciones_Configuracion] WITH CHECK ADD CONSTRAINT [FK_GEN_Terminales_Delegaciones_Configuracion_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [GEN_Terminales_Delegaciones_Configuracion] WITH CHECK ADD CONSTRAINT [FK_GEN_Terminales_Delegaciones_Configuracion_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Terminales_Opciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Terminales_Opciones_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_Terminales_ValidacionesHistorico] WITH CHECK ADD CONSTRAINT [FK_GEN_Terminales_ValidacionesHistorico_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GEN_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_GEN_ValoresGenerales_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [GEN_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_GEN_ValoresGenerales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GEN_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_GEN_ValoresGenerales_GEN_Delegaciones] FOREIGN KEY([idDelegacion_Defecto]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [GEN_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_GEN_ValoresGenerales_GEN_Almacenes] FOREIGN KEY([idAlmacen_Defecto]) REFERENCES [GEN_Almacenes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_Documentos] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GTD_Documentos] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES [GTD_DocumentosTipos] ([id])
ALTER TABLE [GTD_Documentos] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_GTD_PlantillasDocumentosCabecera] FOREIGN KEY([idPlantillaDocumentoCabecera]) REFERENCES [GTD_PlantillasDocumentosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_Documentos_Archivos] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_Archivos_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES [GTD_Documentos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_BusquedaEtiquetas_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES [GTD_Documentos] ([id]) ON DELETE CASCADE
ALTER TABLE [GTD_Documentos_BusquedaEtiquetas] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_BusquedaEtiquetas_GTD_DocumentosTipos_Etiquetas] FOREIGN KEY([idDocumentoTipoEtiqueta]) REFERENCES [GTD_DocumentosTipos_Etiquetas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_Documentos_BusquedaEtiquetasAuxiliar] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_BusquedaEtiquetasAuxiliar_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES [GTD_Documentos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_Documentos_EnTexto] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_EnTexto_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES [GTD_Documentos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_Documentos_Palabras] WITH CHECK ADD CONSTRAINT [FK_GTD_Documentos_Palabras_GTD_Documentos] FOREIGN KEY([idDocumento]) REFERENCES [GTD_Documentos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_DocumentosTipos_CamposRelacionales] WITH CHECK ADD CONSTRAINT [FK_GTD_DocumentosTipos_CamposRelacionales_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES [GTD_DocumentosTipos] ([id])
ALTER TABLE [GTD_DocumentosTipos_CamposRelacionales] WITH CHECK ADD CONSTRAINT [FK_GTD_DocumentosTipos_CamposRelacionales_GTD_DocumentosTipos_Etiquetas] FOREIGN KEY([idDocumentoTipo_Etiqueta]) REFERENCES [GTD_DocumentosTipos_Etiquetas] ([id])
ALTER TABLE [GTD_DocumentosTipos_CamposRelacionales] WITH CHECK ADD CONSTRAINT [FK_GTD_DocumentosTipos_CamposRelacionales_GTD_ConexionBDExterna] FOREIGN KEY([idConexionBDExterna]) REFERENCES [GTD_ConexionBDExterna] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_DocumentosTipos_Etiquetas] WITH CHECK ADD CONSTRAINT [FK_GTD_DocumentosTipos_Etiquetas_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES [GTD_DocumentosTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_PlantillasDocumentosArchivos] WITH CHECK ADD CONSTRAINT [FK_GTD_PlantillasDocumentosArchivos_GTD_PlantillasDocumentosCabecera] FOREIGN KEY([idPlantillaDocumentoCabecera]) REFERENCES [GTD_PlantillasDocumentosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_PlantillasDocumentosCabecera] WITH CHECK ADD CONSTRAINT [FK_GTD_PlantillasDocumentosCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [GTD_PlantillasDocumentosCabecera] WITH CHECK ADD CONSTRAINT [FK_GTD_PlantillasDocumentosCabecera_GTD_DocumentosTipos] FOREIGN KEY([idDocumentoTipo]) REFERENCES [GTD_DocumentosTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [GTD_PlantillasDocumentosLineas] WITH CHECK ADD CONSTRAINT [FK_GTD_PlantillasDocumentosLineas_GTD_PlantillasDocumentosCabecera] FOREIGN KEY([idPlantillaDocumentoCabecera]) REFERENCES [GTD_PlantillasDocumentosCabecera] ([id])
ALTER TABLE [GTD_PlantillasDocumentosLineas] WITH CHECK ADD CONSTRAINT [FK_GTD_PlantillasDocumentosLineas_GTD_PlantillasDocumentosArchivos] FOREIGN KEY([idPlantillaDocumentoArchivo]) REFERENCES [GTD_PlantillasDocumentosArchivos] ([id])
ALTER TABLE [GTD_PlantillasDocumentosLineas] WITH CHECK ADD CONSTRAINT [FK_GTD_PlantillasDocumentosLineas_GTD_DocumentosTipos_Etiquetas] FOREIGN KEY([idDocumentoTipoEtiqueta]) REFERENCES [GTD_DocumentosTipos_Etiquetas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesClientesCabeceras] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesClientesCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesClientesLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPV_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesClientesLineas_HPV_AgrupacionesClientesCabeceras] FOREIGN KEY([idAgrupacionClienteCabecera]) REFERENCES [HPV_AgrupacionesClientesCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesPLVCabeceras] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesPLVCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesPLVLineas] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesPLVLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPV_AgrupacionesPLVLineas] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesPLVLineas_HPV_AgrupacionesPLVCabeceras] FOREIGN KEY([idAgrupacionPLVCabecera]) REFERENCES [HPV_AgrupacionesPLVCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesPLVLineas_Impresoras] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesPLVLineas_Impresoras_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES [HPV_AgrupacionesPLVLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [HPV_AgrupacionesPLVLineas_Impresoras] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesPLVLineas_Impresoras_HPV_Impresoras] FOREIGN KEY([idImpresora]) REFERENCES [HPV_Impresoras] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesPLVLineasFotos] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesPLVLineasFotos_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES [HPV_AgrupacionesPLVLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_AgrupacionesTerminales] WITH CHECK ADD CONSTRAINT [FK_HPV_AgrupacionesTerminales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Camareros] WITH CHECK ADD CONSTRAINT [FK_HPV_Camareros_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [HPV_Camareros] WITH CHECK ADD CONSTRAINT [FK_HPV_Camareros_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [HPV_Camareros] WITH CHECK ADD CONSTRAINT [FK_HPV_Camareros_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPV_Camareros] WITH CHECK ADD CONSTRAINT [FK_HPV_Camareros_HPV_CamarerosPerfiles] FOREIGN KEY([idCamareroPerfil]) REFERENCES [HPV_CamarerosPerfiles] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Salas] WITH CHECK ADD CONSTRAINT [FK_HPV_Salas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Salas_Impresoras] WITH CHECK ADD CONSTRAINT [FK_HPV_Salas_Impresoras_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id]) ON DELETE CASCADE
ALTER TABLE [HPV_Salas_Impresoras] WITH CHECK ADD CONSTRAINT [FK_HPV_Salas_Impresoras_HPV_Impresoras] FOREIGN KEY([idImpresora]) REFERENCES [HPV_Impresoras] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_SeccionesMenu] WITH CHECK ADD CONSTRAINT [FK_HPV_SeccionesMenu_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Tarifas] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_HPV_Clientes] FOREIGN KEY([idCliente]) REFERENCES [HPV_Clientes] ([id]) ON DELETE CASCADE
ALTER TABLE [HPV_Tarifas] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_HPV_AgrupacionesClientesLineas] FOREIGN KEY([idAgrupacionClienteLinea]) REFERENCES [HPV_AgrupacionesClientesLineas] ([id])
ALTER TABLE [HPV_Tarifas] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_HPV_PLV] FOREIGN KEY([idPLV]) REFERENCES [HPV_PLV] ([id]) ON DELETE CASCADE
ALTER TABLE [HPV_Tarifas] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES [HPV_AgrupacionesPLVLineas] ([id])
ALTER TABLE [HPV_Tarifas] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Tarifas_SalasPrecios] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_SalasPrecios_HPV_Tarifas] FOREIGN KEY([idTarifa]) REFERENCES [HPV_Tarifas] ([id])
ALTER TABLE [HPV_Tarifas_SalasPrecios] WITH CHECK ADD CONSTRAINT [FK_HPV_Tarifas_SalasPrecios_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Terminales] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_HPV_Perfiles] FOREIGN KEY([idPerfil]) REFERENCES [HPV_Perfiles] ([id])
ALTER TABLE [HPV_Terminales] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Terminales_AgrupacionesTerminales] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_AgrupacionesTerminales_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPV_Terminales_AgrupacionesTerminales] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_AgrupacionesTerminales_HPV_AgrupacionesTerminales] FOREIGN KEY([idAgrupacionTerminal]) REFERENCES [HPV_AgrupacionesTerminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Terminales_Salas] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_Salas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPV_Terminales_Salas] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_Salas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPV_Terminales_ValidacionesHistorico] WITH CHECK ADD CONSTRAINT [FK_HPV_Terminales_ValidacionesHistorico_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Gastos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Gastos_HPV_Camareros] FOREIGN KEY([idCamarero]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto]) REFERENCES [MAE_TiposGastos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_HPV_Camareros] FOREIGN KEY([idCamarero_Inicial]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_HPV_Camareros1] FOREIGN KEY([idCamarero_Final]) REFERENCES [HPV_Camareros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_HPVH_Liquidaciones_1] FOREIGN KEY([idLiquidacion]) REFERENCES [HPVH_Liquidaciones] ([id]) ON DELETE CASCADE
ALTER TABLE [HPVH_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_Z_HPVS_Liquidaciones] FOREIGN KEY([idLiquidacion]) REFERENCES [HPVH_Liquidaciones] ([id])
ALTER TABLE [HPVH_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_Z_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_Z_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_Z_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES [HPV_AgrupacionesPLVLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_Clientes] FOREIGN KEY([idCliente]) REFERENCES [HPV_Clientes] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_Mesas] FOREIGN KEY([idMesa]) REFERENCES [HPV_Mesas] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra]) REFERENCES [HPV_PuntosBarra] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPVH_Tickets_Cabecera] FOREIGN KEY([idTicketCabecera]) REFERENCES [HPVH_Tickets_Cabecera] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Mesas] FOREIGN KEY([idMesa]) REFERENCES [HPV_Mesas] ([id])
ALTER TABLE [HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra]) REFERENCES [HPV_PuntosBarra] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_HPVH_Tickets_Cabecera] FOREIGN KEY([idTicketCabecera]) REFERENCES [HPVH_Tickets_Cabecera] ([id])
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_HPV_Camareros] FOREIGN KEY([idCamarero]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Cobros_HPV_Terminales1] FOREIGN KEY([idTerminal_DelCobro]) REFERENCES [HPV_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_HPVH_Tickets_Cabecera] FOREIGN KEY([idTicketCabecera]) REFERENCES [HPVH_Tickets_Cabecera] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVH_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_HPV_PLV] FOREIGN KEY([idPLV]) REFERENCES [HPV_PLV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Caracteristicas_HPVH_Tickets_Lineas] FOREIGN KEY([idTicketLinea]) REFERENCES [HPVH_Tickets_Lineas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente]) REFERENCES [HPV_Ingredientes] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica]) REFERENCES [HPV_Caracteristicas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_HPVH_Tickets_Lineas] FOREIGN KEY([idTicketLinea]) REFERENCES [HPVH_Tickets_Lineas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu]) REFERENCES [HPV_SeccionesMenu] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_HPV_PLV] FOREIGN KEY([idPLV_Escandallo]) REFERENCES [HPV_PLV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_HPVH_Tickets_Lineas_Escandallos] FOREIGN KEY([idTicketLineaEscandallo]) REFERENCES [HPVH_Tickets_Lineas_Escandallos] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu]) REFERENCES [HPV_SeccionesMenu] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente]) REFERENCES [HPV_Ingredientes] ([id])
ALTER TABLE [HPVH_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica]) REFERENCES [HPV_Caracteristicas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVH_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Resumen_HPVH_Tickets_Cabecera] FOREIGN KEY([idTicketCabecera]) REFERENCES [HPVH_Tickets_Cabecera] ([id])
ALTER TABLE [HPVH_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Resumen_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVH_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Resumen_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVH_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Resumen_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVH_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [HPVH_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVH_Tickets_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Gastos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Gastos_HPV_Camareros] FOREIGN KEY([idCamarero]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Gastos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto]) REFERENCES [MAE_TiposGastos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_HPV_Camareros] FOREIGN KEY([idCamarero_Inicial]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_HPV_Camareros_1] FOREIGN KEY([idCamarero_Final]) REFERENCES [HPV_Camareros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_TiposPagos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_TiposPagos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Liquidaciones_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_TiposPagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_Z_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_Z_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Liquidaciones_Z] WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_Z_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES [HPV_AgrupacionesPLVLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_Clientes] FOREIGN KEY([idCliente]) REFERENCES [HPV_Clientes] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_Mesas] FOREIGN KEY([idMesa]) REFERENCES [HPV_Mesas] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra]) REFERENCES [HPV_PuntosBarra] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Mesas] FOREIGN KEY([idMesa]) REFERENCES [HPV_Mesas] ([id])
ALTER TABLE [HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra]) REFERENCES [HPV_PuntosBarra] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cobros_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cobros_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cobros_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cobros_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
ALTER TABLE [HPVS_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cobros_HPV_Camareros] FOREIGN KEY([idCamarero]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Tickets_Cobros] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Cobros_HPV_Terminales1] FOREIGN KEY([idTerminal_DelCobro]) REFERENCES [HPV_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVS_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_HPV_PLV] FOREIGN KEY([idPLV]) REFERENCES [HPV_PLV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente]) REFERENCES [HPV_Ingredientes] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica]) REFERENCES [HPV_Caracteristicas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu]) REFERENCES [HPV_SeccionesMenu] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_HPV_PLV] FOREIGN KEY([idPLV_Escandallo]) REFERENCES [HPV_PLV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_Caracteristicas_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu]) REFERENCES [HPV_SeccionesMenu] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente]) REFERENCES [HPV_Ingredientes] ([id])
ALTER TABLE [HPVS_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica]) REFERENCES [HPV_Caracteristicas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVS_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Resumen_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVS_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Resumen_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVS_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Resumen_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVS_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [HPVS_Tickets_Resumen] WITH CHECK ADD CONSTRAINT [FK_HPVS_Tickets_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Clientes] FOREIGN KEY([idCliente]) REFERENCES [HPV_Clientes] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_Mesas] FOREIGN KEY([idMesa]) REFERENCES [HPV_Mesas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra]) REFERENCES [HPV_PuntosBarra] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_Mesas] FOREIGN KEY([idMesa]) REFERENCES [HPV_Mesas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos_HPV_PuntosBarra] FOREIGN KEY([idPuntoBarra]) REFERENCES [HPV_PuntosBarra] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Camareros] FOREIGN KEY([idCamarero_Creacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_Camareros1] FOREIGN KEY([idCamarero_UltimaModificacion]) REFERENCES [HPV_Camareros] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_HPV_PLV] FOREIGN KEY([idPLV]) REFERENCES [HPV_PLV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente]) REFERENCES [HPV_Ingredientes] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica]) REFERENCES [HPV_Caracteristicas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu]) REFERENCES [HPV_SeccionesMenu] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_HPV_PLV] FOREIGN KEY([idPLV_Escandallo]) REFERENCES [HPV_PLV] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [HPV_Terminales] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Salas] FOREIGN KEY([idSala]) REFERENCES [HPV_Salas] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_SeccionesMenu] FOREIGN KEY([idSeccionMenu]) REFERENCES [HPV_SeccionesMenu] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Ingredientes] FOREIGN KEY([idIngrediente]) REFERENCES [HPV_Ingredientes] ([id])
ALTER TABLE [HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas] WITH CHECK ADD CONSTRAINT [FK_HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas_HPV_Caracteristicas] FOREIGN KEY([idCaracteristica]) REFERENCES [HPV_Caracteristicas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_Agencias] WITH CHECK ADD CONSTRAINT [FK_HRM_Agencias_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HRM_Agencias] WITH CHECK ADD CONSTRAINT [FK_HRM_Agencias_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_Agencias_TarifasCabecera] WITH CHECK ADD CONSTRAINT [FK_HRM_Agencias_TarifasCabecera_HRM_Agencias] FOREIGN KEY([idAgencia]) REFERENCES [HRM_Agencias] ([id]) ON DELETE CASCADE
ALTER TABLE [HRM_Agencias_TarifasCabecera] WITH CHECK ADD CONSTRAINT [FK_HRM_Agencias_TarifasCabecera_HRM_TarifasCabecera] FOREIGN KEY([idTarifaCabecera]) REFERENCES [HRM_TarifasCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_AlbaranPerfil_Lineas] WITH CHECK ADD CONSTRAINT [FK_HRM_AlbaranPerfil_Lineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [HRM_AlbaranPerfil_Lineas] WITH CHECK ADD CONSTRAINT [FK_HRM_AlbaranPerfil_Lineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin]) REFERENCES [MAE_ArticulosComodin] ([id])
ALTER TABLE [HRM_AlbaranPerfil_Lineas] WITH CHECK ADD CONSTRAINT [FK_HRM_AlbaranPerfil_Lineas_HRM_AlbaranPerfil_Cabecera] FOREIGN KEY([idAlbaranPerfilCabecera]) REFERENCES [HRM_AlbaranPerfil_Cabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_Configuracion] WITH CHECK ADD CONSTRAINT [FK_HRM_Configuracion_HRM_AlbaranPerfil_Cabecera] FOREIGN KEY([idAlbaranPerfilCabecera]) REFERENCES [HRM_AlbaranPerfil_Cabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_Contratos] WITH CHECK ADD CONSTRAINT [FK_HRM_Contratos_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_PreciosCombustible_Historico] WITH CHECK ADD CONSTRAINT [FK_HRM_PreciosCombustible_Historico_ERP_ValoresGenerales] FOREIGN KEY([idValoresGenerales]) REFERENCES [ERP_ValoresGenerales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_PrecioSeguro] WITH CHECK ADD CONSTRAINT [FK_HRM_PrecioSeguro_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [HRM_PrecioSeguro] WITH CHECK ADD CONSTRAINT [FK_HRM_PrecioSeguro_MAE_TiposTransportes] FOREIGN KEY([idTipoTransporte]) REFERENCES [MAE_TiposTransportes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_TarifasCabecera] WITH CHECK ADD CONSTRAINT [FK_HRM_TarifasCabecera_MAE_TiposTransportes] FOREIGN KEY([idTipoTransporte]) REFERENCES [MAE_TiposTransportes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_TarifasLineas] WITH CHECK ADD CONSTRAINT [FK_HRM_TarifasLineas_HRM_TarifasCabecera] FOREIGN KEY([idTarifaCabecera]) REFERENCES [HRM_TarifasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [HRM_TarifasLineas] WITH CHECK ADD CONSTRAINT [FK_HRM_TarifasLineas_HRM_ZonasCabecera] FOREIGN KEY([idZonaCabecera]) REFERENCES [HRM_ZonasCabecera] ([id])
ALTER TABLE [HRM_TarifasLineas] WITH CHECK ADD CONSTRAINT [FK_HRM_TarifasLineas_SGA_Soportes] FOREIGN KEY([idSoporte]) REFERENCES [SGA_Soportes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_ZonasCabecera] WITH CHECK ADD CONSTRAINT [FK_HRM_ZonasCabecera_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [HRM_ZonasLineas] WITH CHECK ADD CONSTRAINT [FK_HRM_ZonasLineas_HRM_ZonasCabecera] FOREIGN KEY([idZonaCabecera]) REFERENCES [HRM_ZonasCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INF_ConfiguracionGestionGastos_CTG] WITH CHECK ADD CONSTRAINT [FK_INF_ConfiguracionGestionGastos_CTG_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INF_ConfiguracionVencimientos_Socios] WITH CHECK ADD CONSTRAINT [FK_INF_ConfiguracionVencimientos_Socios_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INF_Impresoras_InformesTipos] WITH CHECK ADD CONSTRAINT [FK_INF_Impresoras_InformesTipos_INF_Impresoras] FOREIGN KEY([idImpresora]) REFERENCES [INF_Impresoras] ([id])
ALTER TABLE [INF_Impresoras_InformesTipos] WITH CHECK ADD CONSTRAINT [FK_INF_Impresoras_InformesTipos_INF_InformesTipos] FOREIGN KEY([idInformeTipo]) REFERENCES [INF_InformesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_InventarioCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [INV_InventarioCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [INV_InventarioCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_INV_InventarioCabecera] FOREIGN KEY([idInventarioCabecera]) REFERENCES [INV_InventarioCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_InventarioLineas] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_InventarioLineas_Detalle] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_Detalle_INV_InventarioLineas] FOREIGN KEY([idInventarioLinea]) REFERENCES [INV_InventarioLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [INV_InventarioLineas_Detalle] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_Detalle_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_InventarioLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [INV_InventarioLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_InventarioLineas_Trazabilidad_INV_InventarioLineas] FOREIGN KEY([idInventarioLinea]) REFERENCES [INV_InventarioLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_MovimientosAlmacenCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion_Origen]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [INV_MovimientosAlmacenCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenCabecera_GEN_Delegaciones_1] FOREIGN KEY([idDelegacion_Destino]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [INV_MovimientosAlmacenCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [INV_MovimientosAlmacenCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_INV_MovimientosAlmacenCabecera] FOREIGN KEY([idMovimientoAlmacenCabecera]) REFERENCES [INV_MovimientosAlmacenCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen_Origen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_GEN_Almacenes_1] FOREIGN KEY([idAlmacen_Destino]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion_Origen]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Ubicaciones_1] FOREIGN KEY([idUbicacion_Destino]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_MovimientosAlmacenLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [INV_MovimientosAlmacenLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_MovimientosAlmacenLineas_Trazabilidad_INV_MovimientosAlmacenLineas] FOREIGN KEY([idMovimientoAlmacenLinea]) REFERENCES [INV_MovimientosAlmacenLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_MAE_TiposVariacionesExistencias] FOREIGN KEY([idTipoVariacionExistencia]) REFERENCES [MAE_TiposVariacionesExistencias] ([id])
ALTER TABLE [INV_VariacionExistenciaCabecera] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_INV_VariacionExistenciaCabecera] FOREIGN KEY([idVariacionExistenciaCabecera]) REFERENCES [INV_VariacionExistenciaCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_VariacionExistenciaLineas_Detalle] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Detalle_INV_VariacionExistenciaLineas] FOREIGN KEY([idVariacionExistenciaLinea]) REFERENCES [INV_VariacionExistenciaLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [INV_VariacionExistenciaLineas_Detalle] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Detalle_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [INV_VariacionExistenciaLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [INV_VariacionExistenciaLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_INV_VariacionExistenciaLineas_Trazabilidad_INV_VariacionExistenciaLineas] FOREIGN KEY([idVariacionExistenciaLinea]) REFERENCES [INV_VariacionExistenciaLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [KRO_Notificaciones] WITH CHECK ADD CONSTRAINT [FK_KRO_Notificaciones_KRO_TareasProgramadas] FOREIGN KEY([idTareaProgramada]) REFERENCES [KRO_TareasProgramadas] ([id])
ALTER TABLE [KRO_Notificaciones] WITH CHECK ADD CONSTRAINT [FK_KRO_Notificaciones_GEN_ConfiguracionesEmails] FOREIGN KEY([idConfiguracionEmail]) REFERENCES [GEN_ConfiguracionesEmails] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [KRO_Notificaciones_Destinos] WITH CHECK ADD CONSTRAINT [FK_KRO_Notificaciones_Destinos_KRO_Notificaciones] FOREIGN KEY([idNotificacion]) REFERENCES [KRO_Notificaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [KRO_TareasProgramadas_Asociadas] WITH CHECK ADD CONSTRAINT [FK_KRO_TareasProgramadas_Asociadas_KRO_TareasProgramadas] FOREIGN KEY([idTareaProgramada]) REFERENCES [KRO_TareasProgramadas] ([id])
ALTER TABLE [KRO_TareasProgramadas_Asociadas] WITH CHECK ADD CONSTRAINT [FK_KRO_TareasProgramadas_Asociadas_KRO_TareasProgramadas1] FOREIGN KEY([idTareaProgramada_Asociada]) REFERENCES [KRO_TareasProgramadas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [KRO_TareasProgramadas_Historico] WITH CHECK ADD CONSTRAINT [FK_KRO_TareasProgramadas_Historico_KRO_TareasProgramadas] FOREIGN KEY([idTareaProgramada]) REFERENCES [KRO_TareasProgramadas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesArticulosCabeceras] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesArticulosCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesArticulosLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesArticulosLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_AgrupacionesArticulosLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesArticulosLineas_MAE_AgrupacionesArticulosCabeceras] FOREIGN KEY([idAgrupacionArticuloCabecera]) REFERENCES [MAE_AgrupacionesArticulosCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesArticulosLineasFotos] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesArticulosLineasFotos_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea]) REFERENCES [MAE_AgrupacionesArticulosLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesClientesCabeceras] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesClientesCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesClientesLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesClientesLineas_MAE_AgrupacionesClientesCabeceras] FOREIGN KEY([idAgrupacionClienteCabecera]) REFERENCES [MAE_AgrupacionesClientesCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesProveedoresCabeceras] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesProveedoresCabeceras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_AgrupacionesProveedoresLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesProveedoresLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_AgrupacionesProveedoresLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_AgrupacionesProveedoresLineas_MAE_AgrupacionesProveedoresCabeceras] FOREIGN KEY([idAgrupacionProveedorCabecera]) REFERENCES [MAE_AgrupacionesProveedoresCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_Medidas] FOREIGN KEY([idMedidaCompra]) REFERENCES [MAE_Medidas] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_Medidas1] FOREIGN KEY([idMedidaVenta]) REFERENCES [MAE_Medidas] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_CTA_Mayor] FOREIGN KEY([idMayor_Compras]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_CTA_Mayor1] FOREIGN KEY([idMayor_Ventas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_TiposProductos] FOREIGN KEY([idTipoProducto]) REFERENCES [MAE_TiposProductos] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_NomenclaturasPrecios_V] FOREIGN KEY([idNomenclaturaPrecio_Venta_PorDefecto]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_NomenclaturasPrecios_C] FOREIGN KEY([idNomenclaturaPrecio_Compra_PorDefecto]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_ArticulosTotalizados] FOREIGN KEY([idArticuloTotalizado]) REFERENCES [MAE_ArticulosTotalizados] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_GEN_RetencionesTipos_1] FOREIGN KEY([idRetencionTipo_Venta]) REFERENCES [GEN_RetencionesTipos] ([id])
ALTER TABLE [MAE_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_GEN_RetencionesTipos_2] FOREIGN KEY([idRetencionTipo_Compra]) REFERENCES [GEN_RetencionesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_AgrupacionesArticulosLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_AgrupacionesArticulosLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_AgrupacionesArticulosLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_AgrupacionesArticulosLineas_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea]) REFERENCES [MAE_AgrupacionesArticulosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Embalajes] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Embalajes_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_Embalajes] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Embalajes_MAE_Embalajes] FOREIGN KEY([idEmbalajePrincipal]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [MAE_Articulos_Embalajes] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Embalajes_MAE_Embalajes1] FOREIGN KEY([idEmbalajeRelacional]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_EmbalajesPrincipal_Precios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_EmbalajesPrincipal_Precios_MAE_Articulos_Embalajes] FOREIGN KEY([idArticulo_Embalaje]) REFERENCES [MAE_Articulos_Embalajes] ([id])
ALTER TABLE [MAE_Articulos_EmbalajesPrincipal_Precios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_EmbalajesPrincipal_Precios_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_EmbalajesPrincipal_Precios_Historico] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_EmbalajesPrincipal_Precios_Historico_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_EmbalajesPrincipal_Precios_Historico] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_EmbalajesPrincipal_Precios_Historico_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [MAE_Articulos_EmbalajesPrincipal_Precios_Historico] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_EmbalajesPrincipal_Precios_Historico_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MAE_Articulos_EmbalajesPrincipal_Precios_Historico] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_EmbalajesPrincipal_Precios_Historico_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Fotos] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Fotos_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MovimientosDiarios_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MovimientosDiarios_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [MAE_Articulos_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MovimientosDiarios_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [MAE_Articulos_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MovimientosDiarios_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Tasas] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Tasas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_Tasas] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Tasas_MAE_Tasas] FOREIGN KEY([idTasa]) REFERENCES [MAE_Tasas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Temporadas] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Temporadas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Trazabilidad_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Trazabilidad_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Trazabilidad_MovimientosDiarios_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_Trazabilidad_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Trazabilidad_MovimientosDiarios_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [MAE_Articulos_Trazabilidad_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Trazabilidad_MovimientosDiarios_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [MAE_Articulos_Trazabilidad_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Trazabilidad_MovimientosDiarios_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [MAE_Articulos_Trazabilidad_MovimientosDiarios] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_Trazabilidad_MovimientosDiarios_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Articulos_Ubicaciones] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Articulos_Ubicaciones] WITH CHECK ADD CONSTRAINT [FK_MAE_Articulos_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_ArticulosCodigosBarras] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosCodigosBarras_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_ArticulosCodigosBarras] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosCodigosBarras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_ArticulosCodigosBarras] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosCodigosBarras_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_ArticulosComodin] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosComodin_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [MAE_ArticulosComodin] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosComodin_MAE_NomenclaturasPrecios_V] FOREIGN KEY([idNomenclaturaPrecio_Venta_PorDefecto]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MAE_ArticulosComodin] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosComodin_MAE_NomenclaturasPrecios_C] FOREIGN KEY([idNomenclaturaPrecio_Compra_PorDefecto]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MAE_ArticulosComodin] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosComodin_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_ArticulosComodin] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosComodin_GEN_RetencionesTipos_1] FOREIGN KEY([idRetencionTipo_Venta]) REFERENCES [GEN_RetencionesTipos] ([id])
ALTER TABLE [MAE_ArticulosComodin] WITH CHECK ADD CONSTRAINT [FK_MAE_ArticulosComodin_GEN_RetencionesTipos_2] FOREIGN KEY([idRetencionTipo_Compra]) REFERENCES [GEN_RetencionesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_Mayor] FOREIGN KEY([idMayor_CuentaContable]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_Mayor1] FOREIGN KEY([idMayor_CuentaContraPartida]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_Mayor2] FOREIGN KEY([idMayor_CuentaRetencion]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_Mayor3] FOREIGN KEY([idMayor_CuentaRemesas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_MayorAuxiliar] FOREIGN KEY([idMayorAuxiliar]) REFERENCES [CTA_MayorAuxiliar] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_MotivosAltaBaja] FOREIGN KEY([idMotivoAltaBaja_Alta]) REFERENCES [MAE_MotivosAltaBaja] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_MotivosAltaBaja1] FOREIGN KEY([idMotivoAltaBaja_Baja]) REFERENCES [MAE_MotivosAltaBaja] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_Vendedores1] FOREIGN KEY([idVendedor_Cobrador]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_AbonosTipos] FOREIGN KEY([idAbonoTipo]) REFERENCES [MAE_AbonosTipos] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Ventas]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_CTA_PredefinidosCabeceras1] FOREIGN KEY([idPredefinidoCabecera_Cobros]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_Prioridades] FOREIGN KEY([idPrioridad]) REFERENCES [MAE_Prioridades] ([id])
ALTER TABLE [MAE_Clientes] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_MAE_Clientes] FOREIGN KEY([idCliente_Cadena]) REFERENCES [MAE_Clientes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_AgrupacionesClientesLineas_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [MAE_Clientes_AgrupacionesClientesLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_AgrupacionesClientesLineas_MAE_AgrupacionesClientesLineas] FOREIGN KEY([idAgrupacionClienteLinea]) REFERENCES [MAE_AgrupacionesClientesLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_MAE_AgrupacionesClientesLineas] FOREIGN KEY([idAgrupacionClienteLinea]) REFERENCES [MAE_AgrupacionesClientesLineas] ([id])
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea]) REFERENCES [MAE_AgrupacionesArticulosLineas] ([id])
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_MAE_TarifasPromociones] FOREIGN KEY([idTarifaPromocion]) REFERENCES [MAE_TarifasPromociones] ([id])
ALTER TABLE [MAE_Clientes_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Articulos_MAE_PromocionesEsquema_Cabecera] FOREIGN KEY([idPromocionEsquemaCabecera]) REFERENCES [MAE_PromocionesEsquema_Cabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes_Bolsa] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [MAE_Clientes_Bolsa] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Bolsa_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes_TarifasCabecera] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_TarifasCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Clientes_TarifasCabecera] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_TarifasCabecera_HRM_TarifasCabecera] FOREIGN KEY([idTarifaCabecera]) REFERENCES [HRM_TarifasCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes_Terminales] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Terminales_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Clientes_Terminales] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Terminales_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Clientes_Terminales_Sincronizacion] WITH CHECK ADD CONSTRAINT [FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales_1] FOREIGN KEY([idClienteTerminal]) REFERENCES [MAE_Clientes_Terminales] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_ClientesEmails] WITH CHECK ADD CONSTRAINT [FK_MAE_ClientesEmails_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MAE_CategoriasProfesionales] FOREIGN KEY([idCategoriaProfesional]) REFERENCES [MAE_CategoriasProfesionales] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_CRM_ClientesPotenciales] FOREIGN KEY([idClientePotencial]) REFERENCES [CRM_ClientesPotenciales] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MYT_OrganismosCertificadores] FOREIGN KEY([idOrganismoCertificador]) REFERENCES [MYT_OrganismosCertificadores] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MYT_EmpresasInstaladoras] FOREIGN KEY([idEmpresaInstaladora]) REFERENCES [MYT_EmpresasInstaladoras] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MAE_DepartamentosExternos] FOREIGN KEY([idDepartamentoExterno]) REFERENCES [MAE_DepartamentosExternos] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES [MYT_InstalacionesCabecera] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MYT_Administradores] FOREIGN KEY([idAdministrador]) REFERENCES [MYT_Administradores] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_MAE_ContactosProcesosEmail] FOREIGN KEY([idContactoProcesoEmail]) REFERENCES [MAE_ContactosProcesosEmail] ([id])
ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT [FK_MAE_Contactos_HRM_Agencias] FOREIGN KEY([idAgenciaHermes]) REFERENCES [HRM_Agencias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_ContactosEmails] WITH CHECK ADD CONSTRAINT [FK_MAE_ContactosEmails_MAE_Contactos] FOREIGN KEY([idContacto]) REFERENCES [MAE_Contactos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_ContactosTelefonos] WITH CHECK ADD CONSTRAINT [FK_MAE_ContactosTelefonos_MAE_Contactos] FOREIGN KEY([idContacto]) REFERENCES [MAE_Contactos] ([id])
ALTER TABLE [MAE_ContactosTelefonos] WITH CHECK ADD CONSTRAINT [FK_MAE_ContactosTelefonos_MAE_TelefonosTipos] FOREIGN KEY([idTelefonoTipo]) REFERENCES [MAE_TelefonosTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_CuentasBancariasSEPA_Cobros] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Cobros_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [MAE_CuentasBancariasSEPA_Cobros] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Cobros_RALVAVEL_Socios] FOREIGN KEY([idSocio]) REFERENCES [RALVAVEL_Socios] ([id])
ALTER TABLE [MAE_CuentasBancariasSEPA_Cobros] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Cobros_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_CuentasBancariasSEPA_Cobros] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Cobros_GEN_EntidadesBancarias] FOREIGN KEY([idEntidadBancaria]) REFERENCES [GEN_EntidadesBancarias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_CuentasBancariasSEPA_Pagos] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Pagos_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [MAE_CuentasBancariasSEPA_Pagos] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Pagos_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [MAE_CuentasBancariasSEPA_Pagos] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Pagos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_CuentasBancariasSEPA_Pagos] WITH CHECK ADD CONSTRAINT [FK_MAE_CuentasBancariasSEPA_Pagos_GEN_EntidadesBancarias] FOREIGN KEY([idEntidadBancaria]) REFERENCES [GEN_EntidadesBancarias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Documentacion] WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Documentacion] WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Documentacion] WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Documentacion] WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES [MAE_Vendedores] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Documentacion] WITH CHECK ADD CONSTRAINT [FK_MAE_Documentacion_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Embalajes] WITH CHECK ADD CONSTRAINT [FK_MAE_Embalajes_MAE_UbicacionesPerfiles] FOREIGN KEY([idUbicacionPerfil]) REFERENCES [MAE_UbicacionesPerfiles] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor] FOREIGN KEY([idMayor_CuentaNominas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor1] FOREIGN KEY([idMayor_CuentaRetencionIRPF]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor2] FOREIGN KEY([idMayor_CuentaRetencionSS]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor3] FOREIGN KEY([idMayor_CuentaAnticipos]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor4] FOREIGN KEY([idMayor_CuentaIndemnizacion]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor5] FOREIGN KEY([idMayor_CuentaDietasExternas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor6] FOREIGN KEY([idMayor_CuentaNetoNomina]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_MayorAuxiliar] FOREIGN KEY([idMayorAuxiliar_Cuenta]) REFERENCES [CTA_MayorAuxiliar] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor7] FOREIGN KEY([idMayor_CuentaPagoEnEspecie]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_MAE_Cargos] FOREIGN KEY([idCargo]) REFERENCES [MAE_Cargos] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor_SSAE] FOREIGN KEY([idMayor_CuentaSSAE]) REFERENCES [CTA_Mayor] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_EmpleadosFiscal] WITH CHECK ADD CONSTRAINT [FK_MAE_EmpleadosFiscal_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_EmpleadosFiscal_Ascendientes] WITH CHECK ADD CONSTRAINT [FK_MAE_EmpleadosFiscal_Ascendientes_MAE_EmpleadosFiscal] FOREIGN KEY([idEmpleadoFiscal]) REFERENCES [MAE_EmpleadosFiscal] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_EmpleadosFiscal_Descendientes] WITH CHECK ADD CONSTRAINT [FK_MAE_EmpleadosFiscal_Descendientes_MAE_EmpleadosFiscal] FOREIGN KEY([idEmpleadoFiscal]) REFERENCES [MAE_EmpleadosFiscal] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_EmpleadosFotos] WITH CHECK ADD CONSTRAINT [FK_MAE_EmpleadosFotos_MAE_Empleados_1] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_FormasPago] WITH CHECK ADD CONSTRAINT [FK_MAE_FormasPago_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_FormasPago_Detalle] WITH CHECK ADD CONSTRAINT [FK_MAE_FormasPago_Detalle_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_PromocionesEsquema_Lineas] WITH CHECK ADD CONSTRAINT [FK_MAE_PromocionesEsquema_Lineas_MAE_PromocionesEsquema_Cabecera] FOREIGN KEY([idPromocionEsquemaCabecera]) REFERENCES [MAE_PromocionesEsquema_Cabecera] ([id])
ALTER TABLE [MAE_PromocionesEsquema_Lineas] WITH CHECK ADD CONSTRAINT [FK_MAE_PromocionesEsquema_Lineas_MAE_PromocionesEsquema_Lineas] FOREIGN KEY([idPromocionEsquemaLinea_Padre]) REFERENCES [MAE_PromocionesEsquema_Lineas] ([id])
ALTER TABLE [MAE_PromocionesEsquema_Lineas] WITH CHECK ADD CONSTRAINT [FK_MAE_PromocionesEsquema_Lineas_MAE_TarifasPromociones] FOREIGN KEY([idTarifaPromocion]) REFERENCES [MAE_TarifasPromociones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_Mayor] FOREIGN KEY([idMayor_CuentaContable]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_Mayor1] FOREIGN KEY([idMayor_CuentaContraPartida]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_Mayor2] FOREIGN KEY([idMayor_CuentaRetencion]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_Mayor3] FOREIGN KEY([idMayor_CuentaRemesas]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_Mayor4] FOREIGN KEY([idMayor_CuentaDescuentosCompartidos]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_MayorAuxiliar] FOREIGN KEY([idMayorAuxiliar]) REFERENCES [CTA_MayorAuxiliar] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Compras]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CTA_PredefinidosCabeceras1] FOREIGN KEY([idPredefinidoCabecera_Pagos]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [MAE_Proveedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Proveedores_AgrupacionesProveedoresLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_AgrupacionesProveedoresLineas_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [MAE_Proveedores_AgrupacionesProveedoresLineas] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_AgrupacionesProveedoresLineas_MAE_AgrupacionesProveedoresLineas] FOREIGN KEY([idAgrupacionProveedorLinea]) REFERENCES [MAE_AgrupacionesProveedoresLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_MAE_AgrupacionesProveedoresLineas] FOREIGN KEY([idAgrupacionProveedorLinea]) REFERENCES [MAE_AgrupacionesProveedoresLineas] ([id])
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea]) REFERENCES [MAE_AgrupacionesArticulosLineas] ([id])
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_MAE_TarifasPromociones] FOREIGN KEY([idTarifaPromocion]) REFERENCES [MAE_TarifasPromociones] ([id])
ALTER TABLE [MAE_Proveedores_Articulos] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Articulos_MAE_PromocionesEsquema_Cabecera] FOREIGN KEY([idPromocionEsquemaCabecera]) REFERENCES [MAE_PromocionesEsquema_Cabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Proveedores_Bolsa] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [MAE_Proveedores_Bolsa] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_Bolsa_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Proveedores_CodigosArticuloProveedor] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CodigosArticuloProveedor_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id]) ON DELETE CASCADE
ALTER TABLE [MAE_Proveedores_CodigosArticuloProveedor] WITH CHECK ADD CONSTRAINT [FK_MAE_Proveedores_CodigosArticuloProveedor_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MAE_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MAE_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_MAE_Embalajes] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Mayor] FOREIGN KEY([idMayor_CuentaContable]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Mayor1] FOREIGN KEY([idMayor_Tesoreria]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Mayor2] FOREIGN KEY([idMayor_Impuestos]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Mayor3] FOREIGN KEY([idMayor_Gastos]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Mayor4] FOREIGN KEY([idMayor_Comision]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Mayor5] FOREIGN KEY([idMayor_Proveedor]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_MayorAuxiliar] FOREIGN KEY([idMayorAuxiliar]) REFERENCES [CTA_MayorAuxiliar] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [MAE_Tesorerias] WITH CHECK ADD CONSTRAINT [FK_MAE_Tesorerias_GEN_EntidadesBancarias] FOREIGN KEY([idEntidadBancaria]) REFERENCES [GEN_EntidadesBancarias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_TiposGastos] WITH CHECK ADD CONSTRAINT [FK_MAE_TiposGastos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_MAE_TiposPagos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_TiposPagos] WITH CHECK ADD CONSTRAINT [FK_MAE_TiposPagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_TiposVariacionesExistencias] WITH CHECK ADD CONSTRAINT [FK_MAE_TiposVariacionesExistencias_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Ubicaciones] WITH CHECK ADD CONSTRAINT [FK_MAE_Ubicaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Ubicaciones] WITH CHECK ADD CONSTRAINT [FK_MAE_Ubicaciones_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [MAE_Ubicaciones] WITH CHECK ADD CONSTRAINT [FK_MAE_Ubicaciones_MAE_UbicacionesPerfiles] FOREIGN KEY([idUbicacionPerfil]) REFERENCES [MAE_UbicacionesPerfiles] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_UbicacionesPerfiles] WITH CHECK ADD CONSTRAINT [FK_MAE_UbicacionesPerfiles_MAE_TiposProductos] FOREIGN KEY([idTipoProducto]) REFERENCES [MAE_TiposProductos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MAE_Vendedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Vendedores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MAE_Vendedores] WITH CHECK ADD CONSTRAINT [FK_MAE_Vendedores_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Configuracion] WITH CHECK ADD CONSTRAINT [FK_MYT_Configuracion_MYT_PartesEstados] FOREIGN KEY([idParteEstado_PorDefecto]) REFERENCES [MYT_PartesEstados] ([id])
ALTER TABLE [MYT_Configuracion] WITH CHECK ADD CONSTRAINT [FK_MYT_Configuracion_MAE_Prioridades] FOREIGN KEY([idPrioridad_PorDefecto]) REFERENCES [MAE_Prioridades] ([id])
ALTER TABLE [MYT_Configuracion] WITH CHECK ADD CONSTRAINT [FK_MYT_Configuracion_MYT_PartesTipos] FOREIGN KEY([idParteTipo_PorDefecto]) REFERENCES [MYT_PartesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Configuracion_Informes] WITH CHECK ADD CONSTRAINT [FK_MYT_Configuracion_Informes_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_EmpresasInstaladoras] WITH CHECK ADD CONSTRAINT [FK_MYT_EmpresasInstaladoras_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Arbol_MYT_EstructurasPartesPeticionDatos_Cabecera] FOREIGN KEY([idEstructuraPartePeticionDatoCabecera]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Cabecera] ([id])
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Arbol_MYT_EstructurasPartesPeticionDatos_Arbol] FOREIGN KEY([idEstructuraPartePeticionDatoArbol_Padre]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Arbol] ([id])
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Arbol_MYT_EstructurasPartesPeticionDatos_Secciones] FOREIGN KEY([idEstructuraPartePeticionDatoSeccion]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Secciones] ([id])
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Arbol_MYT_EstructurasPartesPeticionDatos_Preguntas] FOREIGN KEY([idEstructuraPartePeticionDatoPregunta]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Preguntas] ([id])
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Arbol_MYT_EstructurasPartesPeticionDatos_Repuestas] FOREIGN KEY([idEstructuraPartePeticionDatoRespuesta]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Repuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Cabecera] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Cabecera_MYT_EstructurasPartesPeticionDatos_Tipos] FOREIGN KEY([idEstructuraPartePeticionDatoCabeceraTipo]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Tipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Preguntas] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Preguntas_MYT_EstructurasPartesPeticionDatos_Secciones] FOREIGN KEY([idEstructuraPartePeticionDatoSeccion]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Secciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Repuestas] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Repuestas_MYT_EstructurasPartesPeticionDatos_Preguntas] FOREIGN KEY([idEstructuraPartePeticionDatoPregunta]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Preguntas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_EstructurasPartesPeticionDatos_Secciones] WITH CHECK ADD CONSTRAINT [FK_MYT_EstructurasPartesPeticionDatos_Secciones_MYT_EstructurasPartesPeticionDatos_Cabecera] FOREIGN KEY([idEstructuraPartePeticionDatoCabecera]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Cabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Eventos] WITH CHECK ADD CONSTRAINT [FK_MYT_Eventos_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Eventos] WITH CHECK ADD CONSTRAINT [FK_MYT_Eventos_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Eventos] WITH CHECK ADD CONSTRAINT [FK_MYT_Eventos_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Gastos] WITH CHECK ADD CONSTRAINT [FK_MYT_Gastos_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Gastos] WITH CHECK ADD CONSTRAINT [FK_MYT_Gastos_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Gastos] WITH CHECK ADD CONSTRAINT [FK_MYT_Gastos_MAE_TiposGastos] FOREIGN KEY([idTipoGasto]) REFERENCES [MAE_TiposGastos] ([id])
ALTER TABLE [MYT_Gastos] WITH CHECK ADD CONSTRAINT [FK_MYT_Gastos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
ALTER TABLE [MYT_Gastos] WITH CHECK ADD CONSTRAINT [FK_MYT_Gastos_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_InfraestructurasElementos] WITH CHECK ADD CONSTRAINT [FK_MYT_InfraestructurasElementos_MYT_InfraestructurasSecciones] FOREIGN KEY([idInfraestructuraSeccion]) REFERENCES [MYT_InfraestructurasSecciones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_InfraestructurasSecciones] WITH CHECK ADD CONSTRAINT [FK_MYT_InfraestructurasSecciones_MYT_Infraestructuras] FOREIGN KEY([idInfraestructura]) REFERENCES [MYT_Infraestructuras] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Inspecciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Inspecciones_MYT_OrganismosCertificadores] FOREIGN KEY([idOrganismoCertificador]) REFERENCES [MYT_OrganismosCertificadores] ([id])
ALTER TABLE [MYT_Inspecciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Inspecciones_MYT_Inspecciones] FOREIGN KEY([idInspeccionRelacionada]) REFERENCES [MYT_Inspecciones] ([id])
ALTER TABLE [MYT_Inspecciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Inspecciones_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES [MYT_InstalacionesLineas] ([id])
ALTER TABLE [MYT_Inspecciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Inspecciones_MYT_InspeccionesTiposResultados] FOREIGN KEY([idInspeccionTipoResultado]) REFERENCES [MYT_InspeccionesTiposResultados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_InstalacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [MYT_InstalacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesCabecera_MYT_InstalacionesEstados] FOREIGN KEY([idInstalacionEstado]) REFERENCES [MYT_InstalacionesEstados] ([id])
ALTER TABLE [MYT_InstalacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesCabecera_MYT_Administradores] FOREIGN KEY([idAdministrador]) REFERENCES [MYT_Administradores] ([id])
ALTER TABLE [MYT_InstalacionesCabecera] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesCabecera_MYT_EmpresasInstaladoras] FOREIGN KEY([idEmpresaInstaladora]) REFERENCES [MYT_EmpresasInstaladoras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_InstalacionesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineas_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES [MYT_InstalacionesCabecera] ([id])
ALTER TABLE [MYT_InstalacionesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineas_MYT_InstalacionesEstados] FOREIGN KEY([idInstalacionEstado]) REFERENCES [MYT_InstalacionesEstados] ([id])
ALTER TABLE [MYT_InstalacionesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineas_MYT_PlanMantenimientosCabeceras] FOREIGN KEY([idPlanMantenimientoCabecera]) REFERENCES [MYT_PlanMantenimientosCabeceras] ([id])
ALTER TABLE [MYT_InstalacionesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineas_MYT_InstalacionesUsos] FOREIGN KEY([idInstalacionUso]) REFERENCES [MYT_InstalacionesUsos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_InstalacionesLineasContratos] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasContratos_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES [MYT_InstalacionesLineas] ([id])
ALTER TABLE [MYT_InstalacionesLineasContratos] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasContratos_MYT_TiposContratos] FOREIGN KEY([idTipoContrato]) REFERENCES [MYT_TiposContratos] ([id])
ALTER TABLE [MYT_InstalacionesLineasContratos] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasContratos_MYT_InstalacionesLineasContratos] FOREIGN KEY([idInstalacionLineaContrato_Renovado]) REFERENCES [MYT_InstalacionesLineasContratos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_InstalacionesLineasInfraestructuras] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasInfraestructuras_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES [MYT_InstalacionesLineas] ([id])
ALTER TABLE [MYT_InstalacionesLineasInfraestructuras] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasInfraestructuras_MYT_Infraestructuras] FOREIGN KEY([idInfraestructura]) REFERENCES [MYT_Infraestructuras] ([id])
ALTER TABLE [MYT_InstalacionesLineasInfraestructuras] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasInfraestructuras_MYT_InfraestructurasSecciones] FOREIGN KEY([idInfraestructuraSeccion]) REFERENCES [MYT_InfraestructurasSecciones] ([id])
ALTER TABLE [MYT_InstalacionesLineasInfraestructuras] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasInfraestructuras_MYT_InfraestructurasElementos] FOREIGN KEY([idInfraestructuraElemento]) REFERENCES [MYT_InfraestructurasElementos] ([id])
ALTER TABLE [MYT_InstalacionesLineasInfraestructuras] WITH CHECK ADD CONSTRAINT [FK_MYT_InstalacionesLineasInfraestructuras_MYT_Modelos] FOREIGN KEY([idModelo]) REFERENCES [MYT_Modelos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Liquidaciones] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Liquidaciones_VehiculosAsociados] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_VehiculosAsociados_MYT_Liquidaciones] FOREIGN KEY([idLiquidacion]) REFERENCES [MYT_Liquidaciones] ([id]) ON DELETE CASCADE
ALTER TABLE [MYT_Liquidaciones_VehiculosAsociados] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_VehiculosAsociados_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Liquidaciones_VehiculosAsociados] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_VehiculosAsociados_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Liquidaciones_VehiculosAsociados] WITH CHECK ADD CONSTRAINT [FK_MYT_Liquidaciones_VehiculosAsociados_MAE_Vehiculos] FOREIGN KEY([idVehiculo]) REFERENCES [MAE_Vehiculos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Modelos] WITH CHECK ADD CONSTRAINT [FK_MYT_Modelos_MYT_Marcas] FOREIGN KEY([idMarca]) REFERENCES [MYT_Marcas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Modelos_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_Modelos_Protocolos_MYT_Modelos] FOREIGN KEY([idModelo]) REFERENCES [MYT_Modelos] ([id])
ALTER TABLE [MYT_Modelos_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_Modelos_Protocolos_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_ModelosDocumentos] WITH CHECK ADD CONSTRAINT [FK_MYT_ModelosDocumentos_MYT_Modelos] FOREIGN KEY([idModelo]) REFERENCES [MYT_Modelos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_OrganismosCertificadores] WITH CHECK ADD CONSTRAINT [FK_MYT_OrganismosCertificadores_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES [MYT_InstalacionesCabecera] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES [MYT_InstalacionesLineas] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MAE_Prioridades] FOREIGN KEY([idPrioridad]) REFERENCES [MAE_Prioridades] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_PartesTipos] FOREIGN KEY([idParteTipo]) REFERENCES [MYT_PartesTipos] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_PartesEstados] FOREIGN KEY([idParteEstado]) REFERENCES [MYT_PartesEstados] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_CTA_Departamentos] FOREIGN KEY([idDepartamento]) REFERENCES [CTA_Departamentos] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_Inspecciones] FOREIGN KEY([idInspeccion]) REFERENCES [MYT_Inspecciones] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_EstructurasPartesPeticionDatos_Cabecera] FOREIGN KEY([idEstructuraPartePeticionDatoCabecera]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Cabecera] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
ALTER TABLE [MYT_Partes] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_MYT_Previsiones] FOREIGN KEY([idPrevision]) REFERENCES [MYT_Previsiones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_Fotos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Fotos_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Partes_Fotos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Fotos_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Partes_Fotos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Fotos_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_Notas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Notas_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Partes_Notas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Notas_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Partes_Notas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Notas_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Partes_Notas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Notas_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES [MYT_InstalacionesCabecera] ([id])
ALTER TABLE [MYT_Partes_Notas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Notas_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES [MYT_InstalacionesLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_MYT_EstructurasPartesPeticionDatos_Cabecera] FOREIGN KEY([idEstructuraPartePeticionDatoCabecera]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Cabecera] ([id])
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_MYT_EstructurasPartesPeticionDatos_Secciones] FOREIGN KEY([idEstructuraPartePeticionDatoSeccion]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Secciones] ([id])
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_MYT_EstructurasPartesPeticionDatos_Preguntas] FOREIGN KEY([idEstructuraPartePeticionDatoPregunta]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Preguntas] ([id])
ALTER TABLE [MYT_Partes_PeticionDatos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_PeticionDatos_MYT_EstructurasPartesPeticionDatos_Repuestas] FOREIGN KEY([idEstructuraPartePeticionDatoRespuesta]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Repuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Protocolos_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Partes_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_Protocolos_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_ProtocolosRellenos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_ProtocolosRellenos_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Partes_ProtocolosRellenos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_ProtocolosRellenos_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Partes_ProtocolosRellenos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_ProtocolosRellenos_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Partes_ProtocolosRellenos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_ProtocolosRellenos_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
ALTER TABLE [MYT_Partes_ProtocolosRellenos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_ProtocolosRellenos_MYT_ProtocolosPreguntas] FOREIGN KEY([idProtocoloPregunta]) REFERENCES [MYT_ProtocolosPreguntas] ([id])
ALTER TABLE [MYT_Partes_ProtocolosRellenos] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_ProtocolosRellenos_MYT_ProtocolosRespuestas] FOREIGN KEY([idProtocoloRespuesta]) REFERENCES [MYT_ProtocolosRespuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES [MYT_InstalacionesCabecera] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_MYT_InstalacionesLineas] FOREIGN KEY([idInstalacionLinea]) REFERENCES [MYT_InstalacionesLineas] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_MYT_PartesEstados] FOREIGN KEY([idParteEstado]) REFERENCES [MYT_PartesEstados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Partes_TrabajosRealizados_Firmas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_Firmas_MYT_Partes_TrabajosRealizados] FOREIGN KEY([idTrabajoRealizado]) REFERENCES [MYT_Partes_TrabajosRealizados] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados_Firmas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_Firmas_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_Partes_TrabajosRealizados_Firmas] WITH CHECK ADD CONSTRAINT [FK_MYT_Partes_TrabajosRealizados_Firmas_MYT_Tecnicos] FOREIGN KEY([idTecnico_Firma]) REFERENCES [MYT_Tecnicos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES [GEN_TiposCompraVenta] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea]) REFERENCES [VTA_PedidosLineas] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin]) REFERENCES [MAE_ArticulosComodin] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_Embalajes1] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MYT_PartesLineas] FOREIGN KEY([id_Padre]) REFERENCES [MYT_PartesLineas] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_Embalajes2] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_MAE_Embalajes3] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [MYT_PartesLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesLineas_Comentarios] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Comentarios_MYT_PartesLineas_1] FOREIGN KEY([idParteLinea]) REFERENCES [MYT_PartesLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesLineas_Resumen] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Resumen_MYT_Partes] FOREIGN KEY([idParte]) REFERENCES [MYT_Partes] ([id])
ALTER TABLE [MYT_PartesLineas_Resumen] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [MYT_PartesLineas_Resumen] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
ALTER TABLE [MYT_PartesLineas_Resumen] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Resumen_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
ALTER TABLE [MYT_PartesLineas_Resumen] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Resumen_GEN_Retenciones] FOREIGN KEY([idRetencion]) REFERENCES [GEN_Retenciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MYT_PartesLineas_1] FOREIGN KEY([idParteLinea]) REFERENCES [MYT_PartesLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [MYT_PartesLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [MYT_PartesLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [MYT_PartesLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_MAE_Embalajes] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_TarifasPromociones_Condicionantes_MYT_PartesLineas_TarifasPromociones_1] FOREIGN KEY([idParteLineaTarifaPromocion]) REFERENCES [MYT_PartesLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Trazabilidad_MYT_PartesLineas_1] FOREIGN KEY([idParteLinea]) REFERENCES [MYT_PartesLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [MYT_PartesLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesTipos] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesTipos_MYT_EstructurasPartesPeticionDatos_Cabecera] FOREIGN KEY([idEstructuraPartePeticionDatoCabecera]) REFERENCES [MYT_EstructurasPartesPeticionDatos_Cabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PartesTipos_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesTipos_Protocolos_MYT_PartesTipos] FOREIGN KEY([idParteTipo]) REFERENCES [MYT_PartesTipos] ([id])
ALTER TABLE [MYT_PartesTipos_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_PartesTipos_Protocolos_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PlanMantenimientosLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PlanMantenimientosLineas_MYT_PlanMantenimientosCabeceras] FOREIGN KEY([idPlanMantenimientoCabecera]) REFERENCES [MYT_PlanMantenimientosCabeceras] ([id])
ALTER TABLE [MYT_PlanMantenimientosLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PlanMantenimientosLineas_MAE_Prioridades] FOREIGN KEY([idPrioridad]) REFERENCES [MAE_Prioridades] ([id])
ALTER TABLE [MYT_PlanMantenimientosLineas] WITH CHECK ADD CONSTRAINT [FK_MYT_PlanMantenimientosLineas_MYT_PartesTipos] FOREIGN KEY([idParteTipo]) REFERENCES [MYT_PartesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_PlanMantenimientosLineas_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_PlanMantenimientosLineas_Protocolos_MYT_PlanMantenimientosLineas] FOREIGN KEY([idPlanMantenimientoLinea]) REFERENCES [MYT_PlanMantenimientosLineas] ([id])
ALTER TABLE [MYT_PlanMantenimientosLineas_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_PlanMantenimientosLineas_Protocolos_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Previsiones] WITH CHECK ADD CONSTRAINT [FK_MYT_Previsiones_MYT_PlanMantenimientosLineas] FOREIGN KEY([idPlanMantenimientoLinea]) REFERENCES [MYT_PlanMantenimientosLineas] ([id])
ALTER TABLE [MYT_Previsiones] WITH CHECK ADD CONSTRAINT [FK_MYT_Previsiones_MAE_Prioridades] FOREIGN KEY([idPrioridad]) REFERENCES [MAE_Prioridades] ([id])
ALTER TABLE [MYT_Previsiones] WITH CHECK ADD CONSTRAINT [FK_MYT_Previsiones_MYT_PartesTipos] FOREIGN KEY([idParteTipo]) REFERENCES [MYT_PartesTipos] ([id])
ALTER TABLE [MYT_Previsiones] WITH CHECK ADD CONSTRAINT [FK_MYT_Previsiones_MYT_InstalacionesLineasContratos] FOREIGN KEY([idInstalacionLineaContrato]) REFERENCES [MYT_InstalacionesLineasContratos] ([id])
ALTER TABLE [MYT_Previsiones] WITH CHECK ADD CONSTRAINT [FK_MYT_Previsiones_MYT_Tecnicos] FOREIGN KEY([idTecnico]) REFERENCES [MYT_Tecnicos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_Protocolos] WITH CHECK ADD CONSTRAINT [FK_MYT_Protocolos_MYT_ProtocolosTipos] FOREIGN KEY([idProtocoloTipo]) REFERENCES [MYT_ProtocolosTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_ProtocolosPreguntas] WITH CHECK ADD CONSTRAINT [FK_MYT_ProtocolosPreguntas_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_ProtocolosPreguntas_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_ProtocolosPreguntas_Arbol_MYT_Protocolos] FOREIGN KEY([idProtocolo]) REFERENCES [MYT_Protocolos] ([id])
ALTER TABLE [MYT_ProtocolosPreguntas_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_ProtocolosPreguntas_Arbol_MYT_ProtocolosPreguntas_Arbol] FOREIGN KEY([idProtocoloPreguntaArbol_Padre]) REFERENCES [MYT_ProtocolosPreguntas_Arbol] ([id])
ALTER TABLE [MYT_ProtocolosPreguntas_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_ProtocolosPreguntas_Arbol_MYT_ProtocolosPreguntas] FOREIGN KEY([idProtocoloPregunta]) REFERENCES [MYT_ProtocolosPreguntas] ([id])
ALTER TABLE [MYT_ProtocolosPreguntas_Arbol] WITH CHECK ADD CONSTRAINT [FK_MYT_ProtocolosPreguntas_Arbol_MYT_ProtocolosRespuestas] FOREIGN KEY([idProtocoloRespuesta]) REFERENCES [MYT_ProtocolosRespuestas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [MYT_ProtocolosRespuestas] WITH CHECK ADD CONSTRAINT [FK_MYT_ProtocolosRespuestas_MYT_ProtocolosPreguntas] FOREIGN KEY([idProtocoloPregunta]) REFERENCES [MYT_ProtocolosPreguntas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [PRE_Previsiones] WITH CHECK ADD CONSTRAINT [FK_PRE_Previsiones_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [PRV_Opcion_Objeto_Permiso] WITH CHECK ADD CONSTRAINT [FK_PRV_Opcion_Objeto_Permiso_PRV_Objetos] FOREIGN KEY([idObjeto]) REFERENCES [PRV_Objetos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [PRV_RecepcionFicheros] WITH CHECK ADD CONSTRAINT [FK_PRV_RecepcionFicheros_PRV_RecepcionFicherosTipos] FOREIGN KEY([idRecepcionFicheroTipo]) REFERENCES [PRV_RecepcionFicherosTipos] ([id])
ALTER TABLE [PRV_RecepcionFicheros] WITH CHECK ADD CONSTRAINT [FK_PRV_RecepcionFicheros_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [RALVAVEL_Conceptos_Ejercicio] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Conceptos_Ejercicio_RALVAVEL_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [RALVAVEL_Conceptos] ([id])
ALTER TABLE [RALVAVEL_Conceptos_Ejercicio] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Conceptos_Ejercicio_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [RALVAVEL_ConfiguracionEnteAEAT] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_ConfiguracionEnteAEAT_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [RALVAVEL_LiquidacionesTributarias] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_LiquidacionesTributarias_RALVAVEL_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [RALVAVEL_Conceptos] ([id])
ALTER TABLE [RALVAVEL_LiquidacionesTributarias] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_LiquidacionesTributarias_GEN_EjerciciosActivos_Empresa] FOREIGN KEY([idEjercicio]) REFERENCES [GEN_EjerciciosActivos_Empresa] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_CTA_Mayor] FOREIGN KEY([idMayor_CuentaContable]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_CTA_Mayor1] FOREIGN KEY([idMayor_CuentaContraPartida]) REFERENCES [CTA_Mayor] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Ventas]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_CTA_PredefinidosCabeceras1] FOREIGN KEY([idPredefinidoCabecera_Cobros]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [RALVAVEL_Socios] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_RALVAVEL_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [RALVAVEL_Conceptos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [RALVAVEL_Socios_Bolsa] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [RALVAVEL_Socios_Bolsa] WITH CHECK ADD CONSTRAINT [FK_RALVAVEL_Socios_Bolsa_RALVAVEL_Socios] FOREIGN KEY([idSocio]) REFERENCES [RALVAVEL_Socios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_InventarioCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioCabecera_TMP_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [SGA_InventarioCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioCabecera_TMP_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [SGA_InventarioCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioCabecera_TMP_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [SGA_InventarioCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioCabecera_TMP_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_SGA_InventarioCabecera_TMP] FOREIGN KEY([idInventarioCabeceraTMP]) REFERENCES [SGA_InventarioCabecera_TMP] ([id])
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_MAE_Embalajes1] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [SGA_InventarioLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_InventarioLineas_TMP_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_MovimientosAlmacenCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Delegaciones] FOREIGN KEY([idDelegacion_Origen]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [SGA_MovimientosAlmacenCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Almacenes] FOREIGN KEY([idAlmacen_Origen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [SGA_MovimientosAlmacenCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Delegaciones_1] FOREIGN KEY([idDelegacion_Destino]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [SGA_MovimientosAlmacenCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Almacenes_1] FOREIGN KEY([idAlmacen_Destino]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [SGA_MovimientosAlmacenCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenCabecera_TMP_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [SGA_MovimientosAlmacenCabecera_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenCabecera_TMP_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_SGA_MovimientosAlmacenCabecera_TMP] FOREIGN KEY([idMovimientoAlmacenCabeceraTMP]) REFERENCES [SGA_MovimientosAlmacenCabecera_TMP] ([id]) ON DELETE CASCADE
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_GEN_Almacenes] FOREIGN KEY([idAlmacen_Origen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_GEN_Almacenes_1] FOREIGN KEY([idAlmacen_Destino]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Ubicaciones] FOREIGN KEY([idUbicacion_Origen]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Ubicaciones_1] FOREIGN KEY([idUbicacion_Destino]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [SGA_MovimientosAlmacenLineas_TMP] WITH CHECK ADD CONSTRAINT [FK_SGA_MovimientosAlmacenLineas_TMP_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_Soportes] WITH CHECK ADD CONSTRAINT [FK_SGA_Soportes_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [SGA_Soportes] WITH CHECK ADD CONSTRAINT [FK_SGA_Soportes_MAE_UbicacionesPerfiles] FOREIGN KEY([idUbicacionPerfil]) REFERENCES [MAE_UbicacionesPerfiles] ([id])
ALTER TABLE [SGA_Soportes] WITH CHECK ADD CONSTRAINT [FK_SGA_Soportes_SGA_SoportesCabecera] FOREIGN KEY([tipoSoporte]) REFERENCES [SGA_SoportesCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_UnidadesLogisticasCabecera] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [SGA_UnidadesLogisticasCabecera] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_SGA_Soportes] FOREIGN KEY([idSoporte]) REFERENCES [SGA_Soportes] ([id])
ALTER TABLE [SGA_UnidadesLogisticasCabecera] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasCabecera_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_UnidadesLogisticasHistorico] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_SGA_UnidadesLogisticasCabecera] FOREIGN KEY([idUnidadLogisticaCabecera]) REFERENCES [SGA_UnidadesLogisticasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [SGA_UnidadesLogisticasHistorico] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_SGA_UnidadesLogisticasLineas] FOREIGN KEY([idUnidadLogisticaLinea]) REFERENCES [SGA_UnidadesLogisticasLineas] ([id])
ALTER TABLE [SGA_UnidadesLogisticasHistorico] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [SGA_UnidadesLogisticasHistorico] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_MAE_Ubicaciones] FOREIGN KEY([idUbicacionOrigen]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [SGA_UnidadesLogisticasHistorico] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_MAE_Ubicaciones_1] FOREIGN KEY([idUbicacionDestino]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [SGA_UnidadesLogisticasHistorico] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasHistorico_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SGA_UnidadesLogisticasLineas] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_SGA_UnidadesLogisticasCabecera] FOREIGN KEY([idUnidadLogisticaCabecera]) REFERENCES [SGA_UnidadesLogisticasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [SGA_UnidadesLogisticasLineas] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [SGA_UnidadesLogisticasLineas] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [SGA_UnidadesLogisticasLineas] WITH CHECK ADD CONSTRAINT [FK_SGA_UnidadesLogisticasLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SNC_SincronizacionForzar] WITH CHECK ADD CONSTRAINT [FK_SNC_SincronizacionForzar_PRV_Productos] FOREIGN KEY([idProducto]) REFERENCES [PRV_Productos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SNC_SincronizacionHistorico] WITH CHECK ADD CONSTRAINT [FK_SNC_SincronizacionHistorico_PRV_Productos] FOREIGN KEY([idProducto]) REFERENCES [PRV_Productos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SNC_SincronizacionRegistros] WITH CHECK ADD CONSTRAINT [FK_SNC_SincronizacionRegistros_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id]) ON DELETE CASCADE
ALTER TABLE [SNC_SincronizacionRegistros] WITH CHECK ADD CONSTRAINT [FK_SNC_SincronizacionRegistros_PRV_Productos] FOREIGN KEY([idProducto]) REFERENCES [PRV_Productos] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SNC_SincronizacionSeguimiento] WITH CHECK ADD CONSTRAINT [FK_SNC_SincronizacionSeguimiento_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES [GEN_Terminales] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [SRV_Relacion_ClienteProveedor] WITH CHECK ADD CONSTRAINT [FK_SRV_Relacion_ClienteProveedor_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [SRV_Relacion_ClienteProveedor] WITH CHECK ADD CONSTRAINT [FK_SRV_Relacion_ClienteProveedor_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES [MAE_Proveedores] ([id])
ALTER TABLE [SRV_Relacion_ClienteProveedor] WITH CHECK ADD CONSTRAINT [FK_SRV_Relacion_ClienteProveedor_MAE_PieImpresiones] FOREIGN KEY([idPieImpresion]) REFERENCES [MAE_PieImpresiones] ([id])
ALTER TABLE [SRV_Relacion_ClienteProveedor] WITH CHECK ADD CONSTRAINT [FK_SRV_Relacion_ClienteProveedor_MAE_AgrupacionesArticulosCabeceras] FOREIGN KEY([idAgrupacionArticuloCabecera]) REFERENCES [MAE_AgrupacionesArticulosCabeceras] ([id])
ALTER TABLE [SRV_Relacion_ClienteProveedor] WITH CHECK ADD CONSTRAINT [FK_SRV_Relacion_ClienteProveedor_MAE_AgrupacionesArticulosLineas] FOREIGN KEY([idAgrupacionArticuloLinea]) REFERENCES [MAE_AgrupacionesArticulosLineas] ([id])
ALTER TABLE [SRV_Relacion_ClienteProveedor] WITH CHECK ADD CONSTRAINT [FK_SRV_Relacion_ClienteProveedor_MAE_NomenclaturasPrecios] FOREIGN KEY([modoImpresion_idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [USR_Accesos] WITH CHECK ADD CONSTRAINT [FK_USR_Accesos_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [USR_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_USR_Trazabilidad_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [USR_Usuarios] WITH CHECK ADD CONSTRAINT [FK_USR_Usuarios_USR_Perfiles] FOREIGN KEY([idPerfil]) REFERENCES [USR_Perfiles] ([id])
ALTER TABLE [USR_Usuarios] WITH CHECK ADD CONSTRAINT [FK_USR_Usuarios_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [USR_Usuarios_Perfiles_Permisos] WITH CHECK ADD CONSTRAINT [FK_USR_Usuarios_Perfiles_Permisos_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [USR_Usuarios_Perfiles_Permisos] WITH CHECK ADD CONSTRAINT [FK_USR_Usuarios_Perfiles_Permisos_USR_Perfiles] FOREIGN KEY([idPerfil]) REFERENCES [USR_Perfiles] ([id])
ALTER TABLE [USR_Usuarios_Perfiles_Permisos] WITH CHECK ADD CONSTRAINT [FK_USR_Usuarios_Perfiles_Permisos_PRV_Opcion_Objeto_Permiso] FOREIGN KEY([idOpciones_Objetos_Permisos]) REFERENCES [PRV_Opcion_Objeto_Permiso] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_SRV_Relacion_ClienteProveedor] FOREIGN KEY([idRelacionClienteProveedor]) REFERENCES [SRV_Relacion_ClienteProveedor] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_3] FOREIGN KEY([idVendedor_Cobrador]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_4] FOREIGN KEY([idVendedor_CobradorHabitual]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_MAE_Vendedores_5] FOREIGN KEY([idVendedor_Autoventa]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Albaran]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Servicios]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [VTA_AlbaranesCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_Adjuntos] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Adjuntos_VTA_AlbaranCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [GEN_Poblaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_HRM_Agencias] FOREIGN KEY([idAgencia]) REFERENCES [HRM_Agencias] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_GEN_Paises] FOREIGN KEY([idPais_Origen]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_GEN_Paises_1] FOREIGN KEY([idPais_Destino]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_HRM_AlbaranPerfil_Cabecera] FOREIGN KEY([idAlbaranPerfilCabecera]) REFERENCES [HRM_AlbaranPerfil_Cabecera] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_MAE_TiposTransportes] FOREIGN KEY([idTipoTransporte_Cliente]) REFERENCES [MAE_TiposTransportes] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_SGA_Soportes] FOREIGN KEY([idSoporte]) REFERENCES [SGA_Soportes] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_HRM_TarifasLineas] FOREIGN KEY([idTarifaLinea_Cliente]) REFERENCES [HRM_TarifasLineas] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_MAE_TiposTransportes_1] FOREIGN KEY([idTipoTransporte_Agencia]) REFERENCES [MAE_TiposTransportes] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_HRM_TarifasLineas_1] FOREIGN KEY([idTarifaLinea_Agencia]) REFERENCES [HRM_TarifasLineas] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_SGA_SoportesCabecera] FOREIGN KEY([idTipoSoporte]) REFERENCES [SGA_SoportesCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_SGA_Soportes] FOREIGN KEY([idSoporte]) REFERENCES [SGA_Soportes] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_HRM_TarifasLineas] FOREIGN KEY([idTarifaLinea_Cliente]) REFERENCES [HRM_TarifasLineas] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_HRM_TarifasLineas_1] FOREIGN KEY([idTarifaLinea_Agencia]) REFERENCES [HRM_TarifasLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Bolsa_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_DatosViaje_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_DatosViaje_MAE_Vehiculos] FOREIGN KEY([idVehiculo]) REFERENCES [MAE_Vehiculos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_AlbaranesCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES [GEN_TiposCompraVenta] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesFacturasLineas_PTA] FOREIGN KEY([idAlbaranFacturaLinea_PromocionesTarifasAsociadas]) REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea]) REFERENCES [VTA_PedidosLineas] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin]) REFERENCES [MAE_ArticulosComodin] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea_Padre]) REFERENCES [VTA_AlbaranesFacturasLineas] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesFacturasLineas_Comentarios] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Comentarios_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea]) REFERENCES [VTA_AlbaranesFacturasLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea]) REFERENCES [VTA_AlbaranesFacturasLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes_VTA_AlbaranesFacturasLineas_TarifasPromociones] FOREIGN KEY([idAlbaranFacturaLineaTarifaPromocion]) REFERENCES [VTA_AlbaranesFacturasLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Trazabilidad_MAE_Articulos_Trazabilidad] FOREIGN KEY([idArticulo_Trazabilidad]) REFERENCES [MAE_Articulos_Trazabilidad] ([id])
ALTER TABLE [VTA_AlbaranesFacturasLineas_Trazabilidad] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesFacturasLineas_Trazabilidad_VTA_AlbaranesFacturasLineas] FOREIGN KEY([idAlbaranFacturaLinea]) REFERENCES [VTA_AlbaranesFacturasLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_VTA_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES [VTA_Vencimientos] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Cobro]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_CTA_PredefinidosCabeceras1] FOREIGN KEY([idPredefinidoCabecera_Negociacion]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_Cobros] WITH CHECK ADD CONSTRAINT [FK_VTA_Cobros_VTA_RemesasLinea] FOREIGN KEY([idRemesaLinea]) REFERENCES [VTA_RemesasLinea] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosAlbaranes_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
ALTER TABLE [VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosAlbaranes_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosAlbaranes_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES [MAE_TiposPagos] ([id])
ALTER TABLE [VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosAlbaranes_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosAlbaranes_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [VTA_CobrosAlbaranes] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosAlbaranes_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Cobro]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_CobrosRecargosIntereses] WITH CHECK ADD CONSTRAINT [FK_VTA_CobrosRecargosIntereses_VTA_RemesasLinea] FOREIGN KEY([idRemesaLinea]) REFERENCES [VTA_RemesasLinea] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_DevolucionesCobros] WITH CHECK ADD CONSTRAINT [FK_VTA_DevolucionesCobros_VTA_Cobros] FOREIGN KEY([idCobro]) REFERENCES [VTA_Cobros] ([id])
ALTER TABLE [VTA_DevolucionesCobros] WITH CHECK ADD CONSTRAINT [FK_VTA_DevolucionesCobros_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [VTA_DevolucionesCobros] WITH CHECK ADD CONSTRAINT [FK_VTA_DevolucionesCobros_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
ALTER TABLE [VTA_DevolucionesCobros] WITH CHECK ADD CONSTRAINT [FK_VTA_DevolucionesCobros_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_DevolucionCobro]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_DevolucionesCobros] WITH CHECK ADD CONSTRAINT [FK_VTA_DevolucionesCobros_PRV_RecepcionFicheros] FOREIGN KEY([idRecepcionFichero]) REFERENCES [PRV_RecepcionFicheros] ([id])
ALTER TABLE [VTA_DevolucionesCobros] WITH CHECK ADD CONSTRAINT [FK_VTA_DevolucionesCobros_VTA_SEPA_TiposDevoluciones] FOREIGN KEY([idSEPA_TipoDevolucion]) REFERENCES [VTA_SEPA_TiposDevoluciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_RALVAVEL_Socios] FOREIGN KEY([idSocio]) REFERENCES [RALVAVEL_Socios] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES [MAE_FormasPago] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_RALVAVEL_LiquidacionesTributarias] FOREIGN KEY([idLiquidacionTributaria]) REFERENCES [RALVAVEL_LiquidacionesTributarias] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Vendedores_3] FOREIGN KEY([idVendedor_Cobrador]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Vendedores_4] FOREIGN KEY([idVendedor_CobradorHabitual]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_MAE_Vendedores_5] FOREIGN KEY([idVendedor_Autoventa]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_FacturasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Anexos_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Anexos_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES [GEN_Paises] ([id])
ALTER TABLE [VTA_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Anexos_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES [GEN_Provincias] ([id])
ALTER TABLE [VTA_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Anexos_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES [GEN_Municipios] ([id])
ALTER TABLE [VTA_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Anexos_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES [GEN_Poblaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_FacturasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [VTA_FacturasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Bolsa_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_FacturasCabecera_DatosViaje] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_DatosViaje_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Resumen_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
ALTER TABLE [VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Resumen_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
ALTER TABLE [VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Resumen_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES [GEN_RetencionesTipos] ([id])
ALTER TABLE [VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_FacturasCabecera_Resumen_GEN_Retenciones] FOREIGN KEY([idRetencion]) REFERENCES [GEN_Retenciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_Ficheros_ProvidenciaApremio_AEAT] WITH CHECK ADD CONSTRAINT [FK_VTA_Ficheros_ProvidenciaApremio_AEAT_VTA_RemesasLinea] FOREIGN KEY([idRemesaLinea]) REFERENCES [VTA_RemesasLinea] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_SRV_Relacion_ClienteProveedor] FOREIGN KEY([idRelacionClienteProveedor]) REFERENCES [SRV_Relacion_ClienteProveedor] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_MAE_Vendedores_1] FOREIGN KEY([idVendedor_PreventaHabitual]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_MAE_Vendedores_2] FOREIGN KEY([idVendedor_Repartidor]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Pedido]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_2] FOREIGN KEY([idPredefinidoCabecera_Cancelacion]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_CTA_PredefinidosCabeceras_3] FOREIGN KEY([idPredefinidoCabecera_Anulacion]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_PedidosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES [CTA_ClavesAnaliticas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosCabecera_Anexos] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_Anexos_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera]) REFERENCES [VTA_PedidosCabecera] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [VTA_PedidosCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_Bolsa_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera]) REFERENCES [VTA_PedidosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera]) REFERENCES [VTA_PedidosCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_PedidosCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_PedidosCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera]) REFERENCES [VTA_PedidosCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES [GEN_TiposCompraVenta] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin]) REFERENCES [MAE_ArticulosComodin] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea_Padre]) REFERENCES [VTA_PedidosLineas] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PedidosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosLineas_Comentarios] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_Comentarios_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea]) REFERENCES [VTA_PedidosLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_TarifasPromociones_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea]) REFERENCES [VTA_PedidosLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_PedidosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [VTA_PedidosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [VTA_PedidosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_TarifasPromociones_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PedidosLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_TarifasPromociones_Condicionantes_VTA_PedidosLineas_TarifasPromociones] FOREIGN KEY([idPedidoLineaTarifaPromocion]) REFERENCES [VTA_PedidosLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_GEN_Monedas] FOREIGN KEY([idMoneda]) REFERENCES [GEN_Monedas] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES [GEN_ImpuestosCabecera] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES [MAE_Empleados] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_MAE_Vendedores] FOREIGN KEY([idVendedor_Preventa]) REFERENCES [MAE_Vendedores] ([id])
ALTER TABLE [VTA_PresupuestosCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_VTA_PedidosCabecera] FOREIGN KEY([idPedidoCabecera]) REFERENCES [VTA_PedidosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES [USR_Usuarios] ([id])
ALTER TABLE [VTA_PresupuestosCabecera_Bolsa] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_Bolsa_VTA_PresupuestosCabecera] FOREIGN KEY([idPresupuestoCabecera]) REFERENCES [VTA_PresupuestosCabecera] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_Resumen_VTA_PresupuestosCabecera] FOREIGN KEY([idPresupuestoCabecera]) REFERENCES [VTA_PresupuestosCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_PresupuestosCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_PresupuestosCabecera_Resumen] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea]) REFERENCES [GEN_ImpuestosLineas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_VTA_PresupuestosCabecera] FOREIGN KEY([idPresupuestoCabecera]) REFERENCES [VTA_PresupuestosCabecera] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_ArticulosComodin] FOREIGN KEY([idArticuloComodin]) REFERENCES [MAE_ArticulosComodin] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_GEN_Almacenes] FOREIGN KEY([idAlmacen]) REFERENCES [GEN_Almacenes] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_Ubicaciones] FOREIGN KEY([idUbicacion]) REFERENCES [MAE_Ubicaciones] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_Embalajes] FOREIGN KEY([idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_Embalajes_2] FOREIGN KEY([segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo]) REFERENCES [GEN_ImpuestosTipos] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_VTA_PresupuestosLineas] FOREIGN KEY([idPresupuestoLinea_Padre]) REFERENCES [VTA_PresupuestosLineas] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_Embalajes_3] FOREIGN KEY([embalajePrincipalDelArticulo_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_MAE_Embalajes_4] FOREIGN KEY([embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
ALTER TABLE [VTA_PresupuestosLineas] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_GEN_TiposCompraVenta] FOREIGN KEY([idTipoCompraVenta]) REFERENCES [GEN_TiposCompraVenta] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosLineas_Comentarios] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_Comentarios_VTA_PresupuestosLineas] FOREIGN KEY([idPresupuestoLinea]) REFERENCES [VTA_PresupuestosLineas] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_TarifasPromociones_VTA_PresupuestosLineas] FOREIGN KEY([idPresupuestoLinea]) REFERENCES [VTA_PresupuestosLineas] ([id]) ON DELETE CASCADE
ALTER TABLE [VTA_PresupuestosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_TarifasPromociones_MAE_NomenclaturasPrecios] FOREIGN KEY([idNomenclaturaPrecio]) REFERENCES [MAE_NomenclaturasPrecios] ([id])
ALTER TABLE [VTA_PresupuestosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_TarifasPromociones_MAE_Articulos] FOREIGN KEY([AB_idArticulo]) REFERENCES [MAE_Articulos] ([id])
ALTER TABLE [VTA_PresupuestosLineas_TarifasPromociones] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_TarifasPromociones_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje]) REFERENCES [MAE_Embalajes] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_PresupuestosLineas_TarifasPromociones_Condicionantes] WITH CHECK ADD CONSTRAINT [FK_VTA_PresupuestosLineas_TarifasPromociones_Condicionantes_VTA_PresupuestosLineas_TarifasPromociones] FOREIGN KEY([idPresupuestoLineaTarifaPromocion]) REFERENCES [VTA_PresupuestosLineas_TarifasPromociones] ([id]) ON DELETE CASCADE
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_RemesasAcumulados] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasAcumulados_MAE_CuentasBancariasSEPA_Cobros] FOREIGN KEY([idCuentaBancariaSEPA_Cobro]) REFERENCES [MAE_CuentasBancariasSEPA_Cobros] ([id])
ALTER TABLE [VTA_RemesasAcumulados] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasAcumulados_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES [MAE_Clientes] ([id])
ALTER TABLE [VTA_RemesasAcumulados] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasAcumulados_RALVAVEL_Socios] FOREIGN KEY([idSocio]) REFERENCES [RALVAVEL_Socios] ([id])
ALTER TABLE [VTA_RemesasAcumulados] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasAcumulados_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Remesa]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_CTA_PredefinidosCabeceras1] FOREIGN KEY([idPredefinidoCabecera_Negociacion]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_CTA_PredefinidosCabeceras2] FOREIGN KEY([idPredefinidoCabecera_CobroManual]) REFERENCES [CTA_PredefinidosCabeceras] ([id])
ALTER TABLE [VTA_RemesasCabecera] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_PRV_RecepcionFicheros] FOREIGN KEY([idRecepcionFichero]) REFERENCES [PRV_RecepcionFicheros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_RemesasCabecera_TipoCapturaDocumento] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_TipoCapturaDocumento_VTA_RemesasCabecera] FOREIGN KEY([idRemesaCabecera]) REFERENCES [VTA_RemesasCabecera] ([id])
ALTER TABLE [VTA_RemesasCabecera_TipoCapturaDocumento] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasCabecera_TipoCapturaDocumento_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES [GEN_Delegaciones] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasLinea_VTA_RemesasCabecera] FOREIGN KEY([idRemesaCabecera]) REFERENCES [VTA_RemesasCabecera] ([id])
ALTER TABLE [VTA_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasLinea_VTA_RemesasAcumulados] FOREIGN KEY([idRemesaAcumulado]) REFERENCES [VTA_RemesasAcumulados] ([id])
ALTER TABLE [VTA_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasLinea_VTA_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES [VTA_Vencimientos] ([id])
ALTER TABLE [VTA_RemesasLinea] WITH CHECK ADD CONSTRAINT [FK_VTA_RemesasLinea_MAE_CuentasBancariasSEPA_Cobros] FOREIGN KEY([idCuentaBancariaSEPA_Cobro]) REFERENCES [MAE_CuentasBancariasSEPA_Cobros] ([id])
SIGUIENTELINEAPARAEJECUCION
ALTER TABLE [VTA_Vencimientos] WITH CHECK ADD CONSTRAINT [FK_VTA_Vencimientos_VTA_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES [VTA_FacturasCabecera] ([id])
ALTER TABLE [VTA_Vencimientos] WITH CHECK ADD CONSTRAINT [FK_VTA_Vencimientos_RALVAVEL_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES [RALVAVEL_Conceptos] ([id])
ALTER TABLE [VTA_Vencimientos] WITH CHECK ADD CONSTRAINT [FK_VTA_Vencimientos_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES [MAE_Tesorerias] ([id])
ALTER TABLE [VTA_Vencimientos] WITH CHECK ADD CONSTRAINT [FK_VTA_Vencimientos_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES [MAE_Vendedores] ([id])
SIGUIENTELINEAPARAEJECUCION
