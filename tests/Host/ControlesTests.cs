/*
 * Checks, on the schema database, what the purchasing listings and the order line screen give. The
 * first test reads each listing's columns by name and compares the declared data type of each. The
 * second builds an order line screen and reaches its pricing calculations object by reflection. It
 * then drives the tariff dialog so that its acceptance lands on that object and on the screen's
 * price box. Each test connects first, and the shared "BaseDatos" collection keeps xUnit from
 * running them in parallel with that collection's other tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Listados;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Tests.BrireRio;
using Xunit;
using static Selsaro_Aplicacion.General.Enumerados;

namespace Tests.Host
{
    /// <summary>
    /// What the host's controls, enums and calculation models give the purchasing screens: the column types their exports
    /// compare, and the tariff dialog's notice to a document line.
    /// </summary>
    [Collection("BaseDatos")]
    public class ControlesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so the connection is made before each test.
        /// </summary>
        public ControlesTests() { BaseDatosEsquema.Conectar(); }

        /// <summary>
        /// The column name must be a key of the listing's columns; there is no fallback for a name
        /// the listing lacks.
        /// </summary>
        private static G_ENUM_TIPOSDATOS Tipo(ABS_Listado _obj_Listado, string _str_Columna) { return _obj_Listado.LISTADO_COLUMNAS()[_str_Columna].TipoDato; }

        // Each export (the bags' Exportar_Excel, the remittance lines' one) reads a column by the type
        // name it compares, under which its listing declares the column's date, decimal and whole number; a receipt's or
        // due date's export reads ENTERO as int, so it is not the long of LONG.
        [Fact]
        public void Exportaciones_TiposDeColumna()
        {
            // The four bag listings are built with the argument 1, while the remittance lines
            // listing takes none.
            ABS_Listado obj_Solicitudes = new ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa(1), obj_Pedidos = new ABS_Listado_COM_PedidosComprasCabecera_Bolsa(1),
                obj_Vencimientos = new ABS_Listado_COM_Vencimientos_Bolsa(1), obj_Pagos = new ABS_Listado_COM_Pagos_Bolsa(1), obj_Remesas = new ABS_Listado_COM_RemesasLinea();
            // Assert.Equal on arrays compares in order, so each expected type pairs with the
            // column name at the same position.
            Assert.Equal(new[] { G_ENUM_TIPOSDATOS.Fecha, G_ENUM_TIPOSDATOS.Decimal, G_ENUM_TIPOSDATOS.Entero },
                new[] { Tipo(obj_Solicitudes, "fecha"), Tipo(obj_Solicitudes, "total"), Tipo(obj_Solicitudes, "numeroDocumento") });
            Assert.Equal(new[] { G_ENUM_TIPOSDATOS.TIPODATO_FECHA, G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_DECIMAL, G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_LONGITUD },
                new[] { Tipo(obj_Pedidos, "fecha"), Tipo(obj_Pedidos, "total"), Tipo(obj_Pedidos, "numeroDocumento") });
            Assert.Equal(new[] { G_ENUM_TIPOSDATOS.FECHA, G_ENUM_TIPOSDATOS.DOBLE, G_ENUM_TIPOSDATOS.LONG },
                new[] { Tipo(obj_Vencimientos, "fechaVencimiento"), Tipo(obj_Vencimientos, "importe"), Tipo(obj_Vencimientos, "codigo") });
            // The payments listing also checks a fourth column, "efecto", as a boolean type.
            Assert.Equal(new[] { G_ENUM_TIPOSDATOS.Datetime, G_ENUM_TIPOSDATOS.Decimal, G_ENUM_TIPOSDATOS.Long, G_ENUM_TIPOSDATOS.Boolean },
                new[] { Tipo(obj_Pagos, "fecha"), Tipo(obj_Pagos, "importe"), Tipo(obj_Pagos, "codigo"), Tipo(obj_Pagos, "efecto") });
            Assert.Equal(new[] { G_ENUM_TIPOSDATOS.Fecha, G_ENUM_TIPOSDATOS.Decimal, G_ENUM_TIPOSDATOS.Logico },
                new[] { Tipo(obj_Remesas, "fechaVencimiento"), Tipo(obj_Remesas, "importe"), Tipo(obj_Remesas, "bloqueado") });
            Assert.NotEqual(G_ENUM_TIPOSDATOS.ENTERO, G_ENUM_TIPOSDATOS.LONG);
        }

        // "Añadir a la línea" in the tariff dialog tells the order line screen that opened it, which takes the notice
        // (a list naming the dialog's option) and shows the line's price from the pricing engine.
        [Fact]
        public void PedidoCompraLinea_TarifaAnadida()
        {
            long lng_idTarifa;
            // OUTPUT INSERTED.id makes the insert return the new id as its only row, which First
            // takes; the dialog's grid is later searched for this id.
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                lng_idTarifa = ctx.Database.SqlQuery<long>("INSERT INTO MAE_TarifasPromociones (codigo, descripcion, descuento_1, clienteProveedor, idEmpresa, tipo, precioFijoDinamico) OUTPUT INSERTED.id VALUES ('T1201', 'Tarifa 1201', 10, 2, 1, 1, 0)").First();
            INTERNO_ValoresGenerales_Modelo mdl_Valores = new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 };
            global::CalraVo._3_Vistas.P_PedidoCompraLinea frm = new global::CalraVo._3_Vistas.P_PedidoCompraLinea(mdl_Valores, new DateTime(2026, 7, 1),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA),
                new INTERNO_COM_PedidosComprasCabecera_Modelo() { idProveedor = 1, idEmpresa = 1, fecha = new DateTime(2026, 7, 1), MAE_Proveedores = new MAE_Proveedores() },
                new List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo>(), G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, 0);
            // GetField returns null for a field that is not found, so a renamed private field
            // makes GetValue throw here.
            object ctl = frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            // No binding flags are given, so this field must be public on the controller.
            VentasCompras_Calculos obj_Calculos = (VentasCompras_Calculos)ctl.GetType().GetField("g_obj_VentasCompras_Calculos").GetValue(ctl);
            TextBox txt_Precio = (TextBox)frm.GetType().GetProperty("Selsaro_TextBox_Precio", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);
            // Sentinel text: the last assertion can only pass if the notice rewrites the box.
            txt_Precio.Text = "sin avisar";

            // The dialog gets the screen's own calculations object by ref and the screen as its
            // origin, which is how its acceptance reaches both.
            Selsaro_Formularios.P_MantenimientoTarifaPromocion dlg = new Selsaro_Formularios.P_MantenimientoTarifaPromocion(mdl_Valores, new DateTime(2026, 7, 1),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES), ref obj_Calculos, null,
                new DateTime(2026, 7, 1), Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, Variables.G_STR_OPCION_MAE_ARTICULO, Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO,
                G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, "C") { P_Base_TipoAperturaPantalla = G_ACCIONESMANTENIMIENTOS.Agregar, P_Base_PantallaOrigen = frm };
            // Showing the dialog loads its grid, so the rows exist before they are searched.
            dlg.Show();
            DataGridView dgv = dlg.Controls.OfType<DataGridView>().Single();
            // Single throws if the inserted tariff is missing or repeated; the current cell marks
            // the row that Aceptar works on.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["id"].Value) == lng_idTarifa).Cells[0];
            // Calls the private accept method as the dialog's button would.
            dlg.GetType().GetMethod("Aceptar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, null);

            // Assert.Single checks that there is exactly one tariff and returns it for the id
            // comparison.
            Assert.Equal(lng_idTarifa, Assert.Single(obj_Calculos.PROPIEDAD_TarifaPromocion_Listado).TarifaPromocion_Id);
            Assert.Equal(obj_Calculos.PROPIEDAD_Precio_Texto, txt_Precio.Text);
        }
    }
}
