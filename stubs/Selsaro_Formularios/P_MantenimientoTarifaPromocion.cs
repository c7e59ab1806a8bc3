// Stand-in for the host's Selsaro_Formularios.P_MantenimientoTarifaPromocion: the screen where a document line's
// tariffs and promotions are added or looked at. It works on the line's pricing engine (VentasCompras_Calculos,
// handed over by reference): in add mode (P_Base_TipoAperturaPantalla 0) it lists the tariffs and promotions of
// the company for the document's customer/supplier type that are in force and adds the chosen one to the line
// (Agregar_TarifaPromocion_PorSeleccion); otherwise it shows the line's tariff P_Base_id and can take it off the
// line (Cambio_TarifaPromocion_Borrar). A closed document (estado "C") or a closed period only allows looking.
// The screen that opened it is told to refresh (P_Base_ActualizarRegistro_ConObjeto with a list that names this screen's
// option, as the line screens read it; they read the engine they handed over).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;

namespace Selsaro_Formularios
{
    public partial class P_MantenimientoTarifaPromocion : P_Base_Mantenimientos
    {
        private readonly VentasCompras_Calculos g_obj_Calculos;
        private readonly DateTime g_dtt_FechaDocumento;
        private readonly int g_int_TipoClienteProveedor;
        private readonly bool g_bol_SoloLectura;
        private readonly DataGridView g_dgv;
        private readonly Button g_btn_Aceptar;
        private readonly string g_str_Opcion;

        public P_MantenimientoTarifaPromocion(INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_OpcionesDetalle,
            ref VentasCompras_Calculos _obj_Calculos, List<MAE_Embalajes> _lst_Embalajes, DateTime _dtt_FechaDocumento, int _int_TipoClienteProveedor,
            string _str_Opcion_Articulo, string _str_Opcion_NomenclaturaPrecio, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _enm_TipoCierre, string _str_Estado, string _str_TipoCompraVenta_Opcion)
        {
            P_Base_ValoresGenerales = _mdl_ValoresGenerales;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;
            g_obj_Calculos = _obj_Calculos;
            g_dtt_FechaDocumento = _dtt_FechaDocumento;
            g_int_TipoClienteProveedor = _int_TipoClienteProveedor;
            g_str_Opcion = _mdl_OpcionesDetalle != null ? _mdl_OpcionesDetalle.opcion : null;
            g_bol_SoloLectura = string.Equals(_str_Estado, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO, StringComparison.OrdinalIgnoreCase)
                                || _enm_TipoCierre != Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre;
            Text = _mdl_OpcionesDetalle != null && !string.IsNullOrEmpty(_mdl_OpcionesDetalle.descripcion_TituloMantenimiento) ? _mdl_OpcionesDetalle.descripcion_TituloMantenimiento : "Tarifas y promociones";
            Size = new Size(760, 420);
            g_dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btn_Cerrar = new Button { Text = "Cerrar" };
            btn_Cerrar.Click += (s, e) => Close();
            g_btn_Aceptar = new Button { AutoSize = true };
            g_btn_Aceptar.Click += (s, e) => Aceptar();
            pnl.Controls.Add(btn_Cerrar);
            pnl.Controls.Add(g_btn_Aceptar);
            Controls.Add(g_dgv);
            Controls.Add(pnl);
            Load += (s, e) => Cargar();
        }

        private bool Modo_Alta { get { return P_Base_TipoAperturaPantalla == G_ENUM_TIPOAPERTURAPANTALLAS.PorPrimeraVez; } }

        private void Cargar()
        {
            g_btn_Aceptar.Text = Modo_Alta ? "Añadir a la línea" : "Quitar de la línea";
            g_btn_Aceptar.Enabled = !g_bol_SoloLectura;
            if (Modo_Alta)
            {
                long lng_Empresa = P_Base_ValoresGenerales != null ? P_Base_ValoresGenerales.lng_idEmpresa : -1;
                using (Selsaro_Entities dbc = new Selsaro_Entities())
                {
                    dbc.Configuration.LazyLoadingEnabled = false;
                    List<long> lst_Actuales = g_obj_Calculos.PROPIEDAD_TarifaPromocion_Listado.Select(m => m.TarifaPromocion_Id).ToList();
                    g_dgv.DataSource = dbc.Database.SqlQuery<MAE_TarifasPromociones>(
                            "SELECT * FROM MAE_TarifasPromociones WHERE fechaBorrado IS NULL AND desactivada IS NULL AND idEmpresa=@idEmpresa AND clienteProveedor=@clienteProveedor ORDER BY codigo",
                            new SqlParameter("@idEmpresa", lng_Empresa), new SqlParameter("@clienteProveedor", g_int_TipoClienteProveedor)).ToList()
                        .Where(t => !lst_Actuales.Contains(t.id))
                        .Select(t => new { t.id, t.codigo, t.descripcion, t.tipo, t.precio, t.descuento_1, t.descuento_2, t.descuento_3, t.incremento, t.AB_Cantidad_A, t.AB_Cantidad_B })
                        .ToList();
                }
            }
            else
            {
                g_dgv.DataSource = g_obj_Calculos.PROPIEDAD_TarifaPromocion_Listado.Where(m => m.Id == P_Base_id)
                    .Select(m => new { id = m.Id, codigo = m.TarifaPromocion_Codigo, descripcion = m.TarifaPromocion_Descripcion, tipo = m.TarifaPromocion_Tipo, precio = m.TarifaPromocion_Precio,
                                       descuento_1 = m.TarifaPromocion_Descuento_1, descuento_2 = m.TarifaPromocion_Descuento_2, descuento_3 = m.TarifaPromocion_Descuento_3, incremento = m.TarifaPromocion_Incremento,
                                       aplicada = m.AplicadaEnLinea })
                    .ToList();
            }
        }

        private void Aceptar()
        {
            if (g_dgv.CurrentRow == null) return;
            long lng_Id = Convert.ToInt64(g_dgv.CurrentRow.Cells["id"].Value);
            if (Modo_Alta)
            {
                INTERNO_ValorDevuelto_Modelo mdl = g_obj_Calculos.Agregar_TarifaPromocion_PorSeleccion(lng_Id);
                if (!mdl.TodoCorrecto) { MessageBox.Show(mdl.Mensaje, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            }
            else g_obj_Calculos.Cambio_TarifaPromocion_Borrar(new List<long> { lng_Id });
            if (P_Base_PantallaOrigen != null) P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(new List<object> { g_str_Opcion }, Modo_Alta ? Enumerados.G_ENUM_TIPOACCION.INSERT : Enumerados.G_ENUM_TIPOACCION.DELETE);
            Close();
        }
    }
}
