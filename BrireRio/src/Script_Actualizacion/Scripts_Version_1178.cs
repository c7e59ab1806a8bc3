
/*
 * Holds the version-1178 update for the database as static data: a version number in two forms, a
 * script type code of 0, and one T-SQL batch in G_STR_SCRIPT. The batch creates six purchase
 * tables, each only if no table of that name exists yet: invoice headers, then invoice
 * attachments, invoice tax summaries and due dates, then payments, then payment returns. This
 * order matters, because each foreign key needs the table it points to to exist already. The batch
 * then registers four menu options with their titles and permission rows, each only if
 * PRV_Opciones does not list that option yet. Every block is guarded, so running the batch again
 * skips work that is already done.
 */
namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The tables the foreign keys point to must exist before the batch runs, or that ALTER TABLE
    /// fails; these are the GEN_, MAE_, CTA_ and RALVAVEL_ tables. Deleting an invoice header also
    /// deletes its attachment and summary rows, but COM_Vencimientos, COM_Pagos and
    /// COM_DevolucionesPagos have no ON DELETE rule, so a header that still has due dates cannot be
    /// deleted. The attachment keys to countries, provinces, municipalities and towns cascade as
    /// well. Invoices get permission ids 1 to 9; the other three options get 1 to 8. An existing
    /// table is never altered.
    /// </summary>
    class Scripts_Version_1178
    {
        //Variable para controlar la versión
        public static System.Version G_VRS_VERSION = new System.Version("1.1.7.8");

        //Variable para controlar la versión, de forma númerica
        public static long G_LNG_VERSION = 1178;

        /// <summary>
        /// Esta variable nos permite tener tres opciones a la hora de actualizar los scripts.
        ///
        /// 0--> G_STR_Scripts_SQL_Estructura, siempre se hace al arrancar el programa--> Estructura de tablas. En entrada, estados,.. 
        ///
        /// 1--> G_STR_Scripts_SQL_Valores-->Datos de configuración, predefinidos,...informes, opciones...
        ///
        /// 2--> G_STR_Scripts_SQL_Datos-->Datos de prueba, no se ejecuta nunca en el cliente.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        ///
        /// Si queremos que se controle versión, G_STR_Scripts_SQL_Valores, se ejecutaran una sola vez , se pone entre "IF VERSION_EJECUCION <> 'G_LNG_VERSION|FIN_SCRIPT'" "FIN_SCRIPT"
        ///
        /// Si queremos que se controle versión, G_STR_Scripts_SQL_Estructura, se ejecutaran una sola vez , se pone entre "IF VERSION_ESTRUCTURA <> 'G_LNG_VERSION|FIN_SCRIPT'" "FIN_SCRIPT"
        ///
        /// Si queremos que la inserción de una opción se realice solo una vez, hay que realizarlo mediante una comprobación: IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'FL_AA_BBBB')
        ///
        /// Si no se realiza esta comprobación, la consulta se ejecutará cada vez que se arranque el programa, Aunque esta controlado el error, si que se consume
        /// tiempo en cada ejecución.
        /// </summary>
        public static string G_STR_SCRIPT= @" IF not exists (
                SELECT *
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'COM_FacturasCabecera'
            )
            BEGIN
            CREATE TABLE [COM_FacturasCabecera](
            [id] [bigint] IDENTITY(1,1) NOT NULL,
            [numeroFactura] [varchar](50) NOT NULL,
            [idEmpresa] [bigint] NOT NULL,
            [idDelegacion][bigint] NOT NULL,
            [idProveedor] [bigint] NOT NULL,
            [idFormaPago] [bigint] NOT NULL,
            [idImpuestoCabecera][bigint] NOT NULL,
            [idEmpleado][bigint] NOT NULL,
            [fecha] [datetime] NOT NULL,
            [fechaIntroduccion] [datetime] NOT NULL,
            [estado] [varchar](1) NOT NULL,
            [importeSinRetencion][decimal](18,2) NOT NULL,
            [importe][decimal](18,2) NOT NULL,
            [autoliquidacion][bit] NULL,
            [descripcion] [varchar](50) NULL,
            [descuentoProntoPago][decimal](18,2) NULL,
            [descuentoProntoPago_Importe][decimal](18,2) NULL,
            [descuentoFinalFactura][decimal](18,2) NULL,
            [descuentoFinalFactura_Importe][decimal](18,2) NULL,
            [idClaveAnalitica][bigint] NULL,
            [idPredefinidoCabecera][bigint] NULL,
            [idPredefinidoCabecera_Abono][bigint] NULL,
            [aplicarRetencion] int NULL,
            [noDeclararModelo190] bit NULL,
            [proveedorArrendamiento] bit NULL,
            [facturaAduana] bit NULL,
            [bienesInversion] bit NULL,
            [gasto] bit NULL,
            [criterioCaja] bit NULL,
            [observaciones][text] NULL,
            [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_COM_FacturasCabecera] PRIMARY KEY CLUSTERED 
            (
            [id] ASC
            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]
            ALTER TABLE [COM_FacturasCabecera]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[GEN_Empresas] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_GEN_Empresas]
            ALTER TABLE [COM_FacturasCabecera]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_GEN_Delegaciones] FOREIGN KEY([idDelegacion]) REFERENCES[GEN_Delegaciones] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_GEN_Delegaciones]
            ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES[MAE_Proveedores] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_MAE_Proveedores]
            ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES[MAE_FormasPago] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_MAE_FormasPago]
            ALTER TABLE [COM_FacturasCabecera] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_GEN_ImpuestosCabecera] FOREIGN KEY([idImpuestoCabecera]) REFERENCES[GEN_ImpuestosCabecera] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_GEN_ImpuestosCabecera]
            ALTER TABLE [COM_FacturasCabecera]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_MAE_Empleados] FOREIGN KEY([idEmpleado]) REFERENCES[MAE_Empleados] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_MAE_Empleados]
            ALTER TABLE [COM_FacturasCabecera]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica]) REFERENCES[CTA_ClavesAnaliticas] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_CTA_ClavesAnaliticas]
            ALTER TABLE [COM_FacturasCabecera]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera]) REFERENCES[CTA_PredefinidosCabeceras] ([id])
            ALTER TABLE [COM_FacturasCabecera] CHECK CONSTRAINT[FK_COM_FacturasCabecera_CTA_PredefinidosCabeceras]
            ALTER TABLE [COM_FacturasCabecera]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_CTA_PredefinidosCabeceras_1] FOREIGN KEY([idPredefinidoCabecera_Abono]) REFERENCES[CTA_PredefinidosCabeceras] ([id])
            ALTER TABLE [COM_FacturasCabecera]  CHECK CONSTRAINT[FK_COM_FacturasCabecera_CTA_PredefinidosCabeceras_1]
            END

            IF not exists (
                SELECT *
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'COM_FacturasCabecera_Anexos'
            )
            BEGIN
            CREATE TABLE [COM_FacturasCabecera_Anexos](
            [id] [bigint] IDENTITY(1,1) NOT NULL,
            [idFacturaCabecera] bigint NOT NULL,
            [empresa] [varchar](200) NULL,
            [direccion] [varchar](500) NULL,
            [idPais] bigint NULL,
            [idProvincia] bigint NULL,
            [idMunicipio] bigint NULL,
            [idPoblacion] bigint NULL, 
            [nif] [varchar](50) NULL,
            [observaciones] varchar(500) NULL,
            [telefono_1] varchar(20) NULL,
            [telefono_2] varchar(20) NULL,
            [fax] varchar(20) NULL, 
             CONSTRAINT[PK_COM_FacturasCabecera_Anexos] PRIMARY KEY CLUSTERED 
            (
            [id] ASC
            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]
            ALTER TABLE [COM_FacturasCabecera_Anexos]  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Anexos_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES[COM_FacturasCabecera] ([id]) ON DELETE CASCADE
            ALTER TABLE [COM_FacturasCabecera_Anexos] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Anexos_COM_FacturasCabecera]
            ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Paises] FOREIGN KEY([idPais]) REFERENCES[GEN_Paises] ([id]) ON DELETE CASCADE
            ALTER TABLE [COM_FacturasCabecera_Anexos] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Paises]
            ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Provincias] FOREIGN KEY([idProvincia]) REFERENCES[GEN_Provincias] ([id]) ON DELETE CASCADE
            ALTER TABLE [COM_FacturasCabecera_Anexos] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Provincias]
            ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Municipios] FOREIGN KEY([idMunicipio]) REFERENCES[GEN_Municipios] ([id]) ON DELETE CASCADE
            ALTER TABLE [COM_FacturasCabecera_Anexos] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Municipios]
            ALTER TABLE [COM_FacturasCabecera_Anexos] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Poblaciones] FOREIGN KEY([idPoblacion]) REFERENCES[GEN_Poblaciones] ([id]) ON DELETE CASCADE
            ALTER TABLE [COM_FacturasCabecera_Anexos] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Anexos_GEN_Poblaciones]
            END

            IF not exists (
                SELECT *
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'COM_FacturasCabecera_Resumen'
            )
            BEGIN
            CREATE TABLE[dbo].[COM_FacturasCabecera_Resumen](
            [id][bigint] IDENTITY(1,1) NOT NULL,
            [idFacturaCabecera] [bigint]NOT NULL,
            [idImpuestoTipo] [bigint]NOT NULL,
            [idImpuestoLinea] [bigint]NOT NULL,
            [bruto] [decimal](18, 2) NOT NULL,
            [descuentoProntoPago_Valor] [decimal](18, 2) NOT NULL,
            [descuentoFinalFactura_Valor] [decimal](18, 2) NULL,
            [baseImponible][decimal](18, 2) NOT NULL,
            [impuesto_Porcentaje] [decimal](18, 2) NOT NULL,
            [impuesto_Valor] [decimal](18, 2) NOT NULL,
            [recargo_Porcentaje] [decimal](18, 2) NOT NULL,
            [recargo_Valor] [decimal](18, 2) NOT NULL,
            [retencion_Porcentaje] [decimal](18, 2) NOT NULL,
            [retencion_Valor] [decimal](18, 2) NOT NULL,
            [total] [decimal](18, 2) NOT NULL,
             CONSTRAINT[PK_COM_FacturasCabecera_Resumen] PRIMARY KEY CLUSTERED 
            (
            [id] ASC
            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]
            ALTER TABLE COM_FacturasCabecera_Resumen  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Resumen_GEN_ImpuestosLineas] FOREIGN KEY([idImpuestoLinea])REFERENCES[dbo].[GEN_ImpuestosLineas] ([id])
            ALTER TABLE COM_FacturasCabecera_Resumen CHECK CONSTRAINT[FK_COM_FacturasCabecera_Resumen_GEN_ImpuestosLineas]
            ALTER TABLE COM_FacturasCabecera_Resumen  WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Resumen_GEN_ImpuestosTipos] FOREIGN KEY([idImpuestoTipo])REFERENCES[dbo].[GEN_ImpuestosTipos] ([id])
            ALTER TABLE COM_FacturasCabecera_Resumen CHECK CONSTRAINT[FK_COM_FacturasCabecera_Resumen_GEN_ImpuestosTipos]
            ALTER TABLE COM_FacturasCabecera_Resumen WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Resumen_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera])REFERENCES[dbo].[COM_FacturasCabecera] ([id])ON DELETE CASCADE
            ALTER TABLE COM_FacturasCabecera_Resumen CHECK CONSTRAINT[FK_COM_FacturasCabecera_Resumen_COM_FacturasCabecera]
            END
                 
            IF not exists (
                SELECT *
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'COM_Vencimientos'
            )
            BEGIN
            CREATE TABLE [COM_Vencimientos](
            [id] [bigint] IDENTITY(1,1) NOT NULL,
            [codigo] [bigint] NOT NULL,
            [observaciones] [varchar](250) NOT NULL,
            [idFacturaCabecera] [bigint] NOT NULL,
            [idConcepto] [bigint] NULL,
            [importe] [decimal](18, 2) NOT NULL,
            [fechaVencimiento] [datetime] NOT NULL,
            [idTesoreria] [bigint] NULL,
            [idVendedor][bigint] NULL,
            [estado] [varchar](1) NOT NULL,
            [fechaBorrado] [datetime] NULL,
             CONSTRAINT[PK_COM_Vencimientos] PRIMARY KEY CLUSTERED 
            (
            [id] ASC
            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]
            ALTER TABLE [COM_Vencimientos] WITH CHECK ADD CONSTRAINT[FK_COM_Vencimientos_RALVAVEL_Conceptos] FOREIGN KEY([idConcepto]) REFERENCES[RALVAVEL_Conceptos] ([id])
            ALTER TABLE [COM_Vencimientos] CHECK CONSTRAINT[FK_COM_Vencimientos_RALVAVEL_Conceptos]
            ALTER TABLE [COM_Vencimientos] WITH CHECK ADD CONSTRAINT[FK_COM_Vencimientos_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES[MAE_Tesorerias] ([id])
            ALTER TABLE [COM_Vencimientos] CHECK CONSTRAINT[FK_COM_Vencimientos_MAE_Tesorerias]
            ALTER TABLE [COM_Vencimientos] WITH CHECK ADD CONSTRAINT[FK_COM_Vencimientos_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES[MAE_Vendedores] ([id])
            ALTER TABLE [COM_Vencimientos] CHECK CONSTRAINT[FK_COM_Vencimientos_MAE_Vendedores]
            ALTER TABLE [COM_Vencimientos] WITH CHECK ADD CONSTRAINT[FK_COM_Vencimientos_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES[COM_FacturasCabecera] ([id])
            ALTER TABLE [COM_Vencimientos] CHECK CONSTRAINT[FK_COM_Vencimientos_COM_FacturasCabecera]
            END

            IF not exists (
                SELECT *
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'COM_Pagos'
            )
            BEGIN
            CREATE TABLE [COM_Pagos](
            [id][bigint] IDENTITY(1,1) NOT NULL,
            [codigo] [bigint]NOT NULL,
            [idVencimiento] [bigint]NOT NULL,
            [fecha] [datetime]NOT NULL,
            [idTesoreria] [bigint]NULL,
            [comision][decimal](18, 2) NULL,
            [correo][decimal](18, 2) NULL,
            [porcentajeComision][decimal](18, 2) NULL,
            [importeComision][decimal](18, 2) NULL,
            [observaciones][varchar](250) NULL,
            [fechaVencimientoTalon][datetime]NULL,
            [efecto][bit]NULL,
            [idVendedor][bigint]NULL,
            [idClaveAnalitica][bigint]NULL,
            [idPredefinidoCabecera_Pago][bigint]NULL,
            [idPredefinidoCabecera_Negociacion][bigint]NULL,
            [importe][decimal](18, 2) NOT NULL,
            [estado][varchar](1) NOT NULL,
            [fechaBorrado] [datetime]NULL,
            [confirmado][datetime]NULL,
             CONSTRAINT[PK_COM_Pagos] PRIMARY KEY CLUSTERED 
            (
            [id] ASC
            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]
            ALTER TABLE COM_Pagos  WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])REFERENCES[dbo].[CTA_ClavesAnaliticas] ([id])
            ALTER TABLE COM_Pagos CHECK CONSTRAINT[FK_COM_Pagos_CTA_ClavesAnaliticas]
            ALTER TABLE COM_Pagos WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_Pago])REFERENCES[dbo].[CTA_PredefinidosCabeceras] ([id])
            ALTER TABLE COM_Pagos CHECK CONSTRAINT[FK_COM_Pagos_CTA_PredefinidosCabeceras]
            ALTER TABLE COM_Pagos WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_CTA_PredefinidosCabeceras1] FOREIGN KEY([idPredefinidoCabecera_Negociacion])REFERENCES[dbo].[CTA_PredefinidosCabeceras] ([id])
            ALTER TABLE COM_Pagos CHECK CONSTRAINT[FK_COM_Pagos_CTA_PredefinidosCabeceras1]
            ALTER TABLE COM_Pagos WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria]) REFERENCES[dbo].[MAE_Tesorerias] ([id])
            ALTER TABLE COM_Pagos CHECK CONSTRAINT[FK_COM_Pagos_MAE_Tesorerias]
            ALTER TABLE COM_Pagos  WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_MAE_Vendedores] FOREIGN KEY([idVendedor]) REFERENCES[dbo].[MAE_Vendedores] ([id])
            ALTER TABLE COM_Pagos CHECK CONSTRAINT[FK_COM_Pagos_MAE_Vendedores]
            ALTER TABLE COM_Pagos  WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_COM_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES[dbo].[COM_Vencimientos] ([id])
            ALTER TABLE COM_Pagos CHECK CONSTRAINT[FK_COM_Pagos_COM_Vencimientos]
            END

            IF not exists (
                SELECT *
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'COM_DevolucionesPagos'
            )
            BEGIN
            CREATE TABLE[dbo].[COM_DevolucionesPagos](
            [id][bigint] IDENTITY(1,1) NOT NULL,
            [codigo] [bigint]NOT NULL,
            [idPago] [bigint]NOT NULL,
            [fecha] [datetime]NOT NULL,
            [idTesoreria] [bigint]NULL,
            [comision][decimal](18, 2) NULL,
            [correo][decimal](18, 2) NULL,
            [porcentajeComision][decimal](18, 2) NULL,
            [importeComision][decimal](18, 2) NULL,
            [observaciones][varchar](250) NULL,
            [idVendedor][bigint]NULL,
            [idClaveAnalitica][bigint]NULL,
            [idPredefinidoCabecera_DevolucionPago][bigint]NOT NULL,
            [importe] [decimal](18, 2) NOT NULL,
            [estado] [varchar](1) NOT NULL,
            [fechaBorrado] [datetime]NULL,
             CONSTRAINT[PK_COM_DevolucionesPagos] PRIMARY KEY CLUSTERED 
            (
            [id] ASC
            )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
            ) ON[PRIMARY]
            ALTER TABLE COM_DevolucionesPagos WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_CTA_ClavesAnaliticas] FOREIGN KEY([idClaveAnalitica])REFERENCES[dbo].[CTA_ClavesAnaliticas] ([id])
            ALTER TABLE COM_DevolucionesPagos 
            CHECK CONSTRAINT[FK_COM_DevolucionesPagos_CTA_ClavesAnaliticas]
            ALTER TABLE COM_DevolucionesPagos WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_CTA_PredefinidosCabeceras] FOREIGN KEY([idPredefinidoCabecera_DevolucionPago])REFERENCES[dbo].[CTA_PredefinidosCabeceras] ([id])
            ALTER TABLE COM_DevolucionesPagos 
            CHECK CONSTRAINT[FK_COM_DevolucionesPagos_CTA_PredefinidosCabeceras]
            ALTER TABLE COM_DevolucionesPagos  WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_MAE_Tesorerias] FOREIGN KEY([idTesoreria])REFERENCES[dbo].[MAE_Tesorerias] ([id])
            ALTER TABLE COM_DevolucionesPagos 
            CHECK CONSTRAINT[FK_COM_DevolucionesPagos_MAE_Tesorerias]
            ALTER TABLE COM_DevolucionesPagos  WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_MAE_Vendedores] FOREIGN KEY([idVendedor])REFERENCES[dbo].[MAE_Vendedores] ([id])
            ALTER TABLE COM_DevolucionesPagos CHECK CONSTRAINT[FK_COM_DevolucionesPagos_MAE_Vendedores]
            ALTER TABLE COM_DevolucionesPagos WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_COM_Pagos] FOREIGN KEY([idPago])REFERENCES[dbo].[COM_Pagos] ([id])
            ALTER TABLE COM_DevolucionesPagos CHECK CONSTRAINT[FK_COM_DevolucionesPagos_COM_Pagos]
            END

            IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_FACTURACABECERA' )
            BEGIN

            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('COM_FACTURACABECERA','Facturas','Factura','Facturas','Factura', NULL)

            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('COM_FACTURACABECERA','CalraVo','Facturas',1,GETDATE()) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',1, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',2, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',3, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',4, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',5, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',6, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',7, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',8, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_FACTURACABECERA',9, NULL,NULL,1) 

            END

            IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_VENCIMIENTO' )
            BEGIN

            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('COM_VENCIMIENTO','Vencimientos','Vencimiento','Vencimientos','Vencimiento', 'codigo,observaciones')

            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('COM_VENCIMIENTO','CalraVo','Vencimientos',1,GETDATE()) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',1, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',2, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',3, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',4, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',5, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',6, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',7, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_VENCIMIENTO',8, NULL,NULL,1) 

            END

            IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PAGO' )
            BEGIN

            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('COM_PAGO','Pagos','Pago','Pagos','Pago', NULL)

            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('COM_PAGO','CalraVo','Pagos',1,GETDATE()) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',1, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',2, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',3, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',4, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',5, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',6, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',7, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_PAGO',8, NULL,NULL,1) 

            END

            IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_DEVOLUCIONPAGO' )
            BEGIN

            INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
            VALUES('COM_DEVOLUCIONPAGO','Devoluciones','Devolución','Devoluciones','Devolución', NULL)

            INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)
            VALUES('COM_DEVOLUCIONPAGO','CalraVo','Devoluciones',1,GETDATE()) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',1, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',2, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',3, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',4, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',5, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',6, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',7, NULL,NULL,1) 

            INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) 
            VALUES('COM_DEVOLUCIONPAGO',8, NULL,NULL,1) 

            END
        ";
    }
}
