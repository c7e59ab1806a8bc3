// Stand-in for the host's Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras: the purchases portfolio panel
// that the invoice, due date, payment, payment return and remittance screens carry. It lists, for an invoice or
// for a supplier, the invoices with their due dates, payments, returns and remittances and the balance.
// Like the host, it reads its rows through the purchasing module: CalraVo.Datos_Compras, found by reflection with
// the library and class names of Variables (this library cannot reference CalraVo), whose private methods
// COM_FacturasCabecera_Obtener_Para_CTU_Cartera_Compras_Por_FacturaCabeceraCompra / _Por_Proveedor (id, company)
// return the rows.
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles.ControlesAuxiliares
{
    public partial class CTU_Cartera_Compras : UserControl
    {
        public const string PROCEDIMIENTO_POR_FACTURA = "COM_FacturasCabecera_Obtener_Para_CTU_Cartera_Compras_Por_FacturaCabeceraCompra";
        public const string PROCEDIMIENTO_POR_PROVEEDOR = "COM_FacturasCabecera_Obtener_Para_CTU_Cartera_Compras_Por_Proveedor";

        private readonly Label g_lbl_Titulo;
        private readonly DataGridView g_dgv_Cartera;
        private readonly Label g_lbl_Saldo;
        private INTERNO_ValoresGenerales_Modelo g_mdl_ValoresGenerales;
        private DateTime g_dtt_FechaTrabajo = DateTime.Today;
        private Form g_frm_Contenedor;
        private string g_str_UltimaCarga;

        public CTU_Cartera_Compras()
        {
            g_lbl_Titulo = new Label { Dock = DockStyle.Top, Height = 22, Text = "Cartera de compras", TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            g_lbl_Saldo = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleRight };
            g_dgv_Cartera = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
            };
            Controls.Add(g_dgv_Cartera);
            Controls.Add(g_lbl_Saldo);
            Controls.Add(g_lbl_Titulo);
        }

        /// <summary>Filas que muestra el panel (INTERNO_CTU_Cartera_Compras_Modelo).</summary>
        public IList CTU_Cartera_Compras_Filas { get; private set; }

        /// <summary>Valores de la sesión (la empresa), fecha de trabajo y pantalla que contiene el panel.</summary>
        public void Inicializar_Control(INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales, DateTime _dtt_FechaTrabajo, Form _frm_Contenedor)
        {
            g_mdl_ValoresGenerales = _mdl_ValoresGenerales;
            g_dtt_FechaTrabajo = _dtt_FechaTrabajo;
            g_frm_Contenedor = _frm_Contenedor;
            g_str_UltimaCarga = null;
        }

        /// <summary>Carga la cartera: la de la factura _obj_Id con los filtros de factura (Factura, Facturas, idFacturaCabecera, PEDIDOS...),
        /// o la de todo su proveedor con TODOS/NoFiltrar. Un id menor que 1 vacía el panel. Sin _bol_Refrescar no se vuelve a leer lo ya cargado.</summary>
        public void Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO _enum_Filtro, object _obj_Id, bool _bol_Refrescar)
        {
            long lng_IdFactura = _obj_Id == null ? -1 : Convert.ToInt64(_obj_Id);
            string str_Carga = _enum_Filtro + "|" + lng_IdFactura;
            if (!_bol_Refrescar && str_Carga == g_str_UltimaCarga) return;
            g_str_UltimaCarga = str_Carga;
            if (lng_IdFactura < 1)
            {
                Mostrar(null);
                return;
            }
            switch (_enum_Filtro)
            {
                case Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.TODOS:
                case Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Todos:
                case Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.NoFiltrar:
                case Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.MODOTODOS:
                    long lng_IdProveedor = Proveedor_DeFactura(lng_IdFactura);
                    Mostrar(lng_IdProveedor > 0 ? Leer(PROCEDIMIENTO_POR_PROVEEDOR, lng_IdProveedor) : Leer(PROCEDIMIENTO_POR_FACTURA, lng_IdFactura));
                    break;
                default:
                    Mostrar(Leer(PROCEDIMIENTO_POR_FACTURA, lng_IdFactura));
                    break;
            }
        }

        /// <summary>Carga la cartera de todo el proveedor; con un filtro de facturas (Factura, Facturas, FACTURA, FACTURA_CABECERA), solo sus facturas.</summary>
        public void Rellenar_DataGrid_Proveedor(long _lng_IdProveedor, Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO _enum_Filtro)
        {
            g_str_UltimaCarga = "P|" + _lng_IdProveedor;
            IList lst_Filas = _lng_IdProveedor > 0 ? Leer(PROCEDIMIENTO_POR_PROVEEDOR, _lng_IdProveedor) : null;
            if (lst_Filas != null && _enum_Filtro.ToString().ToUpperInvariant().StartsWith("FACTURA"))
                lst_Filas = lst_Filas.Cast<INTERNO_CTU_Cartera_Compras_Modelo>().Where(m => m.Documento_Tipo == Variables.G_MDL_TIPODOCUMENTOS_COMPRA_FACTURA.Codigo).ToList();
            Mostrar(lst_Filas);
        }

        private long Id_Empresa()
        {
            return g_mdl_ValoresGenerales != null ? g_mdl_ValoresGenerales.lng_idEmpresa : ((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO).lng_idEmpresa;
        }

        private static long Proveedor_DeFactura(long _lng_IdFactura)
        {
            using (Selsaro_Entities dbc = new Selsaro_Entities())
            {
                return dbc.Database.SqlQuery<long>("SELECT idProveedor FROM COM_FacturasCabecera WHERE id = @id", new SqlParameter("@id", _lng_IdFactura)).FirstOrDefault();
            }
        }

        /// <summary>Llama al procedimiento de CalraVo.Datos_Compras con (id, empresa).</summary>
        private IList Leer(string _str_Procedimiento, long _lng_Id)
        {
            Assembly asm_Libreria = Assembly.LoadFrom(Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, Variables.G_STR_LIBRERIA_COMPRAS + ".dll"));
            Type typ_Datos = asm_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS, true);
            object obj_Datos = Activator.CreateInstance(typ_Datos);
            MethodInfo mth = typ_Datos.GetMethod(_str_Procedimiento, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (mth == null) throw new MissingMethodException(typ_Datos.FullName, _str_Procedimiento);
            return (IList)mth.Invoke(obj_Datos, new object[] { _lng_Id, Id_Empresa() });
        }

        private void Mostrar(IList _lst_Filas)
        {
            CTU_Cartera_Compras_Filas = _lst_Filas;
            g_dgv_Cartera.DataSource = null;
            g_dgv_Cartera.DataSource = _lst_Filas;
            if (g_dgv_Cartera.Columns.Contains("Ejercicios_Empresa")) g_dgv_Cartera.Columns["Ejercicios_Empresa"].Visible = false;
            // Lo que se debe: el saldo de las facturas (las filas de sus vencimientos reparten ese mismo importe).
            decimal dcm_Saldo = _lst_Filas == null ? 0 : _lst_Filas.Cast<INTERNO_CTU_Cartera_Compras_Modelo>()
                .Where(m => m.Documento_Tipo == Variables.G_MDL_TIPODOCUMENTOS_COMPRA_FACTURA.Codigo).Sum(m => m.Saldo);
            g_lbl_Saldo.Text = _lst_Filas == null ? "" : "Saldo: " + dcm_Saldo.ToString("N2");
        }
    }
}
