using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_General;
using Tests.BrireRio;
using Xunit;

namespace Tests.CalraVo
{
    /// <summary>
    /// CalraVo's purchase documents with lines (requests for quotation, purchase orders) through their data classes,
    /// as their screens' controllers call them, and through their process controllers, on the schema database.
    /// </summary>
    [Collection("BaseDatos")]
    public class DocumentosTests : IDisposable
    {
        // Signed in as the host signs in its user: permissions answer for it, and the changes' trail names it.
        public DocumentosTests()
        {
            BaseDatosEsquema.Conectar();
            Variables.G_MDL_USUARIOVALIDADO_MODELO = new INTERNO_UsuarioValidado_Modelo() { id = Insertar("INSERT INTO USR_Usuarios (nombre, esSuperUsuario) OUTPUT INSERTED.id VALUES ('Usuario', 1)") };
        }

        public void Dispose() { Variables.G_MDL_USUARIOVALIDADO_MODELO = null; }

        private static long Insertar(string _str_SQL)
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<long>(_str_SQL).First();
        }

        // A tax header with its 21 % line for tax type 1 (GEN_ImpuestosLineas), valid from 2026.
        private static long Insertar_Impuestos(string _str_Codigo)
        {
            long lng_id = Insertar("INSERT INTO GEN_ImpuestosCabecera (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('" + _str_Codigo + "', 'IVA " + _str_Codigo + "', 1)");
            Insertar("INSERT INTO GEN_ImpuestosLineas (idImpuestoCabecera, idImpuestoTipo, impuesto, recargo, idEmpresa, fechaDesde) OUTPUT INSERTED.id VALUES (" + lng_id + ", 1, 21, 5.2, 1, '2026-01-01')");
            return lng_id;
        }

        private static object Invocar(object _obj, string _str_Metodo, params object[] _arr_Argumentos)
        {
            return _obj.GetType().GetMethod(_str_Metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(_obj, _arr_Argumentos);
        }

        // The process "copy to the selected suppliers" (P_SolicitudOfertaCabecera_Procesos, opened from the listing with a
        // request selected): the suppliers' listing is loaded, one is ticked and selected, and the copy's worker gives a new
        // request for that supplier, numbered, closed, with the line repriced from the supplier's purchase price list.
        [Fact]
        public void SolicitudesOferta_Copiar_ProveedorSeleccionado()
        {
            long lng_idImpuestoCabecera = Insertar_Impuestos("I-9401");
            Insertar("INSERT INTO GEN_TiposCompraVenta (codigo, descripcion, tipo, opcion) OUTPUT INSERTED.id VALUES ('C94', 'Compra', " + Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo + ", 'C')");
            Insertar("INSERT INTO GEN_EjerciciosActivos_Empresa (idEmpresa, idPerfilFuncionalidad, anioControl, temporadaFechaInicio, temporadaFechaFin) OUTPUT INSERTED.id VALUES (1, 1, '2026', '2026-01-01', '2026-12-31')");
            long lng_idEmbalaje = Insertar("INSERT INTO MAE_Embalajes (codigo, descripcion, embalajeConRelacion) OUTPUT INSERTED.id VALUES ('U94', 'Unidad', 0)");
            long lng_idNomenclatura = Insertar("INSERT INTO MAE_NomenclaturasPrecios (codigo, descripcion) OUTPUT INSERTED.id VALUES ('PC94', 'Precio compra')");
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta, idNomenclaturaPrecio_Compra_PorDefecto) OUTPUT INSERTED.id VALUES ('A9401', 'Articulo solicitado', 1, 1, '2026-01-01', " + lng_idNomenclatura + ")");
            long lng_idArticuloEmbalaje = Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", " + lng_idEmbalaje + ", 1, 1)");
            Insertar("INSERT INTO MAE_Articulos_EmbalajesPrincipal_Precios (idArticulo_Embalaje, idNomenclaturaPrecio, precio) OUTPUT INSERTED.id VALUES (" + lng_idArticuloEmbalaje + ", " + lng_idNomenclatura + ", 4)");
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, nombreComercial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9401', 'Proveedor original', 'Original', 1, 1, " + lng_idImpuestoCabecera + ", 1)");
            long lng_idProveedorCopia = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, nombreComercial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9402', 'Proveedor copia', 'Copia', 1, 1, " + lng_idImpuestoCabecera + ", 1)");

            INTERNO_ValorDevuelto_Modelo mdl_Cabecera = new COM_SolicitudesOfertaCabecera_Datos().Grabar(new COM_SolicitudesOfertaCabecera() { id = -1, numeroDocumento = 9401, descripcion = "Solicitud 9401", idDelegacion = 1, idEmpresa = 1,
                fecha = new DateTime(2026, 7, 1), estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, situacion = 0, idProveedor = lng_idProveedor, idMoneda = 1, idImpuestoCabecera = lng_idImpuestoCabecera,
                total_bruto = 30m, total_descuentoProntoPago = 0m, total_descuentoFinalFactura = 0m, total_baseImponible = 30m, total_impuesto = 6.3m, total_recargo = 0m, total = 36.3m });
            Assert.True(mdl_Cabecera.TodoCorrecto, mdl_Cabecera.Mensaje);
            long lng_idSolicitud = Convert.ToInt64(mdl_Cabecera.Id);
            Assert.True(new COM_SolicitudesOfertaLineas_Datos().Grabar(new COM_SolicitudesOfertaLineas() { id = -1, idSolicitudOfertaCabecera = lng_idSolicitud, idArticulo = lng_idArticulo, numeroLinea = 1, idAlmacen = 1,
                cantidad = 10m, idEmbalaje = lng_idEmbalaje, relacion = 1m, idNomenclaturaPrecio = lng_idNomenclatura, precio = 3m, importe = 30m, idImpuestoTipo = 1,
                embalajePrincipalDelArticulo_idEmbalaje = lng_idEmbalaje, embalajePrincipalDelArticulo_relacion = 1m, embalajePrincipalDelArticulo_precio = 3m }).TodoCorrecto);

            // The screen as Opciones opens it (not shown), its initial load, the suppliers' listing, the ticked supplier
            // and the row the user leaves selected in the grid of selected suppliers.
            global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos frm = new global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA,
                new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, str_Empresa_Codigo = "E1" }, new DateTime(2026, 7, 15),
                new List<object>() { new INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo() { id = lng_idSolicitud } }, false);
            global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Procesos_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Procesos_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            BackgroundWorker obj_Tarea = new BackgroundWorker() { WorkerReportsProgress = true };
            Invocar(ctl, "TareaAsincrona_CargaInicial_DoWork", obj_Tarea, new DoWorkEventArgs(null));
            Invocar(ctl, "TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork", obj_Tarea, new DoWorkEventArgs(new List<object>() { "", null, false, false, "codigo", true }));
            ctl.Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(new List<long>() { lng_idProveedorCopia }, true);
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)frm.GetType().GetProperty("Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Columns.Add("id", "id");
            dgv.Rows[dgv.Rows.Add(lng_idProveedorCopia)].Selected = true;

            DoWorkEventArgs obj_Copia = new DoWorkEventArgs(null);
            Invocar(ctl, "TareaAsincrona_ProcesoCopia_DoWork", obj_Tarea, obj_Copia);
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)obj_Copia.Result;
            Assert.StartsWith("Satisfactorias: 1" + Environment.NewLine + "Con error: 0", mdl_Resultado.Mensaje);
            long lng_idCopia = Assert.Single((List<long>)mdl_Resultado.Objeto);

            INTERNO_COM_SolicitudesOfertaCabecera_Modelo mdl_Copia = new COM_SolicitudesOfertaCabecera_Datos().Obtener(lng_idCopia);
            Assert.Equal(lng_idProveedorCopia, mdl_Copia.idProveedor);
            Assert.Equal(new DateTime(2026, 7, 15), mdl_Copia.fecha);
            Assert.Equal(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO, mdl_Copia.estado);
            INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo mdl_Linea = Assert.Single(mdl_Copia.SolicitudOfertaLineas);
            Assert.Equal(lng_idArticulo, mdl_Linea.idArticulo);
            Assert.Equal(10m, mdl_Linea.cantidad);
            Assert.Equal(4m, mdl_Linea.precio);
            Assert.Equal(40m, mdl_Linea.importe);
            Assert.Equal(48.4m, mdl_Copia.total);
        }

        // A request's supplier changed on its screen with the lines recalculated (Cambio de proveedor, "recalcular
        // líneas") stores each line with the new supplier's code for its article and shows it in the lines grid; the lines
        // were built while the request still held the old supplier, so they were stored with the old supplier's code, and
        // the grid was emptied and the line came back without a row.
        [Fact]
        public void SolicitudesOferta_CambioProveedor_CodigoDelNuevoProveedor()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_idImpuestoCabecera = Insertar_Impuestos("I-9411");
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta, idNomenclaturaPrecio_Compra_PorDefecto) OUTPUT INSERTED.id VALUES ('A9411', 'Articulo', 1, 1, '2026-01-01', 1)");
            Insertar("INSERT INTO MAE_Articulos_EmbalajesPrincipal_Precios (idArticulo_Embalaje, idNomenclaturaPrecio, precio) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", 1, 1, 1)") + ", 1, 4)");
            string str_SQL_Proveedor = "INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('{0}', 'Proveedor {0}', 1, 1, " + lng_idImpuestoCabecera + ", 1)";
            long lng_idProveedor = Insertar(string.Format(str_SQL_Proveedor, "P9411"));
            long lng_idProveedorNuevo = Insertar(string.Format(str_SQL_Proveedor, "P9412"));
            string str_SQL_Codigo = "INSERT INTO MAE_Proveedores_CodigosArticuloProveedor (idArticulo, idProveedor, codigoArticuloProveedor) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", {0}, '{1}')";
            long lng_idCodigo = Insertar(string.Format(str_SQL_Codigo, lng_idProveedor, "C-9411"));
            long lng_idCodigoNuevo = Insertar(string.Format(str_SQL_Codigo, lng_idProveedorNuevo, "C-9412"));
            long lng_idSolicitud = Convert.ToInt64(new COM_SolicitudesOfertaCabecera_Datos().Grabar(new COM_SolicitudesOfertaCabecera() { id = -1, numeroDocumento = 9411, descripcion = "Solicitud 9411",
                idDelegacion = 1, idEmpresa = 1, fecha = new DateTime(2026, 7, 2), estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, situacion = 0, idProveedor = lng_idProveedor, idMoneda = 1,
                idImpuestoCabecera = lng_idImpuestoCabecera }).Id);
            INTERNO_ValorDevuelto_Modelo mdl_Linea = new COM_SolicitudesOfertaLineas_Datos().Grabar(new COM_SolicitudesOfertaLineas() { id = -1, idSolicitudOfertaCabecera = lng_idSolicitud, idArticulo = lng_idArticulo, numeroLinea = 1,
                idAlmacen = 1, cantidad = 10m, idEmbalaje = 1, relacion = 1m, idNomenclaturaPrecio = 1, precio = 4m, importe = 40m, idImpuestoTipo = 1, idProveedorCodigoArticuloProveedor = lng_idCodigo,
                embalajePrincipalDelArticulo_idEmbalaje = 1, embalajePrincipalDelArticulo_relacion = 1m, embalajePrincipalDelArticulo_precio = 4m });
            Assert.True(mdl_Linea.TodoCorrecto);

            // The header screen (not shown) with the request and its line in the lines grid, as it loads them.
            global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera frm = new global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 7, 2), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA });
            global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = new COM_SolicitudesOfertaCabecera_Datos().Obtener(lng_idSolicitud);
            Invocar(frm, "CrearColumnas_Listado_SolicitudOfertaLinea");
            ctl.Actualizar_Registro_SolicitudOfertaLinea(Convert.ToInt64(mdl_Linea.Id), Enumerados.G_ENUM_TIPOACCION.Creacion, false);

            ctl.Cambio_Proveedor(lng_idProveedorNuevo, global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS);

            Assert.Equal(lng_idProveedorNuevo, new COM_SolicitudesOfertaCabecera_Datos().Obtener_Modelo_Por_Id(lng_idSolicitud, false, false, false, false, false).idProveedor);
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Equal(new long?[] { lng_idCodigoNuevo }, ctx.Database.SqlQuery<long?>("SELECT idProveedorCodigoArticuloProveedor FROM COM_SolicitudesOfertaLineas WHERE idSolicitudOfertaCabecera = " + lng_idSolicitud).ToArray());
            Assert.Single(((System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas")).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => !r.IsNewRow));
        }

        // The same on a request (as PedidosCompras_CambioFecha_ImpuestoNoActivo_ConservaLineas): a new date, with its lines
        // recalculated, where the line's tax type has no tax for that date, is refused and the request shows its line again.
        [Fact]
        public void SolicitudesOferta_CambioFecha_ImpuestoNoActivo_ConservaLineas()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_idImpuestoCabecera = Insertar_Impuestos("I-9461");
            long lng_idSolicitud = Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id " +
                "VALUES (9461, 'Solicitud 9461', 1, 1, '2026-06-09', '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "', 0, 1, 1, " + lng_idImpuestoCabecera + ")");
            Insertar("INSERT INTO COM_SolicitudesOfertaLineas (idSolicitudOfertaCabecera, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, idImpuestoTipo, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idSolicitud + ", " +
                Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9461', 'Articulo', 1, 1, '2026-01-01')") + ", 1, 1, 10, 1, 1, 1, 10, 100, 1, 1, 1, 10)");
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            // The request opened from its listing: the screen's Load and its first reload.
            global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera frm = new global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 6, 9),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA)) { P_Base_id = lng_idSolicitud, Tag = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA };
            global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Invocar(frm, "P_SolicitudOfertaCabecera_Load", frm, EventArgs.Empty);
            int int_Filas = Filas_Tras_CambioFecha_Rechazado(frm, "Selsaro_FechaSeleccion_Fecha", ctl.RecargarDatos,
                () => ctl.Cambio_Fecha(global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS));
            Assert.Equal(new DateTime(2026, 6, 9), new COM_SolicitudesOfertaCabecera_Datos().Obtener(lng_idSolicitud).fecha);
            Assert.Equal(1, int_Filas);
        }

        // A request line with a second unit in another packaging, as the information centre lists it
        // (Obtener_RegistroListado_Secundario), carries that packaging; only the lines' main packagings were read.
        [Fact]
        public void SolicitudesOferta_ListadoSecundario_EmbalajeRelacional()
        {
            long lng_idEmbalajeRelacional = Insertar("INSERT INTO MAE_Embalajes (codigo, descripcion, embalajeConRelacion) OUTPUT INSERTED.id VALUES ('K9431', 'Kilo', 0)");
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9431', 'Articulo', 1, 1, '2026-01-01')");
            long lng_idSolicitud = Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id " +
                "VALUES (9431, 'Solicitud 9431', 1, 1, '2026-07-04', '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "', 0, 1, 1, 1)");
            long lng_idLinea = Insertar("INSERT INTO COM_SolicitudesOfertaLineas (idSolicitudOfertaCabecera, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, segundaUnidad_idEmbalaje, segundaUnidad_cantidad, " +
                "idNomenclaturaPrecio, precio, embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idSolicitud + ", " +
                lng_idArticulo + ", 1, 1, 2, 1, 1, " + lng_idEmbalajeRelacional + ", 7, 1, 5, 1, 1, 5)");

            object obj_Registro = new COM_SolicitudesOfertaLineas_Datos().Obtener_RegistroListado_Secundario(1, -1, new List<string>(), null, null, lng_idLinea, null);
            INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo mdl_Linea = (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo)Assert.Single((List<object>)obj_Registro);
            Assert.Equal(1L, mdl_Linea.EmbalajePrincipal_Modelo.id);
            Assert.Equal(lng_idEmbalajeRelacional, mdl_Linea.EmbalajeRelacional_Modelo.id);
        }

        // A price typed on a request line whose only tariff row is deactivated, though it names a price nomenclature, is
        // taken as typed: a deactivated row fixes no price. The row's nomenclature blocked typing ('tarifa con precio')
        // whether the row was active or not.
        [Fact]
        public void SolicitudesOferta_Linea_PrecioConTarifaDesactivada()
        {
            global::CalraVo._3_Vistas.P_SolicitudOfertaLinea frm = new global::CalraVo._3_Vistas.P_SolicitudOfertaLinea(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 7, 2),
                new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA },
                new INTERNO_COM_SolicitudesOfertaCabecera_Modelo() { idProveedor = 1, idEmpresa = 1, fecha = new DateTime(2026, 7, 2), MAE_Proveedores = new MAE_Proveedores() },
                new List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo>(), Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, 0);
            global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaLinea_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaLinea_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Add(new Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo() { Id = 1, Desactivado = true, TarifaPromocion_NomenclaturaPrecio_Id = 1 });
            // A refusal shows its message; it is closed here, as the user closes it, and counted.
            int int_Mensajes = 0;
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer() { Interval = 100 };
            tmr.Tick += (o, a) => { foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != frm).ToList()) { int_Mensajes++; f.Close(); } };
            tmr.Start();
            System.Windows.Forms.KeyPressEventArgs obj_Tecla = new System.Windows.Forms.KeyPressEventArgs('5');
            Invocar(frm, "ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_KeyPress", null, obj_Tecla);
            Assert.False(obj_Tecla.Handled);
            Assert.Equal(0, int_Mensajes);

            // The same row active fixes the price from its nomenclature: typing is refused with its message.
            ctl.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado[0].Desactivado = false;
            obj_Tecla = new System.Windows.Forms.KeyPressEventArgs('5');
            Invocar(frm, "ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_KeyPress", null, obj_Tecla);
            tmr.Stop();
            Assert.True(obj_Tecla.Handled);
            Assert.Equal(1, int_Mensajes);
        }

        // A purchase order saved as its screens save it (header; a line; the tax summary and totals the header
        // screen computes from its lines and saves) is read back by the header screen with its line, summary and totals.
        [Fact]
        public void PedidosCompras_Cabecera_Linea_Impuestos_Totales()
        {
            long lng_idImpuestoCabecera = Insertar_Impuestos("I-9301");
            COM_PedidosComprasCabecera_Datos obj_Datos = new COM_PedidosComprasCabecera_Datos();
            INTERNO_ValorDevuelto_Modelo mdl_Cabecera = obj_Datos.Grabar(new COM_PedidosComprasCabecera() { id = -1, numeroDocumento = 9301, descripcion = "Pedido 9301", idDelegacion = 1, idEmpresa = 1,
                fecha = new DateTime(2026, 6, 1), estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, situacion = 0, idProveedor = 1, idMoneda = 1, idImpuestoCabecera = lng_idImpuestoCabecera });
            Assert.True(mdl_Cabecera.TodoCorrecto, mdl_Cabecera.Mensaje);
            long lng_idCabecera = Convert.ToInt64(mdl_Cabecera.Id);
            INTERNO_ValorDevuelto_Modelo mdl_Linea = new COM_PedidosComprasLineas_Datos().Grabar(new COM_PedidosComprasLineas() { id = -1, idPedidoCompraCabecera = lng_idCabecera, idTipoCompraVenta = 1, idArticulo = 1,
                numeroLinea = 1, idAlmacen = 1, cantidad = 8m, idEmbalaje = 1, relacion = 1m, idNomenclaturaPrecio = 1, precio = 12.5m, importe = 100m, idImpuestoTipo = 1,
                embalajePrincipalDelArticulo_idEmbalaje = 1, embalajePrincipalDelArticulo_relacion = 1m, embalajePrincipalDelArticulo_precio = 12.5m });
            Assert.True(mdl_Linea.TodoCorrecto, mdl_Linea.Mensaje);

            // The header screen's tax step (P_PedidoCompraCabecera_Controladora.ImportesImpuestos): its lines' amounts per
            // tax type under the order's tax header, then Grabar_ImportesImpuestos_Resumen.
            List<INTERNO_VentasCompras_Calculo_Lineas_Modelo> lst_Lineas = new COM_PedidosComprasLineas_Datos().Obtener_PedidoCompraLinea_PorCabecera(lng_idCabecera)
                .Select(m => new INTERNO_VentasCompras_Calculo_Lineas_Modelo { IdArticulo = m.idArticulo, IdArticuloComodin = -1, EsArticuloComodin = false, IdImpuestoTipo = m.idImpuestoTipo, Importe = m.importe ?? 0 }).ToList();
            INTERNO_ValorDevuelto_Modelo mdl_Calculo = new VentasCompras_Impuestos_Calculos((int)Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, 1, new DateTime(2026, 6, 1), 1)
                .Calcular_ImportesImpuestos(Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(lng_idImpuestoCabecera), null, 0m, 0m, null, lst_Lineas, null, false);
            Assert.True(mdl_Calculo.TodoCorrecto, mdl_Calculo.Mensaje);
            INTERNO_ImportesImpuestos_Modelo mdl_Totales = (INTERNO_ImportesImpuestos_Modelo)mdl_Calculo.Objeto_Auxiliar_1;
            Assert.True(new COM_PedidosComprasCabecera_Resumen_Datos().Insertar((List<INTERNO_ImportesImpuestos_Modelo>)mdl_Calculo.Objeto, lng_idCabecera).TodoCorrecto);
            Assert.True(obj_Datos.Actualizar_Totales(lng_idCabecera, mdl_Totales.Bruto, mdl_Totales.DescuentoProntoPago_Calculado, mdl_Totales.DescuentoFacturaFinal_Calculado,
                mdl_Totales.BaseImponible, mdl_Totales.Impuesto_Calculado, mdl_Totales.Recargo_Calculado, mdl_Totales.Total).TodoCorrecto);

            INTERNO_COM_PedidosComprasCabecera_Modelo mdl_Leido = new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera);
            Assert.Equal(9301, mdl_Leido.numeroDocumento);
            INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_LineaLeida = Assert.Single(mdl_Leido.PedidoComprasLineas);
            Assert.Equal(8m, mdl_LineaLeida.cantidad);
            Assert.Equal(100m, mdl_LineaLeida.importe);
            COM_PedidosComprasCabecera_Resumen mdl_Resumen = Assert.Single(mdl_Leido.COM_PedidosComprasCabecera_Resumen);
            Assert.Equal(21m, mdl_Resumen.impuesto_Valor);
            Assert.Equal(100m, mdl_Leido.total_baseImponible);
            Assert.Equal(21m, mdl_Leido.total_impuesto);
            Assert.Equal(121m, mdl_Leido.total);
        }

        // A saved order with a line of 100 under a 21 % tax header and its final discount, and the header screen's
        // controller (the screen not shown) with the order as its save reads it back before any line.
        private global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora Pedido_EnPantalla(int _int_Numero, decimal _dcm_DescuentoFinal, out long _lng_idCabecera, out long _lng_idImpuestoCabecera)
        {
            _lng_idImpuestoCabecera = Insertar_Impuestos("I-" + _int_Numero);
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P" + _int_Numero + "', 'Proveedor " + _int_Numero + "', 1, 1, " + _lng_idImpuestoCabecera + ", 1)");
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A" + _int_Numero + "', 'Articulo', 1, 1, '2026-01-01')");
            _lng_idCabecera = Convert.ToInt64(new COM_PedidosComprasCabecera_Datos().Grabar(new COM_PedidosComprasCabecera() { id = -1, numeroDocumento = _int_Numero, descripcion = "Pedido", idDelegacion = 1,
                idEmpresa = 1, fecha = new DateTime(2026, 6, 9), estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, situacion = 0, idProveedor = lng_idProveedor, idMoneda = 1,
                idImpuestoCabecera = _lng_idImpuestoCabecera, descuentoFinalFactura = _dcm_DescuentoFinal }).Id);
            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 9), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA });
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo = new COM_PedidosComprasCabecera_Datos().Obtener(_lng_idCabecera);
            Assert.True(new COM_PedidosComprasLineas_Datos().Grabar(new COM_PedidosComprasLineas() { id = -1, idPedidoCompraCabecera = _lng_idCabecera, idTipoCompraVenta = 1, idArticulo = lng_idArticulo,
                numeroLinea = 1, idAlmacen = 1, cantidad = 8m, idEmbalaje = 1, relacion = 1m, idNomenclaturaPrecio = 1, precio = 12.5m, importe = 100m, idImpuestoTipo = 1,
                embalajePrincipalDelArticulo_idEmbalaje = 1, embalajePrincipalDelArticulo_relacion = 1m, embalajePrincipalDelArticulo_precio = 12.5m }).TodoCorrecto);
            ctl.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = new COM_PedidosComprasLineas_Datos().Obtener_PedidoCompraLinea_PorCabecera(_lng_idCabecera);
            ctl.g_obj_VentasCompras_Impuestos_Calculos = new VentasCompras_Impuestos_Calculos((int)Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, lng_idProveedor, new DateTime(2026, 6, 9), 1);
            Invocar(frm, "CrearColumnas_Listado_PedidoCompraResumen");
            return ctl;
        }

        // The header screen's tax step after a line or discount change (TareaAsincrona_ActualizarImportes_DoWork), with the
        // final discount typed on the screen.
        private static void Recalcular_Importes(global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora _ctl, decimal _dcm_DescuentoFinal, long _lng_idImpuestoCabecera)
        {
            Invocar(_ctl, "TareaAsincrona_ActualizarImportes_DoWork", new BackgroundWorker() { WorkerReportsProgress = true },
                new DoWorkEventArgs(new List<object>() { 0m, _dcm_DescuentoFinal, new DateTime(2026, 6, 9), _lng_idImpuestoCabecera, false, false, false }));
        }

        // Imprimir on the order screen prints the stored order, with the lines, summary and totals saved after the
        // screen read it (as a new order's first save reads it, before its lines) and its supplier; it printed
        // "Proveedor: ()", no lines and total 0 until the order was closed and opened again.
        [Fact]
        public void PedidosCompras_Imprimir_PedidoGrabado()
        {
            Insertar("INSERT INTO GEN_EjerciciosActivos_Empresa (idEmpresa, idPerfilFuncionalidad, anioControl, temporadaFechaInicio, temporadaFechaFin) OUTPUT INSERTED.id VALUES (1, 1, '2026', '2026-01-01', '2026-12-31')");
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = Pedido_EnPantalla(9381, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            Recalcular_Importes(ctl, 0m, lng_idImpuestoCabecera);

            ctl.Imprimir();
            System.Windows.Forms.Form frm = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last(f => f.GetType().Name == "PI_Informe");
            string str_Cabecera = ((System.Windows.Forms.Label)frm.GetType().GetField("Selsaro_Label_Cabecera").GetValue(frm)).Text;
            System.Data.DataTable dtb = (System.Data.DataTable)((System.Windows.Forms.DataGridView)frm.GetType().GetField("Selsaro_DataGridView_Informe").GetValue(frm)).DataSource;
            frm.Dispose();
            Assert.Contains("Proveedor: (P9381) Proveedor 9381", str_Cabecera);
            Assert.Equal(100m, dtb.Rows[0]["Importe"]);
            Assert.Equal(121m, dtb.Rows[dtb.Rows.Count - 1]["Importe"]);
        }

        // A final discount typed on a saved order (its focus loss recalculates the totals) is stored with the totals
        // and summary computed from it, and the order on the screen keeps it as stored; only the totals and summary were
        // stored, so closing without Grabar left the old percentage beside them.
        [Fact]
        public void PedidosCompras_DescuentoFinal_GrabadoConTotales()
        {
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = Pedido_EnPantalla(9382, 3m, out lng_idCabecera, out lng_idImpuestoCabecera);
            Recalcular_Importes(ctl, 5m, lng_idImpuestoCabecera);

            INTERNO_COM_PedidosComprasCabecera_Modelo mdl_Leido = new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera);
            Assert.Equal(5m, mdl_Leido.descuentoFinalFactura);
            Assert.Equal(5m, Assert.Single(mdl_Leido.COM_PedidosComprasCabecera_Resumen).descuentoFinalFactura_Valor);
            Assert.Equal(114.95m, mdl_Leido.total);
            Assert.Equal(5m, ctl.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura);
        }

        // A tax header chosen on a saved order is stored with the totals and summary its recalculation stores, and the order
        // on the screen keeps it as stored (it kept the loaded one, so changing back to that one recalculated nothing).
        [Fact]
        public void PedidosCompras_ImpuestoCabecera_GuardadaEnPantalla()
        {
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = Pedido_EnPantalla(9385, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            long lng_idOtra = Insertar_Impuestos("R-9385");
            Recalcular_Importes(ctl, 0m, lng_idOtra);

            Assert.Equal(lng_idOtra, new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera).idImpuestoCabecera);
            Assert.Equal(lng_idOtra, ctl.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idImpuestoCabecera);
        }

        // Another supplier chosen on a saved order, with its lines recalculated (the screen's Cambio_Proveedor), stores
        // the line with the new supplier's code for its article; the header still named the old supplier while the lines
        // were rebuilt, so the old supplier's code was stored.
        [Fact]
        public void PedidosCompras_CambioProveedor_CodigoArticuloDelNuevo()
        {
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = Pedido_EnPantalla(9386, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            long lng_idArticulo = ctl.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo[0].idArticulo;
            using (Selsaro_Entities ctx = new Selsaro_Entities()) ctx.Database.ExecuteSqlCommand("UPDATE MAE_Articulos SET idNomenclaturaPrecio_Compra_PorDefecto = 1 WHERE id = " + lng_idArticulo);
            Insertar("INSERT INTO MAE_Articulos_EmbalajesPrincipal_Precios (idArticulo_Embalaje, idNomenclaturaPrecio, precio) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", 1, 1, 1)") + ", 1, 12.5)");
            long lng_idNuevo = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9386N', 'Proveedor nuevo', 1, 1, " + lng_idImpuestoCabecera + ", 1)");
            Insertar("INSERT INTO MAE_Proveedores_CodigosArticuloProveedor (idArticulo, idProveedor, codigoArticuloProveedor) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", " + ctl.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor + ", 'ANTIGUO')");
            long lng_idCodigoNuevo = Insertar("INSERT INTO MAE_Proveedores_CodigosArticuloProveedor (idArticulo, idProveedor, codigoArticuloProveedor) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", " + lng_idNuevo + ", 'NUEVO')");

            DoWorkEventArgs obj_Cambio = new DoWorkEventArgs(new List<object>() { Invocar(ctl, "Obtener_Proveedor", lng_idNuevo), global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS });
            Invocar(ctl, "TareaAsincrona_Cambio_Proveedor_DoWork", new BackgroundWorker() { WorkerReportsProgress = true }, obj_Cambio);

            Assert.True(((INTERNO_ValorDevuelto_Modelo)obj_Cambio.Result).TodoCorrecto);
            Assert.Equal(lng_idNuevo, new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera).idProveedor);
            Assert.Equal(lng_idCodigoNuevo, Assert.Single(new Selsaro_Entities().Database.SqlQuery<long?>("SELECT idProveedorCodigoArticuloProveedor FROM COM_PedidosComprasLineas WHERE idPedidoCompraCabecera = " + lng_idCabecera).ToList()));
        }

        // Another supplier chosen on a saved order shown with its line, without recalculating the lines ("No"), leaves the line
        // once in the lines grid; the line came back as a new row beside the one shown, so it showed twice.
        [Fact]
        public void PedidosCompras_CambioProveedor_SinRecalcular_LineaUnaVez()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = Pedido_EnPantalla(9397, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            object frm = ctl.GetType().GetField("g_frm_P_PedidoCompraCabecera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl);
            Invocar(frm, "CrearColumnas_Listado_PedidoCompraLinea");
            ctl.Actualizar_Registro_PedidoCompraLinea(ctl.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo[0].id, Enumerados.G_ENUM_TIPOACCION.INSERTAR, false);
            long lng_idNuevo = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9397N', 'Proveedor nuevo', 1, 1, " + lng_idImpuestoCabecera + ", 1)");

            ctl.Cambio_Proveedor(lng_idNuevo, global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_RECALCULARLINEAS);

            Assert.Equal(lng_idNuevo, new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera).idProveedor);
            Assert.Single(((System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas")).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => !r.IsNewRow));
        }

        // A new date on a saved order shown with its line, with its lines recalculated ("Sí"), where the line's tax type has
        // no tax for that date, is refused and the order shows its line again; the lines grid was emptied before the check
        // and stayed empty.
        [Fact]
        public void PedidosCompras_CambioFecha_ImpuestoNoActivo_ConservaLineas()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_idCabecera, lng_idImpuestoCabecera;
            Pedido_EnPantalla(9398, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            // The order opened from its listing: the screen's Load and its first reload.
            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 6, 9),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA)) { P_Base_id = lng_idCabecera, Tag = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA };
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Invocar(frm, "P_PedidoCompraCabecera_Load", frm, EventArgs.Empty);
            int int_Filas = Filas_Tras_CambioFecha_Rechazado(frm, "Selsaro_FechaSeleccion_Fecha", ctl.RecargarDatos,
                () => ctl.Cambio_Fecha(global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS));
            Assert.Equal(new DateTime(2026, 6, 9), new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera).fecha);
            Assert.Equal(1, int_Filas);
            object obj_Fecha = Propiedad(frm, "Selsaro_FechaSeleccion_Fecha");
            Assert.Equal("09/06/2026", obj_Fecha.GetType().GetProperty("Selsaro_FechaSeleccion_Fecha").GetValue(obj_Fecha));
        }

        // The rows of the lines grid of an opened document (frm, its screen's Load run) after a refused date change: the
        // document is reloaded (_act_Recargar) with its one line in the grid, 15/12/2025 (its tax line is valid from 2026) is
        // typed in its date box _str_CampoFecha and _act_CambioFecha runs; the refusal's message is answered (OK) as the user does.
        private static int Filas_Tras_CambioFecha_Rechazado(object frm, string _str_CampoFecha, Action _act_Recargar, Action _act_CambioFecha)
        {
            System.Windows.Forms.Timer tmr_Aceptar = new System.Windows.Forms.Timer() { Interval = 100 };
            tmr_Aceptar.Tick += (s, a) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name.Equals("MessageBoxForm")).ToList().ForEach(f => f.Close());
            tmr_Aceptar.Start();
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas");
            Func<int> Filas = () => dgv.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Count(r => !r.IsNewRow);
            Action Esperar_Fila = () => { for (DateTime dtt_Limite = DateTime.Now.AddSeconds(10); Filas() == 0 && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents(); };
            _act_Recargar();
            Esperar_Fila();
            Assert.Equal(1, Filas());
            object obj_Fecha = Propiedad(frm, _str_CampoFecha);
            obj_Fecha.GetType().GetProperty("Selsaro_FechaSeleccion_Fecha").SetValue(obj_Fecha, "15/12/2025");

            _act_CambioFecha();

            Esperar_Fila();
            tmr_Aceptar.Stop();
            return Filas();
        }

        // An order stored without a description (as orders inserted by SQL are) opens on the header screen, whose title
        // shows the number and description (PRV_OpcionesDetalle of COM_PEDIDOCOMPRACABECERA); the load failed on the null
        // description and the screen closed.
        [Fact]
        public void PedidosCompras_Cargar_SinDescripcion()
        {
            long lng_id = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9387, 1, 1, '2026-06-10', 'A', 0, 1, 1, 1, 0)");
            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 10), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, camposMostrar_TituloMantenimiento = "numeroDocumento,descripcion" });
            frm.Tag = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);

            Assert.True(ctl.CargarDatos(lng_id));
            Assert.EndsWith("[ 9387] -Modificar", frm.P_Base_TituloPantalla);
        }

        // The orders' processes (P_PedidoCompraCabecera_Procesos, "close" on the orders selected in the listing): an open order
        // with lines is closed; one without lines fails its validation, is counted as an error and stays open.
        [Fact]
        public void PedidosCompras_Cerrar_SoloConLineas()
        {
            string str_SQL = "INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES ({0}, 1, 1, '2026-06-02', '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "', 0, 1, 1, 1, 0)";
            long lng_idConLineas = Insertar(string.Format(str_SQL, 9311));
            long lng_idSinLineas = Insertar(string.Format(str_SQL, 9312));
            Insertar("INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idConLineas + ", 1, " +
                Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9311', 'Articulo', 1, 1, '2026-01-01')") + ", 1, 1, 2, 1, 1, 1, 5, 1, 1, 5)");

            global::CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA,
                new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, str_Empresa_Codigo = "E1" }, new DateTime(2026, 6, 2),
                new List<object>() { new INTERNO_COM_PedidosComprasCabecera_Listado_Modelo() { id = lng_idConLineas }, new INTERNO_COM_PedidosComprasCabecera_Listado_Modelo() { id = lng_idSinLineas } }, false);
            object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            BackgroundWorker obj_Tarea = new BackgroundWorker() { WorkerReportsProgress = true };
            Invocar(ctl, "TareaAsincrona_CargaInicial_DoWork", obj_Tarea, new DoWorkEventArgs(null));
            DoWorkEventArgs obj_Cerrar = new DoWorkEventArgs(null);
            Invocar(ctl, "TareaAsincrona_ProcesoCerrar_DoWork", obj_Tarea, obj_Cerrar);

            INTERNO_ValorDevuelto_Modelo mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)obj_Cerrar.Result;
            Assert.StartsWith("Satisfactorias: 1" + Environment.NewLine + "Con error: 1", mdl_Resultado.Mensaje);
            Assert.Equal(new List<long>() { lng_idConLineas }, (List<long>)mdl_Resultado.Objeto);
            COM_PedidosComprasCabecera_Datos obj_Datos = new COM_PedidosComprasCabecera_Datos();
            Assert.Equal(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO, obj_Datos.Obtener_Modelo_Por_Id(lng_idConLineas, false).estado);
            Assert.Equal(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, obj_Datos.Obtener_Modelo_Por_Id(lng_idSinLineas, false).estado);
        }

        // The lines of an order and of a request read by their ids (the line screens' list of earlier lines with the same
        // article) and then by an empty list give no lines; the same data class returned the earlier call's lines again.
        [Fact]
        public void PedidosCompras_SolicitudesOferta_LineasPorIds_ListaVacia_SinLineas()
        {
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9481', 'Articulo', 1, 1, '2026-01-01')");
            long lng_idPedido = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id " +
                "VALUES (9481, 1, 1, '2026-06-02', '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "', 0, 1, 1, 1, 0)");
            long lng_idLineaPedido = Insertar("INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idPedido + ", 1, " + lng_idArticulo + ", 1, 1, 2, 1, 1, 1, 5, 1, 1, 5)");
            long lng_idSolicitud = Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id " +
                "VALUES (9481, 'Solicitud 9481', 1, 1, '2026-06-02', '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "', 0, 1, 1, 1)");
            long lng_idLineaSolicitud = Insertar("INSERT INTO COM_SolicitudesOfertaLineas (idSolicitudOfertaCabecera, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idSolicitud + ", " + lng_idArticulo + ", 1, 1, 2, 1, 1, 1, 5, 1, 1, 5)");

            COM_PedidosComprasLineas_Datos obj_Pedidos = new COM_PedidosComprasLineas_Datos();
            Assert.Single(obj_Pedidos.Obtener_Listado_PorIds(new List<long>() { lng_idLineaPedido }));
            Assert.Empty(obj_Pedidos.Obtener_Listado_PorIds(new List<long>()));
            COM_SolicitudesOfertaLineas_Datos obj_Solicitudes = new COM_SolicitudesOfertaLineas_Datos();
            Assert.Single(obj_Solicitudes.Obtener_Listado_PorIds(new List<long>() { lng_idLineaSolicitud }));
            Assert.Empty(obj_Solicitudes.Obtener_Listado_PorIds(new List<long>()));
        }

        private static object Propiedad(object _obj, string _str_Nombre)
        {
            return _obj.GetType().GetProperty(_str_Nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(_obj);
        }

        // The side tree follows the order line selected in the header's grid; while that selection changes the grid
        // has rows and none selected, and the tree's article is then cleared (it read SelectedRows[0] and failed).
        [Fact]
        public void PedidosCompras_ArbolSecundario_SinLineaSeleccionada()
        {
            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 1), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA });
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas");
            dgv.Columns.Add("id", "id");
            dgv.Rows.Add(5L);
            dgv.ClearSelection();
            Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion trv = (Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion)Propiedad(frm, "Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera");
            trv.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = 7;
            Invocar(frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm), "ArbolSecundario_Cambiar_ProveedorArticulo", 3L);
            Assert.Equal(3L, trv.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR);
            Assert.Equal(-1L, trv.Selsaro_ArbolSecundarioSeleccion_IDARTICULO);
        }

        // The same on the goods receipt: another supplier chosen while its lines grid has rows and none selected gives the
        // tree the supplier and clears its article (it read SelectedRows[0], failed, and the tree kept the old selection).
        [Fact]
        public void EntradasMercancia_ArbolSecundario_SinLineaSeleccionada()
        {
            global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 1), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA });
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas");
            dgv.Columns.Add("id", "id");
            dgv.Rows.Add(5L);
            dgv.ClearSelection();
            Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion trv = (Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion)Propiedad(frm, "Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera");
            trv.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = 7;
            Invocar(frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm), "ArbolSecundario_Cambiar_ProveedorArticulo", 3L);
            Assert.Equal(3L, trv.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR);
            Assert.Equal(-1L, trv.Selsaro_ArbolSecundarioSeleccion_IDARTICULO);
        }
        // The side panel, opened with Centro, stays open while its tree only selects a node (the first, as a tree does on
        // getting focus), so the supplier node can be unfolded; it closed at once and the supplier's documents were out of reach.
        [Fact]
        public void PedidosCompras_ArbolSecundario_SeleccionarNoCierra()
        {
            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 1), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA });
            System.Windows.Forms.SplitContainer spl = (System.Windows.Forms.SplitContainer)frm.GetType().GetField("spl_P_PedidoCompraCabecera_Principal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion trv = (Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion)Propiedad(frm, "Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera");
            trv.Cargar(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR, frm.P_Base_ValoresGenerales, frm.P_Base_FechaTrabajo, frm);
            spl.Panel2Collapsed = false;
            System.Windows.Forms.TreeView tv = trv.Controls.OfType<System.Windows.Forms.TreeView>().Single();
            Assert.NotEqual(IntPtr.Zero, tv.Handle);
            tv.SelectedNode = tv.Nodes[0];
            Assert.False(spl.Panel2Collapsed);
        }
        // A line saved with a number other lines hold (here a new line numbered 2 among 1 and 2) keeps it, and the
        // header renumbers only the others from that number on, skipping it: 1, 2, 2 are stored as 1, 3, 2.
        [Fact]
        public void PedidosCompras_Reordenar_NumeroLineas()
        {
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9321', 'Articulo', 1, 1, '2026-01-01')");
            long lng_idCabecera = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9321, 1, 1, '2026-06-03', 'A', 0, 1, 1, 1, 0)");
            List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_Lineas = new List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>();
            foreach (int int_Numero in new[] { 1, 2, 2 })
                lst_Lineas.Add(new INTERNO_COM_PedidosComprasLineas_Listado_Modelo() { numeroLinea = int_Numero, id = Insertar("INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                    "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", 1, " + lng_idArticulo + ", " + int_Numero + ", 1, 1, 1, 1, 1, 5, 1, 1, 5)") });

            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 3), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA });
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = lst_Lineas;
            ctl.Reordenar_NumeroLineas_PedidoCompraLinea(lst_Lineas[2].id, 2);

            Assert.Equal(new[] { 1, 3, 2 }, new COM_PedidosComprasLineas_Datos().Obtener_PedidoCompraLinea_PorCabecera(lng_idCabecera).OrderBy(m => m.id).Select(m => m.numeroLinea));
        }

        // An order whose line 1 is received (a goods-receipt line refers to it) and has a child line 2.
        private static long Pedido_LineaRecibidaConHija(int _int_Numero, out long _lng_idPadre, out long _lng_idHija)
        {
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A" + _int_Numero + "', 'Articulo', 1, 1, '2026-01-01')");
            long lng_idCabecera = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (" + _int_Numero + ", 1, 1, '2026-06-10', 'A', 0, 1, 1, 1, 0)");
            string str_Linea = "INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio, idPedidoCompraLinea_Padre) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", 1, " + lng_idArticulo + ", {0}, 1, 1, 1, 1, 1, 5, 1, 1, 5, {1})";
            _lng_idPadre = Insertar(string.Format(str_Linea, 1, "NULL"));
            _lng_idHija = Insertar(string.Format(str_Linea, 2, _lng_idPadre));
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (" + _int_Numero + ", 1, 1, '2026-06-11', 1, 1, 1)");
            Insertar("INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio, idPedidoCompraLinea) OUTPUT INSERTED.id VALUES (" + lng_idEntrada + ", 1, " + lng_idArticulo + ", 1, 1, 1, 1, 1, 1, 5, 1, 1, 5, " + _lng_idPadre + ")");
            return lng_idCabecera;
        }

        // How many of the lines are stored and marked deleted (fechaBorrado).
        private static int Lineas_BorradasConservadas(long _lng_idPadre, long _lng_idHija)
        {
            return new Selsaro_Entities().Database.SqlQuery<int>("SELECT count(*) FROM COM_PedidosComprasLineas WHERE fechaBorrado IS NOT NULL AND id IN (" + _lng_idPadre + ", " + _lng_idHija + ")").Single();
        }

        // A received line deleted from the order's grid (with its child line, as the grid deletes a parent) stays stored
        // as deleted with its child; the child was erased for good while the received line stayed.
        [Fact]
        public void PedidosCompras_BorrarLineaRecibida_ConservaSuHija()
        {
            long lng_idPadre, lng_idHija;
            long lng_idCabecera = Pedido_LineaRecibidaConHija(9661, out lng_idPadre, out lng_idHija);
            global::CalraVo._3_Vistas.P_PedidoCompraCabecera frm = new global::CalraVo._3_Vistas.P_PedidoCompraCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 10), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA });
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = new COM_PedidosComprasLineas_Datos().Obtener_PedidoCompraLinea_PorCabecera(lng_idCabecera);
            DoWorkEventArgs obj_Borrar = new DoWorkEventArgs(new List<dynamic>() { new List<long>() { lng_idPadre }, new List<long>() });
            Invocar(ctl, "TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_DoWork", new BackgroundWorker(), obj_Borrar);

            Assert.True(((INTERNO_ValorDevuelto_Modelo)obj_Borrar.Result).TodoCorrecto);
            Assert.Equal(2, Lineas_BorradasConservadas(lng_idPadre, lng_idHija));
        }

        // The same from the line's own screen (its delete, by the line's id): the received line and its child stay stored
        // as deleted; the child was erased for good.
        [Fact]
        public void PedidosCompras_BorrarLineaRecibidaDesdeSuPantalla_ConservaSuHija()
        {
            long lng_idPadre, lng_idHija;
            Pedido_LineaRecibidaConHija(9662, out lng_idPadre, out lng_idHija);

            Assert.True(new COM_PedidosComprasLineas_Datos().Borrar(lng_idPadre).TodoCorrecto);
            Assert.Equal(2, Lineas_BorradasConservadas(lng_idPadre, lng_idHija));
        }

        // The orders listing (as the listing window reads it) holds the signed-in company's orders only; another company's
        // order was listed beside them.
        [Fact]
        public void PedidosCompras_Listado_SoloDeSuEmpresa()
        {
            long lng_idOtraEmpresa = Insertar("INSERT INTO GEN_Empresas (codigo, descripcion, noCargaMicro) OUTPUT INSERTED.id VALUES ('E9663', 'Otra empresa', 0)");
            string str_SQL = "INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES ({0}, 'Pedido', 1, {1}, '2026-06-12', 'A', 0, 1, 1, 1, 0)";
            long lng_idPropio = Insertar(string.Format(str_SQL, 9663, 1));
            long lng_idAjeno = Insertar(string.Format(str_SQL, 9664, lng_idOtraEmpresa));

            List<long> lst_ids = new COM_PedidosComprasCabecera_Datos().Obtener_Listado(1, -1, new List<string>() { "Empresa", "Proveedor_Codigo" }, null, null)
                .Cast<INTERNO_COM_PedidosComprasCabecera_Listado_Modelo>().Select(m => m.id).ToList();
            Assert.Contains(lng_idPropio, lst_ids);
            Assert.DoesNotContain(lng_idAjeno, lst_ids);
        }
        // A receipt line's lot grid is filled from its listing's columns (lot, expiry date, quantity) read by name on
        // the lines the data class loads with their lot (the lot's columns had no property: the grid stayed empty).
        [Fact]
        public void EntradasMercancia_Trazabilidad_ColumnasDelListado()
        {
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9341', 'Articulo', 1, 1, '2026-01-01')");
            long lng_idLote = Insertar("INSERT INTO MAE_Articulos_Trazabilidad (lote, fechaCaducidad, idArticulo) OUTPUT INSERTED.id VALUES ('L9341', '2027-12-31', " + lng_idArticulo + ")");
            long lng_idCabecera = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (9341, 1, 1, '2026-06-05', 1, 1, 1)");
            long lng_idLinea = Insertar("INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", 1, " + lng_idArticulo + ", 1, 1, 4, 1, 1, 1, 5, 1, 1, 5)");
            Insertar("INSERT INTO COM_EntradasMercanciaLineas_Trazabilidad (idArticulo_Trazabilidad, idEntradaMercanciaLinea, cantidad) OUTPUT INSERTED.id VALUES (" + lng_idLote + ", " + lng_idLinea + ", 4)");

            INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_Lote = Assert.Single(new COM_EntradasMercanciaLineas_Trazabilidad_Datos().Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea(lng_idLinea));
            Dictionary<string, object> dct_Celdas = new global::CalraVo._3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad(new INTERNO_ValoresGenerales_Modelo()).LISTADO_COLUMNAS().Keys
                .ToDictionary(k => k, k => mdl_Lote.GetType().GetProperty(k).GetValue(mdl_Lote));
            Assert.Equal("L9341", dct_Celdas["lote"]);
            Assert.Equal(new DateTime(2027, 12, 31), dct_Celdas["fechaCaducidad"]);
            Assert.Equal(4m, dct_Celdas["cantidad"]);
        }
        // An invoice's total, as the processes' query reads it, passes the posting's zero-amount check (the
        // query's total column never reached the total the checks read: every invoice was refused as 'valor cero').
        [Fact]
        public void Facturas_Volcar_PasaLaComprobacionDeImporteCero()
        {
            long lng_id = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('9351', 1, 1, 1, 1, 1, 1, '2026-06-06', '2026-06-06', 'A', 102.85, 102.85)");
            Insertar("INSERT INTO COM_FacturasCabecera_Resumen (idFacturaCabecera, idImpuestoTipo, idImpuestoLinea, bruto, descuentoProntoPago_Valor, baseImponible, impuesto_Porcentaje, impuesto_Valor, recargo_Porcentaje, recargo_Valor, " +
                "retencion_Porcentaje, retencion_Valor, total_sinRetencion) OUTPUT INSERTED.id VALUES (" + lng_id + ", 1, 1, 85, 0, 85, 21, 17.85, 0, 0, 0, 0, 102.85)");
            INTERNO_AUX_Procesos_Modelo mdl_Factura = Assert.Single(new COM_FacturasCabecera_Datos().Obtener_Procesos_LISTADO(new List<long>() { lng_id }, false));

            global::CalraVo._3_Vistas.P_FacturaCabecera_Procesos frm = new global::CalraVo._3_Vistas.P_FacturaCabecera_Procesos(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX,
                new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 6), new List<object>(), false);
            global::CalraVo._3_Vistas.Controladoras.P_FacturaCabecera_Procesos_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_FacturaCabecera_Procesos_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            INTERNO_ValorDevuelto_Modelo mdl_Validacion = ctl.ProcesoVolcar_ValidarDatos(mdl_Factura);
            Assert.True(mdl_Validacion.TodoCorrecto, mdl_Validacion.Mensaje);
        }
        // An invoice saved twice in one session with an annex keeps one annex, the second save updating it (the screen
        // kept no annex id after a save, so each save added one).
        [Fact]
        public void Facturas_Anexo_DosGrabaciones_UnAnexo()
        {
            global::CalraVo._3_Vistas.P_FacturaCabecera_Auxiliar frm = new global::CalraVo._3_Vistas.P_FacturaCabecera_Auxiliar(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 7), new INTERNO_OpcionesDetalle_Modelo() { opcion = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX });
            Action<string, string, object> Poner = (c, p, v) => { object o = Propiedad(frm, c); o.GetType().GetProperty(p).SetValue(o, v); };
            foreach (string str_F3 in new[] { "Selsaro_F3_Delegacion", "Selsaro_F3_Proveedor" }) Poner(str_F3, "Selsaro_F3_Id", 1L);
            foreach (string str_F3 in new[] { "FormaPago", "ImpuestoCabecera", "Empleado" }) Poner("Selsaro_F3_SoloSeleccion_" + str_F3, "Selsaro_F3_SoloSeleccion_Id", 1L);
            foreach (string str_Fecha in new[] { "Fecha", "FechaIntroduccion" }) Poner("Selsaro_FechaSeleccion_" + str_Fecha, "Selsaro_FechaSeleccion_Fecha", "07/06/2026");
            foreach (string str_Total in new[] { "TotalSinRetencion_Valor", "TotalFinal_Valor" }) Poner("Selsaro_Label_SinColor_Total_" + str_Total, "Text", "0");
            Poner("Selsaro_TextBox_Anexo_Empresa", "Text", "Anexo 9361");
            object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Assert.True(((INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_Final")).TodoCorrecto);
            Poner("Selsaro_TextBox_Anexo_Direccion", "Text", "Calle 9361");
            Assert.True(((INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_Final")).TodoCorrecto);

            Assert.Equal("Calle 9361", Assert.Single(new Selsaro_Entities().Database.SqlQuery<string>("SELECT direccion FROM COM_FacturasCabecera_Anexos WHERE empresa = 'Anexo 9361'").ToList()));
        }
        // An invoice screen (the first or the second form) with one summary line of tax type 1 at 21 % on a base of 100.
        private static object Factura_ConLineaResumen(System.Windows.Forms.Form _frm)
        {
            object ctl = _frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_frm);
            foreach (string str_Fecha in new[] { "Fecha", "FechaIntroduccion" }) { object o = Propiedad(_frm, "Selsaro_FechaSeleccion_" + str_Fecha); o.GetType().GetProperty("Selsaro_FechaSeleccion_Fecha").SetValue(o, "07/06/2026"); }
            ctl.GetType().GetField("g_lst_GEN_ImpuestosLineas", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctl, Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(1));
            COM_FacturasCabecera_Resumen mdl_Resumen = new COM_FacturasCabecera_Resumen() { idImpuestoTipo = 1, GEN_ImpuestosTipos = new GEN_ImpuestosTipos() { id = 1, codigo = "G", descripcion = "General" }, idImpuestoLinea = 1, bruto = 100, baseImponible = 100, impuesto_Porcentaje = 21, impuesto_Valor = 21, total_sinRetencion = 121, total = 121 };
            System.Reflection.MethodInfo mi_Crear = ctl.GetType().GetMethod("Crear_Resumen_Linea");
            mi_Crear.Invoke(ctl, mi_Crear.GetParameters().Length == 1 ? new object[] { mdl_Resumen } : new object[] { mdl_Resumen, true });
            // The screen's windows are created, as showing it creates them (without its load of a record).
            Action<System.Windows.Forms.Control> Ventanas = null;
            Ventanas = c => { IntPtr h = c.Handle; foreach (System.Windows.Forms.Control c_Hijo in c.Controls) Ventanas(c_Hijo); };
            Ventanas(_frm);
            return ctl;
        }
        // Runs a change's DoWork on a thread of its own, as its BackgroundWorker does, with the form's thread pumping messages
        // and WinForms checking that no control is touched from another thread.
        private static INTERNO_ValorDevuelto_Modelo Tarea_EnSuHilo(object _ctl, string _str_DoWork, object _obj_Argumento)
        {
            DoWorkEventArgs obj_Args = new DoWorkEventArgs(_obj_Argumento);
            System.Threading.Thread th = new System.Threading.Thread(() => Invocar(_ctl, _str_DoWork, null, obj_Args));
            bool bol_Comprobar = System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
            try { th.Start(); while (th.IsAlive) System.Windows.Forms.Application.DoEvents(); }
            finally { System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = bol_Comprobar; }
            return (INTERNO_ValorDevuelto_Modelo)obj_Args.Result;
        }
        // On both invoice forms, a withholding type and then a tax scheme chosen while a summary line exists reach the line
        // from the changes' worker threads: the line takes the 15 % withholding and the new scheme's 10 % rate, and a scheme
        // with no rate for its type removes it. The second form read its lines as the first form's line type (the cast failed
        // and no line took the withholding), and both searched, updated, disposed and moved the lines off the form's thread.
        [Fact]
        public void Facturas_CambioRetencionImpuesto_LineaResumen()
        {
            long lng_idRetencionTipo = Insertar("INSERT INTO GEN_RetencionesTipos (codigo, descripcion) OUTPUT INSERTED.id VALUES ('R9391', 'Retencion 9391')");
            Insertar("INSERT INTO GEN_Retenciones (idRetencionTipo, idEmpresa, fechaDesde, retencion, aplicar_BaseImponible_O_Total) OUTPUT INSERTED.id VALUES (" + lng_idRetencionTipo + ", 1, '2026-01-01', 15, 1)");
            long lng_idImpuestoCabecera = Insertar("INSERT INTO GEN_ImpuestosCabecera (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('I-9391', 'IVA 9391', 1)");
            long lng_idImpuestoLinea = Insertar("INSERT INTO GEN_ImpuestosLineas (idImpuestoCabecera, idImpuestoTipo, impuesto, recargo, idEmpresa, fechaDesde) OUTPUT INSERTED.id VALUES (" + lng_idImpuestoCabecera + ", 1, 10, 1.4, 1, '2026-01-01')");
            long lng_idSinTasas = Insertar("INSERT INTO GEN_ImpuestosCabecera (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('I-9392', 'IVA 9392', 1)");
            foreach (System.Windows.Forms.Form frm in new System.Windows.Forms.Form[] {
                new global::CalraVo._3_Vistas.P_FacturaCabecera_Auxiliar(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 7), new INTERNO_OpcionesDetalle_Modelo() { opcion = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX }) { Tag = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX },
                new global::CalraVo._3_Vistas.P_FacturaCabecera_Auxiliar_2(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 7), new INTERNO_OpcionesDetalle_Modelo() { opcion = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2 }) { Tag = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2 } })
            {
                try
                {
                    object ctl = Factura_ConLineaResumen(frm);
                    Func<COM_FacturasCabecera_Resumen> Linea = () => ((List<COM_FacturasCabecera_Resumen>)Invocar(ctl, "Obtener_LineasResumen_Panel", 0L)).SingleOrDefault();
                    Assert.True(Tarea_EnSuHilo(ctl, "TareaAsincrona_Cambio_RetencionTipo_DoWork", lng_idRetencionTipo).TodoCorrecto);
                    Assert.Equal(15m, Linea().retencion_Porcentaje);
                    Assert.True(Tarea_EnSuHilo(ctl, "TareaAsincrona_Cambio_ImpuestoCabecera_DoWork", lng_idImpuestoCabecera).TodoCorrecto);
                    Assert.Equal(lng_idImpuestoLinea, Linea().idImpuestoLinea);
                    Assert.True(Tarea_EnSuHilo(ctl, "TareaAsincrona_Cambio_ImpuestoCabecera_DoWork", lng_idSinTasas).TodoCorrecto);
                    Assert.Null(Linea());
                }
                finally { frm.Dispose(); }
            }
        }
        // The information centre's Copiar of orders, called by name as the host calls its buttons with the listing's
        // selected rows, opens the order's process screen on its copy tab with those rows (Opciones had no such procedure).
        [Fact]
        public void CentroInformacion_PedidosCompras_Copiar()
        {
            long lng_id = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9371, 1, 1, '2026-06-08', 'C', 0, 1, 1, 1, 0)");
            Invocar(Activator.CreateInstance(typeof(global::CalraVo.Opciones), true), Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR, Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA,
                new Selsaro_Formularios.P_Base() { Tag = "CENTRO" }, new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, str_Empresa_Codigo = "E1" }, new DateTime(2026, 6, 8),
                new List<object>() { new INTERNO_COM_PedidosComprasCabecera_Listado_Modelo() { id = lng_id } });
            System.Windows.Forms.Form frm = System.Windows.Forms.Application.OpenForms.OfType<global::CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos>().Last();
            System.Windows.Forms.Label lbl_Total = (System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Registros_Total");
            for (DateTime dtt_Limite = DateTime.Now.AddSeconds(20); lbl_Total.Text != "1" && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
            List<string> lst_Pestanas = ((System.Windows.Forms.TabControl)frm.Controls.Find("ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL", true)[0]).TabPages.Cast<System.Windows.Forms.TabPage>().Select(t => t.Name).ToList();
            frm.Close();
            Assert.Equal("1", lbl_Total.Text);
            Assert.Equal(new[] { "tbp_Copiar" }, lst_Pestanas);
        }
        // Each of these bags' Exportar_Excel reads a column by its internal name from its listing and from the bag's
        // rows (the receipt rows lacked the relation texts; the invoice bag keyed columns by other names, and named a C.I.F.;
        // the payment rows lacked the state, supplier, company and remarks, and its predefined entry was keyed by its id).
        [Fact]
        public void Bolsas_EntradasMercancia_Facturas_ColumnasDeLasFilas()
        {
            foreach (Tuple<Selsaro_Aplicacion.General.ABS_Listado, Type> obj in new[] { Tuple.Create((Selsaro_Aplicacion.General.ABS_Listado)new global::CalraVo._3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa(1), typeof(INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo)),
                Tuple.Create((Selsaro_Aplicacion.General.ABS_Listado)new global::CalraVo._3_Vistas.Listados.ABS_Listado_COM_FacturasCabecera_AUX_Bolsa(1), typeof(INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo)),
                Tuple.Create((Selsaro_Aplicacion.General.ABS_Listado)new global::CalraVo._3_Vistas.Listados.ABS_Listado_COM_Pagos_Bolsa(1), typeof(INTERNO_COM_Pagos_Bolsa_Listado_Modelo)) })
                foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in obj.Item1.LISTADO_COLUMNAS().Values)
                {
                    Assert.Same(mdl, obj.Item1.LISTADO_COLUMNAS()[mdl.Descripcion_Interna]);
                    Assert.True(obj.Item2.GetProperty(mdl.Descripcion_Interna) != null, mdl.Descripcion_Interna);
                    // The payment bag's Exportar reads every column of no date, boolean or number type as text.
                    if (obj.Item2 == typeof(INTERNO_COM_Pagos_Bolsa_Listado_Modelo) && !new[] { Enumerados.G_ENUM_TIPOSDATOS.Datetime, Enumerados.G_ENUM_TIPOSDATOS.Boolean, Enumerados.G_ENUM_TIPOSDATOS.Decimal, Enumerados.G_ENUM_TIPOSDATOS.Long, Enumerados.G_ENUM_TIPOSDATOS.Int }.Contains(mdl.TipoDato))
                        Assert.True(obj.Item2.GetProperty(mdl.Descripcion_Interna).PropertyType == typeof(string), mdl.Descripcion_Interna);
                }
        }
        // The purchase documents' processes: each process screen opened from its listing with a record selected shows it in its counts once
        // loaded ('selected records' was checked from the start, or by focus, so the load's check raised nothing).
        [Fact]
        public void Procesos_Abren_ConTotales()
        {
            long lng_idPedido = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9331, 1, 1, '2026-06-04', 'A', 0, 1, 1, 1, 0)");
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9372, 1, 1, '2026-06-08', 1, 1, 1, 0)");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('9372', 1, 1, 1, 1, 1, 1, '2026-06-08', '2026-06-08', 'A', 0, 0)");
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 100, '2026-07-08', 'A')");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idVencimiento + ", '2026-07-08', 100, 'A')");
            long lng_idDevolucion = Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idPago + ", '2026-07-09', 40, 'A')");
            INTERNO_ValoresGenerales_Modelo mdl_Valores = new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, str_Empresa_Codigo = "E1" };
            DateTime dtt_Fecha = new DateTime(2026, 6, 8);
            foreach (System.Windows.Forms.Form frm in new System.Windows.Forms.Form[] {
                new global::CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, mdl_Valores, dtt_Fecha, new List<object>() { new INTERNO_COM_PedidosComprasCabecera_Listado_Modelo() { id = lng_idPedido } }, false),
                new global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, mdl_Valores, dtt_Fecha, new List<object>() { new INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo() { id = lng_idEntrada } }, false),
                new global::CalraVo._3_Vistas.P_FacturaCabecera_Procesos(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, mdl_Valores, dtt_Fecha, new List<object>() { new INTERNO_COM_FacturasCabecera_Listado_Modelo() { id = lng_idFactura } }, false),
                new global::CalraVo._3_Vistas.P_Vencimiento_Procesos(Variables.G_STR_OPCION_COM_VENCIMIENTO, mdl_Valores, dtt_Fecha, new List<object>() { new INTERNO_COM_Vencimientos_Listado_Modelo() { id = lng_idVencimiento } }, false),
                new global::CalraVo._3_Vistas.P_Pago_Procesos(Variables.G_STR_OPCION_COM_PAGO, mdl_Valores, dtt_Fecha, new List<object>() { new INTERNO_COM_Pagos_Listado_Modelo() { id = lng_idPago } }, false),
                new global::CalraVo._3_Vistas.P_DevolucionPago_Procesos(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, mdl_Valores, dtt_Fecha, new List<object>() { new INTERNO_COM_DevolucionesPagos_Listado_Modelo() { id = lng_idDevolucion } }, false) })
            {
                System.Windows.Forms.Label lbl_Total = (System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Registros_Total");
                frm.Show();
                for (DateTime dtt_Limite = DateTime.Now.AddSeconds(20); lbl_Total.Text != "1" && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
                frm.Close();
                Assert.True(lbl_Total.Text == "1", frm.GetType().Name);
            }
        }
        // The payments' processes: Volcar a contabilidad posts an open payment by its predefined entry (the template's lines: supplier
        // debit, bank credit) and the payment is posted. It read the session's export setting (Control.idVolcadoExportacion
        // .HasValue) through the host's variable, declared dynamic, which failed: 'error al Volcar', nothing stored.
        [Fact]
        public void Pagos_Procesos_Volcar_PorSuPredefinido()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            long lng_idFichero = Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id;
            long lng_idCuentaProveedor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('40009381', 'Proveedor 9381', 1)");
            long lng_idCuentaBanco = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57209381', 'Banco 9381', 1)");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) OUTPUT INSERTED.id VALUES ('9381', 1, 1, " +
                Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda, idMayor_CuentaContable) OUTPUT INSERTED.id VALUES ('P9381', 'Proveedor 9381', 1, 1, 1, 1, " + lng_idCuentaProveedor + ")") +
                ", 1, 1, 1, '2026-06-10', '2026-06-10', 'C', 150, 150)");
            // La plantilla: fecha del pago (vector 3), importe (30), cuenta del proveedor (1) al debe y de la tesorería (32) al haber.
            long lng_idPlantilla = Insertar("INSERT INTO CTA_PredefinidosCabeceras (codigo, descripcion, idPredefinidoFichero, idPredefinidoFechas, activarHistorico) OUTPUT INSERTED.id VALUES ('P9381', 'Pago', " + lng_idFichero + ", " +
                Insertar("INSERT INTO CTA_PredefinidosFechas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('F9381', 'Fecha pago', '3', " + lng_idFichero + ")") + ", 0)");
            long lng_idImporte = Insertar("INSERT INTO CTA_PredefinidosImportes (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('I9381', 'Importe', '30', " + lng_idFichero + ")");
            foreach (string[] arr in new[] { new[] { "1", "D", "1" }, new[] { "2", "H", "32" } })
                Insertar("INSERT INTO CTA_PredefinidosLineas (idPredefinidoCabecera, idPredefinidoImporte, idPredefinidoCuenta, debeHaber, linea, conceptoFijo, signoPositivo, repetir, acumulado) OUTPUT INSERTED.id VALUES (" + lng_idPlantilla + ", " + lng_idImporte + ", " +
                    Insertar("INSERT INTO CTA_PredefinidosCuentas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('C9381" + arr[0] + "', 'Cuenta', '" + arr[2] + "', " + lng_idFichero + ")") + ", '" + arr[1] + "', " + arr[0] + ", 'Pago', '0', 0, 0)");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado, idTesoreria, idPredefinidoCabecera_Pago) OUTPUT INSERTED.id VALUES (1, " +
                Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 150, '2026-06-10', 'C')") + ", '2026-06-10', 150, 'A', " +
                Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo, idMayor_Tesoreria) OUTPUT INSERTED.id VALUES ('T9381', 'Banco 9381', 1, 0, " + lng_idCuentaBanco + ")") + ", " + lng_idPlantilla + ")");
            global::CalraVo._3_Vistas.P_Pago_Procesos frm = new global::CalraVo._3_Vistas.P_Pago_Procesos(Variables.G_STR_OPCION_COM_PAGO, (INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                new DateTime(2026, 6, 10), new List<object>() { new INTERNO_COM_Pagos_Listado_Modelo() { id = lng_idPago } }, false);
            System.Windows.Forms.Label lbl_Total = (System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Registros_Total");
            System.Windows.Forms.TextBox txt_Resumen = (System.Windows.Forms.TextBox)Propiedad(frm, "Selsaro_TextBox_Volcar_Resumen");
            frm.Show();
            for (DateTime dtt_Limite = DateTime.Now.AddSeconds(20); lbl_Total.Text != "1" && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
            Invocar(frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm), "Proceso_Volcar");
            for (DateTime dtt_Limite = DateTime.Now.AddSeconds(30); txt_Resumen.Text == "" && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
            frm.Close();
            Assert.StartsWith("Satisfactorias: 1", txt_Resumen.Text);
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                Assert.Equal(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO, ctx.Database.SqlQuery<string>("SELECT estado FROM COM_Pagos WHERE id = " + lng_idPago).First());
                Assert.Equal(new[] { lng_idCuentaProveedor, lng_idCuentaBanco }, ctx.Database.SqlQuery<long>("SELECT l.idMayor FROM CTA_DiarioLinea l INNER JOIN CTA_DiarioCabecera c ON c.id = l.idDiarioCabecera " +
                    "INNER JOIN CTA_VolcadoCabecera v ON v.id = c.idVolcadoCabecera WHERE l.importe = 150 AND v.idDocumentoRelacionado = " + lng_idPago + " AND v.idPredefinidoFichero = " + lng_idFichero + " ORDER BY l.debeHaber").ToArray());
            }
        }
        // A new payment typed on its screen (an invoice's due date, the date and 60) is saved by the save's worker, with the
        // form's thread pumping messages and WinForms checking that no control is touched from another thread: the row is stored
        // and the save ends well, with the delete button on. The worker validated, read and enabled the screen's controls from
        // its own thread: the row was stored, but enabling the button failed and the save ended as failed.
        [Fact]
        public void Pagos_Pantalla_Grabar_EnSuHilo()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('9541', 1, 1, 1, 1, 1, 1, '2026-06-11', '2026-06-11', 'C', 100, 100)");
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 100, '2026-07-11', 'C')");
            global::CalraVo._3_Vistas.P_Pago frm = new global::CalraVo._3_Vistas.P_Pago((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 6, 11),
                (PRV_OpcionesDetalle)Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO)) { P_Base_TipoAperturaPantalla = 0, Tag = Variables.G_STR_OPCION_COM_PAGO };
            try
            {
                // Shown (raised once the screen shows) leaves the delete button off, as for a new payment.
                System.Windows.Forms.Button btn_Borrar = (System.Windows.Forms.Button)Propiedad(frm, "Selsaro_Button_Borrar");
                frm.Show();
                for (DateTime dtt_Limite = DateTime.Now.AddSeconds(20); btn_Borrar.Enabled && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
                object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                object usc_Factura = Propiedad(frm, "Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera"), usc_Vencimiento = Propiedad(frm, "Selsaro_F3_SoloSeleccion_Vencimiento"), usc_Fecha = Propiedad(frm, "Selsaro_FechaSeleccion_FechaPago");
                usc_Factura.GetType().GetProperty("Selsaro_F3_SoloSeleccion_Simple_Id").SetValue(usc_Factura, lng_idFactura);
                usc_Factura.GetType().GetProperty("Selsaro_F3_SoloSeleccion_Simple_Codigo").SetValue(usc_Factura, "9541");
                usc_Vencimiento.GetType().GetProperty("Selsaro_F3_SoloSeleccion_Id").SetValue(usc_Vencimiento, lng_idVencimiento);
                usc_Vencimiento.GetType().GetProperty("Selsaro_F3_SoloSeleccion_Codigo").SetValue(usc_Vencimiento, "1");
                usc_Fecha.GetType().GetProperty("Selsaro_FechaSeleccion_Fecha").SetValue(usc_Fecha, "11/06/2026");
                ((System.Windows.Forms.TextBox)Propiedad(frm, "Selsaro_TextBox_Importe")).Text = "60";
                ctl.GetType().GetField("g_bol_VolverAlListado", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctl, false); // the save button's GrabarDatos(false) sets it before its worker starts
                INTERNO_ValorDevuelto_Modelo mdl_Grabado = Tarea_EnSuHilo(ctl, "TareaAsincrona_GrabarDatos_DoWork", null);
                Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
                Assert.True(btn_Borrar.Enabled);
                Assert.Equal(60m, new Selsaro_Entities().Database.SqlQuery<decimal>("SELECT importe FROM COM_Pagos WHERE idVencimiento = " + lng_idVencimiento).Single());
            }
            finally { frm.Dispose(); }
        }
        // The receipt header's lot grid is the selected line's: saving another line's lots leaves it alone (it showed
        // them under the selected line, and the side tree then failed looking them up in that line).
        [Fact]
        public void EntradasMercancia_LotesDeOtraLinea_NoRecargan()
        {
            long lng_idCabecera = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (9373, 1, 1, '2026-06-08', 1, 1, 1)");
            string str_Linea = "INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", 1, " +
                Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9373', 'Articulo', 1, 1, '2026-01-01')") + ", {0}, 1, 1, 1, 1, 1, 5, 1, 1, 5)";
            long lng_idSeleccionada = Insertar(string.Format(str_Linea, 1)), lng_idOtra = Insertar(string.Format(str_Linea, 2));
            global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 6, 8), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA });
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas");
            dgv.Columns.Add("id", "id");
            dgv.Rows[dgv.Rows.Add(lng_idSeleccionada)].Selected = true;
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            FieldInfo fi_Carga = ctl.GetType().GetField("g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad", BindingFlags.Instance | BindingFlags.NonPublic);
            fi_Carga.SetValue(ctl, null); // the selected line's lots were loaded when it was selected
            ctl.Actualizar_Registro_EntradaMercanciaLinea(lng_idOtra, Enumerados.G_ENUM_TIPOACCION.MODIFICAR, true, false);
            Assert.Null(fi_Carga.GetValue(ctl));
        }
        // A receipt with an article's line (10 at 10) and its header screen, as the screen holds them once loaded.
        private static global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora EntradaMercancia_Pantalla(int _int_Numero, string _str_Columnas, string _str_Valores)
        {
            long lng_idCabecera = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera" + _str_Columnas + ") OUTPUT INSERTED.id VALUES (" + _int_Numero + ", 1, 1, '2026-06-09', 1, 1, 1" + _str_Valores + ")");
            Insertar("INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, idImpuestoTipo, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", 1, " +
                Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta, idNomenclaturaPrecio_Compra_PorDefecto) OUTPUT INSERTED.id VALUES ('A" + _int_Numero + "', 'Articulo', 1, 1, '2026-01-01', 1)") + ", 1, 1, 10, 1, 1, 1, 10, 100, 1, 1, 1, 10)");
            global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, EjercicioActivo = new GEN_EjerciciosActivos_Empresa() { id = 1 } },
                new DateTime(2026, 6, 9), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA });
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_idCabecera);
            ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(lng_idCabecera);
            ctl.g_obj_VentasCompras_Impuestos_Calculos = new VentasCompras_Impuestos_Calculos((int)Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, 1, new DateTime(2026, 6, 9), 1);
            ctl.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloEntradasMercanciasCabeceraResumen_Columnas = new List<INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            ((Selsaro_Controles.Selsaro_F3_SoloSeleccion)Propiedad(frm, "Selsaro_F3_SoloSeleccion_ImpuestoCabecera")).Selsaro_F3_SoloSeleccion_Id = 1L;
            return ctl;
        }
        // The receipt's prompt-payment discount typed on its screen is stored with the totals and summary its recalculation
        // stores at once (only Grabar stored it: closed unsaved, the receipt kept 2 % with the 5 % totals).
        [Fact]
        public void EntradasMercancia_DescuentoProntoPago_ConSusTotales()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = EntradaMercancia_Pantalla(9381, ", descuentoProntoPago", ", 2");
            long lng_id = ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            // What the discount box's Tab runs (Actualizar_ImportesImpuestos) with 5 typed.
            Invocar(ctl, "TareaAsincrona_ActualizarImportes_DoWork", new BackgroundWorker() { WorkerReportsProgress = true }, new DoWorkEventArgs(new List<object>() { 5m, 0m, new DateTime(2026, 6, 9), 1L, false, false, false }));

            INTERNO_COM_EntradasMercanciaCabecera_Modelo mdl_Leido = new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id);
            Assert.Equal(5m, mdl_Leido.descuentoProntoPago);
            Assert.Equal(114.95m, mdl_Leido.total);
            Assert.Equal(114.95m, Assert.Single(new Selsaro_Entities().Database.SqlQuery<decimal>("SELECT total FROM COM_EntradasMercanciaCabecera_Resumen WHERE idEntradaMercanciaCabecera = " + lng_id).ToList()));
        }
        // A tax header and surcharge chosen on the receipt are stored with the totals and summary their recalculation stores
        // at once, and the receipt on the screen keeps that header as stored (the stored header and surcharge were kept: closed
        // unsaved, the old header stood beside the new totals).
        [Fact]
        public void EntradasMercancia_ImpuestoCabeceraRecargo_ConSusTotales()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = EntradaMercancia_Pantalla(9384, "", "");
            long lng_id = ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            long lng_idImpuestoCabecera = Insertar_Impuestos("I-9384");
            // What the tax header's change (Cambio_ImpuestoCabecera) runs, with the surcharge ticked.
            Invocar(ctl, "TareaAsincrona_ActualizarImportes_DoWork", new BackgroundWorker() { WorkerReportsProgress = true }, new DoWorkEventArgs(new List<object>() { 0m, 0m, new DateTime(2026, 6, 9), lng_idImpuestoCabecera, false, true, true }));

            INTERNO_COM_EntradasMercanciaCabecera_Modelo mdl_Leido = new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id);
            Assert.Equal(lng_idImpuestoCabecera, mdl_Leido.idImpuestoCabecera);
            Assert.True(mdl_Leido.recargo);
            Assert.Equal(126.2m, mdl_Leido.total);
            Assert.Equal(126.2m, Assert.Single(new Selsaro_Entities().Database.SqlQuery<decimal>("SELECT total FROM COM_EntradasMercanciaCabecera_Resumen WHERE idEntradaMercanciaCabecera = " + lng_id).ToList()));
            Assert.Equal(lng_idImpuestoCabecera, ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera);
        }
        // A receipt whose only line was deleted, given a new date with its lines recalculated, holds that date on its screen
        // as stored (the header was stored with it while the screen kept the old date, which the next line's stock took).
        [Fact]
        public void EntradasMercancia_CambioFecha_SinLineas_EnPantalla()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = EntradaMercancia_Pantalla(9385, "", "");
            long lng_id = ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            Assert.True(new COM_EntradasMercanciaLineas_Datos().Borrar(ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].id).TodoCorrecto);
            ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(lng_id);
            // What the date's change (Cambio_Fecha) runs when the user answers to recalculate the lines.
            DoWorkEventArgs obj_Cambio = new DoWorkEventArgs(new List<object>() { new DateTime(2026, 6, 20), global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS });
            Invocar(ctl, "TareaAsincrona_Cambio_Fecha_DoWork", new BackgroundWorker() { WorkerReportsProgress = true }, obj_Cambio);
            Assert.True(((INTERNO_ValorDevuelto_Modelo)obj_Cambio.Result).TodoCorrecto, ((INTERNO_ValorDevuelto_Modelo)obj_Cambio.Result).Mensaje);

            Assert.Equal(new DateTime(2026, 6, 20), new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id).fecha);
            Assert.Equal(new DateTime(2026, 6, 20), ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha);
        }
        // The same on a receipt (as PedidosCompras_CambioFecha_ImpuestoNoActivo_ConservaLineas): a new date, with its lines
        // recalculated, where the line's tax type has no tax for that date, is refused and the receipt shows its line again.
        [Fact]
        public void EntradasMercancia_CambioFecha_ImpuestoNoActivo_ConservaLineas()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_id = EntradaMercancia_Pantalla(9389, "", "").g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            // The receipt opened from its listing: the screen's Load and its first reload.
            global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 6, 9),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA)) { P_Base_id = lng_id, Tag = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA };
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Invocar(frm, "P_EntradaMercanciaCabecera_Load", frm, EventArgs.Empty);
            int int_Filas = Filas_Tras_CambioFecha_Rechazado(frm, "Selsaro_FechaSeleccion_FechaAlmacen", ctl.RecargarDatos,
                () => ctl.Cambio_Fecha(global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS));
            Assert.Equal(new DateTime(2026, 6, 9), new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id).fecha);
            Assert.Equal(1, int_Filas);
        }
        // Another supplier chosen on a saved receipt shown with its line, with its lines recalculated (the screen's
        // Cambio_Proveedor, "Sí"), stores the line with the new supplier's code for its article and shows it in the lines grid;
        // the header still named the old supplier while the lines were rebuilt, so the old supplier's code was stored, and
        // the line came back only to refresh a row that was no longer there.
        [Fact]
        public void EntradasMercancia_CambioProveedor_CodigoArticuloDelNuevo()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = EntradaMercancia_Pantalla(9388, "", "");
            long lng_id = ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            long lng_idArticulo = ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].idArticulo;
            Insertar("INSERT INTO MAE_Articulos_EmbalajesPrincipal_Precios (idArticulo_Embalaje, idNomenclaturaPrecio, precio) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", 1, 1, 1)") + ", 1, 10)");
            long lng_idNuevo = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9388N', 'Proveedor nuevo', 1, 1, 1, 1)");
            Insertar("INSERT INTO MAE_Proveedores_CodigosArticuloProveedor (idArticulo, idProveedor, codigoArticuloProveedor) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", " + ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor + ", 'ANTIGUO')");
            long lng_idCodigoNuevo = Insertar("INSERT INTO MAE_Proveedores_CodigosArticuloProveedor (idArticulo, idProveedor, codigoArticuloProveedor) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", " + lng_idNuevo + ", 'NUEVO')");
            object frm = ctl.GetType().GetField("g_frm_P_EntradaMercanciaCabecera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl);
            Invocar(frm, "CrearColumnas_Listado_EntradaMercanciaLinea");
            ctl.Actualizar_Registro_EntradaMercanciaLinea(ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].id, Enumerados.G_ENUM_TIPOACCION.Insercion, false, false);

            ctl.Cambio_Proveedor(lng_idNuevo, global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS);

            Assert.Equal(lng_idNuevo, new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id).idProveedor);
            Assert.Equal(lng_idCodigoNuevo, Assert.Single(new Selsaro_Entities().Database.SqlQuery<long?>("SELECT idProveedorCodigoArticuloProveedor FROM COM_EntradasMercanciaLineas WHERE idEntradaMercanciaCabecera = " + lng_id).ToList()));
            // The lines come back to the grid only when the change succeeds.
            Assert.Single(((System.Windows.Forms.DataGridView)Propiedad(frm, "Selsaro_DataGridView_Lineas")).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => !r.IsNewRow));
        }
        // Another supplier chosen on a saved receipt with two lines, with its lines recalculated, where the second line's
        // packaging has since been taken off its article (so its recalculated line cannot be stored), is refused and leaves
        // the receipt as it was; the header had the new supplier, both old lines were deleted and only the first came back.
        [Fact]
        public void EntradasMercancia_CambioProveedor_LineaSinGrabar_ConservaEntrada()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = EntradaMercancia_Pantalla(9393, "", "");
            long lng_id = ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            Insertar("INSERT INTO MAE_Articulos_EmbalajesPrincipal_Precios (idArticulo_Embalaje, idNomenclaturaPrecio, precio) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal) OUTPUT INSERTED.id VALUES (" + ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].idArticulo + ", 1, 1, 1)") + ", 1, 10)");
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta, idNomenclaturaPrecio_Compra_PorDefecto) OUTPUT INSERTED.id VALUES ('B9393', 'Articulo', 1, 1, '2026-01-01', 1)");
            Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal, fechaBorrado) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", 1, 1, 1, '2026-06-10')");
            Insertar("INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, idImpuestoTipo, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_id + ", 1, " + lng_idArticulo + ", 2, 1, 5, 1, 1, 1, 10, 50, 1, 1, 1, 10)");
            ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(lng_id);
            Func<List<long>> Lineas = () => new Selsaro_Entities().Database.SqlQuery<long>("SELECT id FROM COM_EntradasMercanciaLineas WHERE fechaBorrado IS NULL AND idEntradaMercanciaCabecera = " + lng_id + " ORDER BY id").ToList();
            List<long> lst_Lineas = Lineas();
            long lng_idNuevo = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9393N', 'Proveedor nuevo', 1, 1, 1, 1)");

            DoWorkEventArgs obj_Cambio = new DoWorkEventArgs(new List<object>() { Invocar(ctl, "Obtener_Proveedor", lng_idNuevo), global::CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS });
            Invocar(ctl, "TareaAsincrona_Cambio_Proveedor_DoWork", new BackgroundWorker() { WorkerReportsProgress = true }, obj_Cambio);

            Assert.False(((INTERNO_ValorDevuelto_Modelo)obj_Cambio.Result).TodoCorrecto);
            Assert.Equal(1L, new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id).idProveedor);
            Assert.Equal(2, lst_Lineas.Count);
            Assert.Equal(lst_Lineas, Lineas());
        }
        // A new receipt line that its lots' Nueva saves (keeping it on screen) and Grabar then saves again keeps its number,
        // and the next line takes the following one (Grabar numbered it after the end again: 1, 3 and then 4).
        [Fact]
        public void EntradasMercancia_LineaGrabadaDesdeLotes_ConservaNumero()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl_Cabecera = EntradaMercancia_Pantalla(9383, "", "");
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            long lng_idArticulo = ctl_Cabecera.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].idArticulo;
            Insertar("INSERT INTO MAE_Articulos_EmbalajesPrincipal_Precios (idArticulo_Embalaje, idNomenclaturaPrecio, precio) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Embalajes (idArticulo, idEmbalajePrincipal, cantidadEmbalajePrincipal, esPrincipal) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", 1, 1, 1)") + ", 1, 10)");
            global::CalraVo._3_Vistas.P_EntradaMercanciaLinea frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaLinea(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 9),
                new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA }, ctl_Cabecera.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, null, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SINMENSAJE_SINBLOQUEO, "A", 1)
                { Tag = "1", P_Base_TipoAperturaPantalla = Enumerados.G_ACCIONESMANTENIMIENTOS.Agregar, P_Base_PantallaOrigen = (Selsaro_Formularios.P_Base)ctl_Cabecera.GetType().GetField("g_frm_P_EntradaMercanciaCabecera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl_Cabecera) };
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaLinea_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaLinea_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.VaciarDatos();
            ctl.g_obj_VentasCompras_Calculos.Cambio_Articulo(lng_idArticulo, false, null, "C", 1);
            ctl.g_obj_VentasCompras_Calculos.Cambio_CantidadPrincipal(2m);
            Action<string, string, object> Poner = (c, p, v) => { object o = Propiedad(frm, c); o.GetType().GetProperty(p).SetValue(o, v); };
            foreach (string str_F3 in new[] { "Articulo", "Almacen" }) { Poner("Selsaro_F3_" + str_F3, "Selsaro_F3_Id", str_F3 == "Almacen" ? 1L : lng_idArticulo); Poner("Selsaro_F3_" + str_F3, "Selsaro_F3_Codigo", "1"); }
            Poner("Selsaro_F3_SoloSeleccion_TipoCompra", "Selsaro_F3_SoloSeleccion_Id", 1L);
            Poner("Selsaro_F3_SoloSeleccion_TipoCompra", "Selsaro_F3_SoloSeleccion_Codigo", "C");
            Poner("Selsaro_TextBox_Cantidad", "Text", "2");
            // The lots' Nueva saves the line keeping it on screen (ComprobarCambios_AfectaTrazabilidad); Grabar saves and empties it.
            foreach (bool bol_Vaciar in new[] { false, true })
            {
                ctl.g_bol_GrabarDatos_VaciarDatos = bol_Vaciar;
                DoWorkEventArgs obj_Grabar = new DoWorkEventArgs(null);
                Invocar(ctl, "TareaAsincrona_GrabarDatos_DoWork", null, obj_Grabar);
                Assert.True(((INTERNO_ValorDevuelto_Modelo)obj_Grabar.Result).TodoCorrecto, ((INTERNO_ValorDevuelto_Modelo)obj_Grabar.Result).Mensaje);
                Invocar(ctl, "TareaAsincrona_GrabarDatos_Completed", null, new RunWorkerCompletedEventArgs(obj_Grabar.Result, null, false));
            }

            Assert.Equal(new[] { 1, 2 }, new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(ctl_Cabecera.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id).OrderBy(m => m.id).Select(m => m.numeroLinea));
            Assert.Equal(2, ctl.g_int_TotalLineas);
            Assert.Equal("", ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_NumeroLinea")).Text);
        }
        // The next line in the same line window counts only its own lots: the blank line kept the saved line's, so a line
        // of 10 with its lot of 10 was traced 14 and could be neither saved nor closed ('no trazado correctamente').
        [Fact]
        public void EntradasMercancia_LineaSiguiente_SoloSusLotes()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl_Cabecera = EntradaMercancia_Pantalla(9384, "", "");
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            long lng_idLinea = ctl_Cabecera.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].id, lng_idArticulo = ctl_Cabecera.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].idArticulo;
            Insertar("UPDATE MAE_Articulos SET tipoTrazabilidad_Entradas = '" + Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo + "' OUTPUT INSERTED.id WHERE id = " + lng_idArticulo);
            global::CalraVo._3_Vistas.P_EntradaMercanciaLinea frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaLinea(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 9),
                new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA }, ctl_Cabecera.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, null, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SINMENSAJE_SINBLOQUEO, "A", 1)
                { Tag = "1", P_Base_TipoAperturaPantalla = Enumerados.G_ACCIONESMANTENIMIENTOS.Agregar, P_Base_PantallaOrigen = (Selsaro_Formularios.P_Base)ctl_Cabecera.GetType().GetField("g_frm_P_EntradaMercanciaCabecera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl_Cabecera) };
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaLinea_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaLinea_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            // The previous line's lot (4), as its lots window left it; Grabar then empties the screen for the next line.
            ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>() { new INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo() { cantidad = 4 } };
            ctl.VaciarDatos();
            // The next line (the receipt's, 10) saved by its lots window with its lot of 10.
            ctl.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = new COM_EntradasMercanciaLineas_Datos().Obtener(lng_idLinea);
            ctl.g_obj_VentasCompras_Calculos.Cambio_Articulo(lng_idArticulo, false, null, "C", 1);
            ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_Cantidad")).Text = "10";
            ctl.EntradasMercanciasLineas_Trazabilidad_Actualizar_Registro(Insertar("INSERT INTO COM_EntradasMercanciaLineas_Trazabilidad (idArticulo_Trazabilidad, idEntradaMercanciaLinea, cantidad) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Trazabilidad (lote, idArticulo) OUTPUT INSERTED.id VALUES ('L-9384', " + lng_idArticulo + ")") + ", " + lng_idLinea + ", 10)"), Enumerados.G_ENUM_TIPOACCION.ALTA);

            INTERNO_ValorDevuelto_Modelo vlr = ctl.Validar_TrazabilidadObligatoria();
            Assert.True(vlr.TodoCorrecto, vlr.Mensaje);
        }
        // A receipt line of 10 with its lots of 4 and 6, and its lots window opened from the receipt on an existing lot.
        private static global::CalraVo._3_Vistas.P_EntradaMercanciaLinea_Trazabilidad EntradaMercancia_Lotes(int _int_Numero, out long[] _arr_idLotes)
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl_Cabecera = EntradaMercancia_Pantalla(_int_Numero, "", "");
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_Linea = ctl_Cabecera.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0];
            _arr_idLotes = new[] { 4, 6 }.Select(c => Insertar("INSERT INTO COM_EntradasMercanciaLineas_Trazabilidad (idArticulo_Trazabilidad, idEntradaMercanciaLinea, cantidad) OUTPUT INSERTED.id VALUES (" +
                Insertar("INSERT INTO MAE_Articulos_Trazabilidad (lote, idArticulo) OUTPUT INSERTED.id VALUES ('L-" + _int_Numero + "-" + c + "', " + mdl_Linea.idArticulo + ")") + ", " + mdl_Linea.id + ", " + c + ")")).ToArray();
            return new global::CalraVo._3_Vistas.P_EntradaMercanciaLinea_Trazabilidad(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 9),
                new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD }, ctl_Cabecera.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, new COM_EntradasMercanciaLineas_Datos().Obtener(mdl_Linea.id),
                new COM_EntradasMercanciaLineas_Trazabilidad_Datos().Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea(mdl_Linea.id), Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SINMENSAJE_SINBLOQUEO, "A", false)
                { Tag = "1", P_Base_TipoAperturaPantalla = Enumerados.G_ACCIONESMANTENIMIENTOS.VerDetalle, P_Base_PantallaOrigen = (Selsaro_Formularios.P_Base)ctl_Cabecera.GetType().GetField("g_frm_P_EntradaMercanciaCabecera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl_Cabecera) };
        }
        // Moving in a line's lots window from one lot to the next shows the line's traced total less the lot shown (each
        // lot shown was taken off again: on the lot of 6 of a line of 10 with lots of 4 and 6 it showed 0 traced, 10 pending).
        [Fact]
        public void EntradasMercancia_Lotes_Siguiente_TrazadoDeLaLinea()
        {
            long[] arr_idLotes;
            global::CalraVo._3_Vistas.P_EntradaMercanciaLinea_Trazabilidad frm = EntradaMercancia_Lotes(9386, out arr_idLotes);
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaLinea_Trazabilidad_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaLinea_Trazabilidad_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            foreach (long lng_idLote in arr_idLotes) Assert.True(ctl.CargarDatos(lng_idLote));

            Assert.Equal(4m, decimal.Parse(((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_Label_SinColor_TrazadoPrincipal_Valor")).Text));
            Assert.Equal(6m, decimal.Parse(((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_Label_SinColor_DiferenciaPrincipal_Valor")).Text));
        }
        // A lot changed and saved twice in its window (Grabar keeps an existing lot on screen) moves the lot's stock
        // journal from its old quantity to the last one saved (the second save took off the loaded 4 again: 4, 6, 8 left 6).
        [Fact]
        public void EntradasMercancia_Lote_DosGrabaciones_DiarioDelLote()
        {
            long[] arr_idLotes;
            global::CalraVo._3_Vistas.P_EntradaMercanciaLinea_Trazabilidad frm = EntradaMercancia_Lotes(9387, out arr_idLotes);
            object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Assert.True((bool)Invocar(ctl, "CargarDatos", arr_idLotes[0]));
            foreach (string str_Cantidad in new[] { "6", "8" })
            {
                ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_Cantidad")).Text = str_Cantidad;
                INTERNO_ValorDevuelto_Modelo vlr = (INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_Final");
                Assert.True(vlr.TodoCorrecto, vlr.Mensaje);
                Invocar(ctl, "TareaAsincrona_GrabarDatos_Completed", null, new RunWorkerCompletedEventArgs(vlr, null, false));
            }

            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                Assert.Equal(8m, ctx.Database.SqlQuery<decimal>("SELECT cantidad FROM COM_EntradasMercanciaLineas_Trazabilidad WHERE id = " + arr_idLotes[0]).First());
                // The lot came in with 4 by SQL, outside the journal: the saves add 8 - 4.
                Assert.Equal(4m, ctx.Database.SqlQuery<decimal>("SELECT SUM(d.cantidad_EntradasMercancia) FROM MAE_Articulos_Trazabilidad_MovimientosDiarios d INNER JOIN COM_EntradasMercanciaLineas_Trazabilidad t " +
                    "ON t.idArticulo_Trazabilidad = d.idArticulo_Trazabilidad WHERE t.id = " + arr_idLotes[0]).First());
            }
        }
        // Agregar on a receipt adds the lines of the bagged orders of its supplier after its own lines and stores the new
        // totals (the bag's query got no column list and failed; added lines took the last number; the totals were only shown).
        [Fact]
        public void EntradasMercancia_Agregar_PedidosDeLaBolsa()
        {
            global::CalraVo._3_Vistas.Controladoras.P_EntradaMercanciaCabecera_Controladora ctl = EntradaMercancia_Pantalla(9382, "", "");
            long lng_id = ctl.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            long lng_idPedido = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9382, 1, 1, '2026-06-08', 'A', 0, 1, 1, 1, 0)");
            Insertar("INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, idImpuestoTipo, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idPedido + ", 1, " +
                ctl.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[0].idArticulo + ", 1, 1, 5, 1, 1, 1, 10, 50, 1, 1, 1, 10)");
            Insertar("INSERT INTO COM_PedidosComprasCabecera_Bolsa (idUsuario, idPedidoCompraCabecera) OUTPUT INSERTED.id VALUES (" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id + ", " + lng_idPedido + ")");
            Invocar(ctl.GetType().GetField("g_frm_P_EntradaMercanciaCabecera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl), "ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { 1, 2 }, new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(lng_id).OrderBy(m => m.id).Select(m => m.numeroLinea));
            Func<decimal?> Total = () => new COM_EntradasMercanciaCabecera_Datos().Obtener(lng_id).total;
            for (DateTime dtt_Limite = DateTime.Now.AddSeconds(20); Total() != 181.5m && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
            Assert.Equal(181.5m, Total());
        }
        // The own record in the bags of this test's user and of another user, the other record in the other user's bag only;
        // a process listing of the bag gives the own one.
        private static long Embolsar(string _str_Tabla, string _str_Columna, long _lng_idPropio, long _lng_idAjeno)
        {
            long lng_idOtroUsuario = Insertar("INSERT INTO USR_Usuarios (nombre, esSuperUsuario) OUTPUT INSERTED.id VALUES ('Otro usuario', 1)");
            foreach (long[] arr_Fila in new[] { new[] { Variables.G_MDL_USUARIOVALIDADO_MODELO.id, _lng_idPropio }, new[] { lng_idOtroUsuario, _lng_idPropio }, new[] { lng_idOtroUsuario, _lng_idAjeno } })
                Insertar("INSERT INTO " + _str_Tabla + " (idUsuario, " + _str_Columna + ") OUTPUT INSERTED.id VALUES (" + arr_Fila[0] + ", " + arr_Fila[1] + ")");
            return _lng_idPropio;
        }

        // A process screen shown until its first load has counted its records, then closed.
        private static void Procesos_Mostrar(System.Windows.Forms.Form _frm)
        {
            System.Windows.Forms.Label lbl_Total = (System.Windows.Forms.Label)Propiedad(_frm, "Selsaro_Label_SinColor_Registros_Total");
            _frm.Show();
            for (DateTime dtt_Limite = DateTime.Now.AddSeconds(20); lbl_Total.Text == "" && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
            _frm.Close();
        }

        // The receipts' process screen opened on the bag counts the user's own bagged receipts only (every user's
        // bag rows were taken: a receipt bagged by two users came twice, and the other user's receipts came too).
        [Fact]
        public void EntradasMercancia_Procesos_SoloSuBolsa()
        {
            long lng_idPropia = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9391, 1, 1, '2026-06-10', 'A', 1, 1, 1, 0)");
            long lng_idAjena = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9392, 1, 1, '2026-06-10', 'A', 1, 1, 1, 0)");
            Embolsar("COM_EntradasMercanciaCabecera_Bolsa", "idEntradaMercanciaCabecera", lng_idPropia, lng_idAjena);
            global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos frm = new global::CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA,
                new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, str_Empresa_Codigo = "E1" }, new DateTime(2026, 6, 10), new List<object>(), true);

            Procesos_Mostrar(frm);
            Assert.Equal("1", ((System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Registros_Total")).Text);
            Assert.Equal("1", ((System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Cerrar_Total_Abiertos")).Text);
        }
        // The payment returns' process screen opened on the bag counts the user's own bagged returns only (as the receipts':
        // a return bagged by two users came twice, and the other user's returns came too).
        [Fact]
        public void DevolucionesPagos_Procesos_SoloSuBolsa()
        {
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('9393', 1, 1, 1, 1, 1, 1, '2026-06-10', '2026-06-10', 'A', 100, 100)");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " +
                Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 100, '2026-07-10', 'A')") + ", '2026-07-10', 100, 'A')");
            long lng_idPropia = Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idPago + ", '2026-07-11', 40, 'A')");
            long lng_idAjena = Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (2, " + lng_idPago + ", '2026-07-12', 20, 'A')");
            Embolsar("COM_DevolucionesPagos_Bolsa", "idDevolucionPago", lng_idPropia, lng_idAjena);
            global::CalraVo._3_Vistas.P_DevolucionPago_Procesos frm = new global::CalraVo._3_Vistas.P_DevolucionPago_Procesos(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO,
                new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1, str_Empresa_Codigo = "E1" }, new DateTime(2026, 7, 11), new List<object>(), true);

            Procesos_Mostrar(frm);
            Assert.Equal("1", ((System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Registros_Total")).Text);
            Assert.Equal("1", ((System.Windows.Forms.Label)Propiedad(frm, "Selsaro_Label_SinColor_Cerrar_Total_Abiertos")).Text);
        }
        // The bag's records for the processes of orders, invoices, payments and requests for quotation are the user's own only,
        // once each (as the receipts': every user's bag rows were taken, a record bagged by two users twice).
        [Fact]
        public void Procesos_Bolsa_SoloSuBolsa()
        {
            Func<int, long> Pedido = int_Numero => Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (" + int_Numero + ", 1, 1, '2026-06-10', 'A', 0, 1, 1, 1, 0)");
            Func<int, long> Factura = int_Numero => Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('" + int_Numero + "', 1, 1, 1, 1, 1, 1, '2026-06-10', '2026-06-10', 'A', 100, 100)");
            Func<int, long> Pago = int_Numero => Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " +
                Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + Factura(int_Numero) + ", 100, '2026-07-10', 'A')") + ", '2026-07-10', 100, 'A')");
            Func<int, long> Solicitud = int_Numero => Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id " +
                "VALUES (" + int_Numero + ", 'Solicitud', 1, 1, '2026-06-10', 'A', 0, 1, 1, 1, 0)");

            Assert.Equal(new[] { Embolsar("COM_PedidosComprasCabecera_Bolsa", "idPedidoCompraCabecera", Pedido(9471), Pedido(9472)) }, new COM_PedidosComprasCabecera_Datos().Obtener_Procesos_LISTADO(null, true).Select(m => m.Id));
            Assert.Equal(new[] { Embolsar("COM_FacturasCabecera_Bolsa", "idFacturaCabecera", Factura(9471), Factura(9472)) }, new COM_FacturasCabecera_Datos().Obtener_Procesos_LISTADO(null, true).Select(m => m.Id));
            Assert.Equal(new[] { Embolsar("COM_Pagos_Bolsa", "idPago", Pago(9473), Pago(9474)) }, new COM_Pagos_Datos().Obtener_Procesos_LISTADO(null, true).Select(m => m.Id));
            Assert.Equal(new[] { Embolsar("COM_SolicitudesOfertaCabecera_Bolsa", "idSolicitudOfertaCabecera", Solicitud(9471), Solicitud(9472)) }, new COM_SolicitudesOfertaCabecera_Datos().Obtener_Procesos_LISTADO(null, true).Select(m => m.Id));
        }
        // The separate annex screen saving twice keeps one annex, the second save updating it (each save added one).
        [Fact]
        public void Facturas_AnexoAparte_DosGrabaciones_UnAnexo()
        {
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('9374', 1, 1, 1, 1, 1, 1, '2026-06-08', '2026-06-08', 'A', 0, 0)");
            global::CalraVo._3_Vistas.P_FacturaCabecera_Anexo frm = new global::CalraVo._3_Vistas.P_FacturaCabecera_Anexo(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 8), "9374", lng_idFactura, 1);
            object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Invocar(ctl, "CargarDatos", lng_idFactura);
            ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_Anexos_Empresa")).Text = "Anexo 9374";
            Assert.True(((INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_Final")).TodoCorrecto);
            ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_Anexos_Direccion")).Text = "Calle 9374";
            Assert.True(((INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_Final")).TodoCorrecto);

            Assert.Equal("Calle 9374", Assert.Single(new Selsaro_Entities().Database.SqlQuery<string>("SELECT direccion FROM COM_FacturasCabecera_Anexos WHERE idFacturaCabecera = " + lng_idFactura).ToList()));
        }
        // A receipt bringing 10 of an order line's 100 units of an article with a 5 % tolerance leaves the order partly
        // pending when the receipt's line is saved (its situation is recalculated from the receipt); the tolerance check was
        // inverted, so 90 units outstanding counted as served and the order was closed.
        [Fact]
        public void PedidosCompras_Tolerancia_RecepcionParcial_PartePendiente()
        {
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta, porcentajeCancelacion_Compras) OUTPUT INSERTED.id VALUES ('A9391', 'Articulo', 1, 1, '2026-01-01', 5)");
            long lng_idPedido = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera, total) OUTPUT INSERTED.id VALUES (9391, 1, 1, '2026-06-08', 'A', 0, 1, 1, 1, 0)");
            long lng_idLinea = Insertar("INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, idImpuestoTipo, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idPedido + ", 1, " + lng_idArticulo + ", 1, 1, 100, 1, 1, 1, 1, 100, 1, 1, 1, 1)");
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, total_bruto, total_baseImponible, total) " +
                "OUTPUT INSERTED.id VALUES (9391, 1, 1, '2026-06-09', 1, 1, 1, 10, 10, 10)");
            Insertar("INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, " +
                "embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio, idPedidoCompraLinea) OUTPUT INSERTED.id VALUES (" + lng_idEntrada + ", 1, " + lng_idArticulo + ", 1, 1, 10, 1, 1, 1, 1, 10, 1, 1, 1, " + lng_idLinea + ")");

            INTERNO_ValorDevuelto_Modelo vlr = global::CalraVo.General.Funciones_Compras.Recalcular_Situacion_PedidosCompra(null, null, new List<long>() { lng_idEntrada });
            Assert.True(vlr.TodoCorrecto, vlr.Mensaje);
            Assert.Equal(int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo), new Selsaro_Entities().Database.SqlQuery<int>("SELECT situacion FROM COM_PedidosComprasCabecera WHERE id = " + lng_idPedido).Single());
        }
        // The invoice's summary row derives the gross from a typed base with both discounts as the base is derived from
        // the gross: base 90.25 with 5 % prompt payment and 5 % final discount is gross 100.00, final discount 5.00 and prompt
        // payment 4.75 (the final discount held both, 9.75, so gross - discounts was not the base).
        [Fact]
        public void Facturas_Bruto_DesdeBase_ConAmbosDescuentos()
        {
            Assert.Equal(new[] { 100m, 5m, 4.75m }, global::CalraVo.General.Funciones_Compras.FacturasCompraAUX_Calcular_Bruto(90.25m, 5m, 5m));
            Assert.Equal(new[] { 90.25m, 5m, 4.75m }, global::CalraVo.General.Funciones_Compras.FacturasCompraAUX_Calcular_Base(100m, 5m, 5m));
        }
        // A stored annex opened on the separate annex screen and saved after another field changed keeps its remarks
        // (they were loaded into a label, and the save stored the empty remarks box).
        [Fact]
        public void Facturas_AnexoAparte_Grabar_ConservaObservaciones()
        {
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('9376', 1, 1, 1, 1, 1, 1, '2026-06-08', '2026-06-08', 'A', 0, 0)");
            Insertar("INSERT INTO COM_FacturasCabecera_Anexos (idFacturaCabecera, empresa, observaciones) OUTPUT INSERTED.id VALUES (" + lng_idFactura + ", 'Anexo 9376', 'Entregar por la tarde')");
            global::CalraVo._3_Vistas.P_FacturaCabecera_Anexo frm = new global::CalraVo._3_Vistas.P_FacturaCabecera_Anexo(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 8), "9376", lng_idFactura, 1);
            object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Invocar(ctl, "CargarDatos", lng_idFactura);
            ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_Anexos_Direccion")).Text = "Calle 9376";
            Assert.True(((INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_Final")).TodoCorrecto);

            Assert.Equal("Entregar por la tarde", Assert.Single(new Selsaro_Entities().Database.SqlQuery<string>("SELECT observaciones FROM COM_FacturasCabecera_Anexos WHERE idFacturaCabecera = " + lng_idFactura).ToList()));
        }
        // The one line the request header reloads after the line screen saves it carries the packaging labels its grid
        // shows, as the request's opening load does (they came back empty until the request was reopened).
        [Fact]
        public void SolicitudesOferta_LineaRecargada_ConEmbalajes()
        {
            long lng_idCabecera = Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, situacion) " +
                "OUTPUT INSERTED.id VALUES (9375, 'Solicitud 9375', 1, 1, '2026-06-08', 1, 1, 1, 0)");
            long lng_idLinea = Insertar("INSERT INTO COM_SolicitudesOfertaLineas (idSolicitudOfertaCabecera, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, segundaUnidad_idEmbalaje, " +
                "idNomenclaturaPrecio, precio, embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", " +
                Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9375', 'Articulo', 1, 1, '2026-01-01')") + ", 1, 1, 2, 1, 1, 1, 1, 5, 1, 1, 5)");

            INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo mdl_Linea = new COM_SolicitudesOfertaLineas_Datos().Obtener_SolicitudOfertaLinea(lng_idLinea);
            Assert.Equal("(U) Unidad", mdl_Linea.EmbalajePrincipal);
            Assert.Equal("(U) Unidad", mdl_Linea.EmbalajeRelacional);
        }
        // A price typed with a stray letter ("3,2x5") in an order line, left with Tab: the line screen keeps the amount it
        // showed and stays open (the text went to decimal.Parse in the focus-loss handler, with no catch, and ended the program).
        [Fact]
        public void PedidosCompras_Linea_PrecioNoNumerico_ConservaImporte()
        {
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl_Cabecera = Pedido_EnPantalla(9395, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            global::CalraVo._3_Vistas.P_PedidoCompraLinea frm = new global::CalraVo._3_Vistas.P_PedidoCompraLinea(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 9),
                new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA }, ctl_Cabecera.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo, null, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SINMENSAJE_SINBLOQUEO, "A", 1);
            ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_Label_SinColor_Importe_Valor")).Text = "100,00";
            ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_TextBox_Precio")).Text = "3,2x5";

            Invocar(frm, "ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.X));
            Invocar(frm, "ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_LostFocus", null, EventArgs.Empty);

            Assert.Equal("100,00", ((System.Windows.Forms.Control)Propiedad(frm, "Selsaro_Label_SinColor_Importe_Valor")).Text);
        }

        // The waiting windows still open after up to 10 s of the form's messages; they are closed once counted.
        private static List<Selsaro_Formularios.PE_Esperando> Esperas_SinCerrar()
        {
            Func<List<Selsaro_Formularios.PE_Esperando>> Esperas = () => System.Windows.Forms.Application.OpenForms.OfType<Selsaro_Formularios.PE_Esperando>().ToList();
            for (DateTime dtt_Limite = DateTime.Now.AddSeconds(10); Esperas().Count > 0 && DateTime.Now < dtt_Limite; ) System.Windows.Forms.Application.DoEvents();
            List<Selsaro_Formularios.PE_Esperando> lst_Abiertas = Esperas();
            lst_Abiertas.ForEach(f => f.Close());
            return lst_Abiertas;
        }

        // Two situations chosen on an order screen, the second while the first is still saving: the order keeps the second
        // and both waiting windows close (the second call replaced the first window in its field before waiting, so the first
        // save's completion closed the second and the first stayed open).
        [Fact]
        public void PedidosCompras_DosSituacionesSeguidas_CierranSusEsperas()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_idCabecera, lng_idImpuestoCabecera;
            global::CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Controladora ctl = Pedido_EnPantalla(9396, 0m, out lng_idCabecera, out lng_idImpuestoCabecera);
            ctl.Cambiar_Situacion(int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo));
            ctl.Cambiar_Situacion(int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo));
            List<Selsaro_Formularios.PE_Esperando> lst_Abiertas = Esperas_SinCerrar();

            Assert.Empty(lst_Abiertas);
            Assert.Equal(int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo), new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera).situacion);
        }

        // The same on a request's screen (Aceptar, then Rechazar while the first is saving): the request keeps the second and both
        // waiting windows close.
        [Fact]
        public void SolicitudesOferta_DosSituacionesSeguidas_CierranSusEsperas()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            long lng_idSolicitud = Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, estado, situacion, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id " +
                "VALUES (9441, 'Solicitud 9441', 1, 1, '2026-07-05', '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "', 0, 1, 1, 1)");
            global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera frm = new global::CalraVo._3_Vistas.P_SolicitudOfertaCabecera(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 },
                new DateTime(2026, 7, 5), new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA });
            global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora ctl = (global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora)
                frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = new COM_SolicitudesOfertaCabecera_Datos().Obtener(lng_idSolicitud);
            ctl.Cambiar_Situacion(int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo));
            ctl.Cambiar_Situacion(int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo));
            List<Selsaro_Formularios.PE_Esperando> lst_Abiertas = Esperas_SinCerrar();

            Assert.Empty(lst_Abiertas);
            Assert.Equal(int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo), new COM_SolicitudesOfertaCabecera_Datos().Obtener(lng_idSolicitud).situacion);
        }

        // On the request line screen the Down key in the lines grid is left to that grid (it moves to the next line);
        // the form took Up and Down from every control to move the tariffs and promotions grid's selection.
        [Fact]
        public void SolicitudesOferta_Linea_FlechaAbajo_EnGridLineas()
        {
            long lng_idCabecera = Insertar("INSERT INTO COM_SolicitudesOfertaCabecera (numeroDocumento, descripcion, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, situacion) " +
                "OUTPUT INSERTED.id VALUES (9451, 'Solicitud 9451', 1, 1, '2026-06-09', 1, 1, 1, 0)");
            global::CalraVo._3_Vistas.P_SolicitudOfertaLinea frm = new global::CalraVo._3_Vistas.P_SolicitudOfertaLinea(new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 }, new DateTime(2026, 6, 9),
                new PRV_OpcionesDetalle() { opcion = Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA }, new COM_SolicitudesOfertaCabecera_Datos().Obtener(lng_idCabecera),
                new List<INTERNO_ImportesImpuestos_Modelo>(), Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, 0);
            System.Windows.Forms.DataGridView dgv_Lineas = (System.Windows.Forms.DataGridView)frm.GetType().GetField("ex_dgv_P_SolicitudOfertaLinea_Lineas", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            object[] arr_Argumentos = new object[] { System.Windows.Forms.Message.Create(dgv_Lineas.Handle, 0x0100, (IntPtr)(int)System.Windows.Forms.Keys.Down, IntPtr.Zero), System.Windows.Forms.Keys.Down };

            Assert.False((bool)frm.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, arr_Argumentos));
        }
    }
}
