/*
 * Holds one SQL Server update script as static data, with its version in two forms and an integer
 * kind flag. The script repeats one pattern seven times, once for each of seven COM_ parent
 * tables. First it creates a "_Bolsa" table that links a user to a parent row, if that table is
 * missing. Then it registers a matching option and its permission rows, if that option is missing.
 * Every step sits behind an existence test, so the script can run again on a database that has
 * some or all of the changes and will add only what is absent.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// No instance state: with an empty constructor and only static fields, callers read the script
    /// and version from the type itself.
    /// </summary>
    class Scripts_Version_1288
    {
        public Scripts_Version_1288()
        {

        }

        public static System.Version G_VRS_VERSION = new Version("1.2.8.8");
        /// <summary>
        /// 1288 is the four parts of G_VRS_VERSION written as digits; the two are separate literals
        /// and must be changed together.
        /// </summary>
        public static long G_LNG_VERSION = 1288;
        /// <summary>
        /// Set to 0, the same value the 1287 script class uses.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each table block runs only when INFORMATION_SCHEMA.TABLES lacks the name, with no schema
        /// filter, so its two foreign keys are added only together with a newly created, empty
        /// table. Both keys cascade deletes, so removing a user or the parent row also removes the
        /// linked rows here. The only key is the identity id, so a user and parent pair may appear
        /// in several rows. Each option block tests PRV_Opciones alone but writes
        /// PRV_OpcionesDetalle first, then PRV_Opciones, then four permission rows (idPermiso 1, 3,
        /// 4, 7) whose parent option is the same name without _BOLSA.
        /// </summary>
        public static String G_STR_SCRIPT = " IF not exists " +
         " (  SELECT " +
        " * " +
        " FROM INFORMATION_SCHEMA.TABLES " +
        " WHERE TABLE_NAME = 'COM_FacturasCabecera_Bolsa' " +
        " ) " +
        " BEGIN " +
        " CREATE TABLE[dbo].[COM_FacturasCabecera_Bolsa] " +
        "( " +
        " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
        " [idUsuario] [bigint] NOT NULL, " +
        " [idFacturaCabecera] [bigint] NOT NULL, " +
                " CONSTRAINT[PK_COM_FacturasCabecera_Bolsa] PRIMARY KEY CLUSTERED " +
        " ( " +
        " [id] ASC " +
        " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
         " ) ON[PRIMARY] " +
         " ALTER TABLE[dbo].[COM_FacturasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Bolsa_COM_FacturasCabecera] FOREIGN KEY([idFacturaCabecera]) REFERENCES[dbo].[COM_FacturasCabecera] ([id]) " +
         " ON DELETE CASCADE " +
         " ALTER TABLE[dbo].[COM_FacturasCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Bolsa_COM_FacturasCabecera] " +
         " ALTER TABLE[dbo].[COM_FacturasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_FacturasCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
         " ON DELETE CASCADE " +
         " ALTER TABLE[dbo].[COM_FacturasCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_FacturasCabecera_Bolsa_USR_Usuarios] " +
         " END " + 
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_FACTURACABECERA_AUX_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_FACTURACABECERA_AUX_BOLSA','Bolsa de facturas de compra','Bolsa de facturas de compra','Bolsa de facturas de compra','Bolsa de facturas de compra', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_FACTURACABECERA_AUX_BOLSA','CalraVo','Bolsa de facturas de compra',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',1, NULL,'COM_FACTURACABECERA_AUX',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',3, NULL,'COM_FACTURACABECERA_AUX',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',4, NULL,'COM_FACTURACABECERA_AUX',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_FACTURACABECERA_AUX_BOLSA',7, NULL,'COM_FACTURACABECERA_AUX',1) END "

+


" IF not exists " +
" (  SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'COM_EntradasMercanciaCabecera_Bolsa' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[COM_EntradasMercanciaCabecera_Bolsa] " +
"( " +
" [id] [bigint] IDENTITY(1,1) NOT NULL, " +
" [idUsuario] [bigint] NOT NULL, " +
" [idEntradaMercanciaCabecera] [bigint] NOT NULL, " +
        " CONSTRAINT[PK_COM_EntradasMercanciaCabecera_Bolsa] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[COM_EntradasMercanciaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_EntradasMercanciaCabecera_Bolsa_COM_EntradasMercanciaCabecera] FOREIGN KEY([idEntradaMercanciaCabecera]) REFERENCES[dbo].[COM_EntradasMercanciaCabecera] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_EntradasMercanciaCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_EntradasMercanciaCabecera_Bolsa_COM_EntradasMercanciaCabecera] " +
" ALTER TABLE[dbo].[COM_EntradasMercanciaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_EntradasMercanciaCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_EntradasMercanciaCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_EntradasMercanciaCabecera_Bolsa_USR_Usuarios] " +
" END " + 
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_ENTRADAMERCANCIACABECERA_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA','Bolsa de entradas mercancías','Bolsa de entradas mercancías','Bolsa de entradas mercancías','Bolsa de entradas mercancías', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA','CalraVo','Bolsa de entradas mercancías',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',1, NULL,'COM_ENTRADAMERCANCIACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',3, NULL,'COM_ENTRADAMERCANCIACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',4, NULL,'COM_ENTRADAMERCANCIACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_ENTRADAMERCANCIACABECERA_BOLSA',7, NULL,'COM_ENTRADAMERCANCIACABECERA',1) END "

+


" IF not exists " +
" (  SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'COM_PedidosComprasCabecera_Bolsa' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[COM_PedidosComprasCabecera_Bolsa] " +
"( " +
" [id] [bigint] IDENTITY(1,1) NOT NULL, " +
" [idUsuario] [bigint] NOT NULL, " +
" [idPedidoCompraCabecera] [bigint] NOT NULL, " +
        " CONSTRAINT[PK_COM_PedidosComprasCabecera_Bolsa] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[COM_PedidosComprasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_PedidosComprasCabecera_Bolsa_COM_PedidosComprasCabecera] FOREIGN KEY([idPedidoCompraCabecera]) REFERENCES[dbo].[COM_PedidosComprasCabecera] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_PedidosComprasCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_PedidosComprasCabecera_Bolsa_COM_PedidosComprasCabecera] " +
" ALTER TABLE[dbo].[COM_PedidosComprasCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_PedidosComprasCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_PedidosComprasCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_PedidosComprasCabecera_Bolsa_USR_Usuarios] " +
" END " + 
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PEDIDOCOMPRACABECERA_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA','Bolsa de pedidos de compra','Bolsa de pedidos de compra','Bolsa de pedidos de compra','Bolsa de pedidos de compra', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA','CalraVo','Bolsa de pedidos de compra',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',1, NULL,'COM_PEDIDOCOMPRACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',3, NULL,'COM_PEDIDOCOMPRACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',4, NULL,'COM_PEDIDOCOMPRACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PEDIDOCOMPRACABECERA_BOLSA',7, NULL,'COM_PEDIDOCOMPRACABECERA',1) END "

+


" IF not exists " +
" (  SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'COM_SolicitudesOfertaCabecera_Bolsa' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[COM_SolicitudesOfertaCabecera_Bolsa] " +
"( " +
" [id] [bigint] IDENTITY(1,1) NOT NULL, " +
" [idUsuario] [bigint] NOT NULL, " +
" [idSolicitudOfertaCabecera] [bigint] NOT NULL, " +
        " CONSTRAINT[PK_COM_SolicitudesOfertaCabecera_Bolsa] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[COM_SolicitudesOfertaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_SolicitudesOfertaCabecera_Bolsa_COM_SolicitudesOfertaCabecera] FOREIGN KEY([idSolicitudOfertaCabecera]) REFERENCES[dbo].[COM_SolicitudesOfertaCabecera] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_SolicitudesOfertaCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_SolicitudesOfertaCabecera_Bolsa_COM_SolicitudesOfertaCabecera] " +
" ALTER TABLE[dbo].[COM_SolicitudesOfertaCabecera_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_SolicitudesOfertaCabecera_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_SolicitudesOfertaCabecera_Bolsa] CHECK CONSTRAINT[FK_COM_SolicitudesOfertaCabecera_Bolsa_USR_Usuarios] " +
" END " + 
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_SOLICITUDOFERTACABECERA_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA','Bolsa de solicitudes de oferta','Bolsa de solicitudes de oferta','Bolsa de solicitudes de oferta','Bolsa de solicitudes de oferta', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA','CalraVo','Bolsa de solicitudes de oferta',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',1, NULL,'COM_SOLICITUDOFERTACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',3, NULL,'COM_SOLICITUDOFERTACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',4, NULL,'COM_SOLICITUDOFERTACABECERA',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTACABECERA_BOLSA',7, NULL,'COM_SOLICITUDOFERTACABECERA',1) END "

+


" IF not exists " +
" (  SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'COM_Vencimientos_Bolsa' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[COM_Vencimientos_Bolsa] " +
"( " +
" [id] [bigint] IDENTITY(1,1) NOT NULL, " +
" [idUsuario] [bigint] NOT NULL, " +
" [idVencimiento] [bigint] NOT NULL, " +
        " CONSTRAINT[PK_COM_Vencimientos_Bolsa] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[COM_Vencimientos_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_Vencimientos_Bolsa_COM_Vencimientos] FOREIGN KEY([idVencimiento]) REFERENCES[dbo].[COM_Vencimientos] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_Vencimientos_Bolsa] CHECK CONSTRAINT[FK_COM_Vencimientos_Bolsa_COM_Vencimientos] " +
" ALTER TABLE[dbo].[COM_Vencimientos_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_Vencimientos_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_Vencimientos_Bolsa] CHECK CONSTRAINT[FK_COM_Vencimientos_Bolsa_USR_Usuarios] " +
" END " +
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_VENCIMIENTO_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_VENCIMIENTO_BOLSA','Bolsa de vencimientos','Bolsa de vencimientos','Bolsa de vencimientos','Bolsa de vencimientos', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_VENCIMIENTO_BOLSA','CalraVo','Bolsa de vencimientos',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',1, NULL,'COM_VENCIMIENTO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',3, NULL,'COM_VENCIMIENTO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',4, NULL,'COM_VENCIMIENTO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_VENCIMIENTO_BOLSA',7, NULL,'COM_VENCIMIENTO',1) END "

+


" IF not exists " +
" (  SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'COM_Pagos_Bolsa' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[COM_Pagos_Bolsa] " +
"( " +
" [id] [bigint] IDENTITY(1,1) NOT NULL, " +
" [idUsuario] [bigint] NOT NULL, " +
" [idPago] [bigint] NOT NULL, " +
        " CONSTRAINT[PK_COM_Pagos_Bolsa] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[COM_Pagos_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_Bolsa_COM_Pagos] FOREIGN KEY([idPago]) REFERENCES[dbo].[COM_Pagos] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_Pagos_Bolsa] CHECK CONSTRAINT[FK_COM_Pagos_Bolsa_COM_Pagos] " +
" ALTER TABLE[dbo].[COM_Pagos_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_Pagos_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_Pagos_Bolsa] CHECK CONSTRAINT[FK_COM_Pagos_Bolsa_USR_Usuarios] " +
" END " + 
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_PAGO_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_PAGO_BOLSA','Bolsa de pagos','Bolsa de pagos','Bolsa de pagos','Bolsa de pagos', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_PAGO_BOLSA','CalraVo','Bolsa de pagos',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',1, NULL,'COM_PAGO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',3, NULL,'COM_PAGO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',4, NULL,'COM_PAGO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_PAGO_BOLSA',7, NULL,'COM_PAGO',1) END "

+


" IF not exists " +
" (  SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'COM_DevolucionesPagos_Bolsa' " +
" ) " +
" BEGIN " +
" CREATE TABLE[dbo].[COM_DevolucionesPagos_Bolsa] " +
"( " +
" [id] [bigint] IDENTITY(1,1) NOT NULL, " +
" [idUsuario] [bigint] NOT NULL, " +
" [idDevolucionPago] [bigint] NOT NULL, " +
        " CONSTRAINT[PK_COM_DevolucionesPagos_Bolsa] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[COM_DevolucionesPagos_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_Bolsa_COM_DevolucionesPagos] FOREIGN KEY([idDevolucionPago]) REFERENCES[dbo].[COM_DevolucionesPagos] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_DevolucionesPagos_Bolsa] CHECK CONSTRAINT[FK_COM_DevolucionesPagos_Bolsa_COM_DevolucionesPagos] " +
" ALTER TABLE[dbo].[COM_DevolucionesPagos_Bolsa] WITH CHECK ADD CONSTRAINT[FK_COM_DevolucionesPagos_Bolsa_USR_Usuarios] FOREIGN KEY([idUsuario]) REFERENCES[dbo].[USR_Usuarios] ([id]) " +
" ON DELETE CASCADE " +
" ALTER TABLE[dbo].[COM_DevolucionesPagos_Bolsa] CHECK CONSTRAINT[FK_COM_DevolucionesPagos_Bolsa_USR_Usuarios] " +
" END " +
        

" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_DEVOLUCIONPAGO_BOLSA' ) BEGIN INSERT INTO PRV_OpcionesDetalle  (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_DEVOLUCIONPAGO_BOLSA','Bolsa de devoluciones de pagos','Bolsa de devoluciones de pagos','Bolsa de devoluciones de pagos','Bolsa de devoluciones de pagos', null)  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_DEVOLUCIONPAGO_BOLSA','CalraVo','Bolsa de devoluciones de pagos',0,GETDATE())  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',1, NULL,'COM_DEVOLUCIONPAGO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',3, NULL,'COM_DEVOLUCIONPAGO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',4, NULL,'COM_DEVOLUCIONPAGO',1)  INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_DEVOLUCIONPAGO_BOLSA',7, NULL,'COM_DEVOLUCIONPAGO',1) END ";

    }
}
