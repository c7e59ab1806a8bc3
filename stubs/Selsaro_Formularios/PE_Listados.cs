// Stand-in for the host's Selsaro_Formularios listing dialogs:
//  - PE_Listados_Filtros: the columns-and-filters dialog of a screen's grid. It lists the listing's columns
//    (ABS_Listado.LISTADO_COLUMNAS) with a tick for the visible ones (those of the grid that are visible) and a
//    filter text for the filterable ones; on Accept it hands back the columns to show (g_lst_ColumnasAMostrar)
//    and the filter values by column (g_dct_ListadoFiltros).
//  - PE_Listados_SoloSeleccion: a pick list of the records of an ABS_ListadoSeleccion (its Registros, in its
//    columns); double click or Accept returns the chosen record in g_dnm_RegistroSeleccionado.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Formularios
{
    public partial class PE_Listados_Filtros : Form
    {
        public bool g_bol_BotonAceptar;
        public bool g_bol_RecargarListado;
        public List<string> g_lst_ColumnasAMostrar = new List<string>();
        public Dictionary<string, object> g_dct_ListadoFiltros;
        private readonly DataGridView g_dgv_Columnas;

        public PE_Listados_Filtros(ABS_Listado _obj_ABS_Listado, DataGridViewColumnCollection _col_Columnas, Dictionary<string, object> _dct_Filtros)
        {
            g_dct_ListadoFiltros = _dct_Filtros != null ? new Dictionary<string, object>(_dct_Filtros) : new Dictionary<string, object>();
            Text = "Columnas y filtros";
            Size = new Size(520, 480);
            StartPosition = FormStartPosition.CenterParent;
            g_dgv_Columnas = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            g_dgv_Columnas.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Mostrar", HeaderText = "Mostrar", FillWeight = 20 });
            g_dgv_Columnas.Columns.Add(new DataGridViewTextBoxColumn { Name = "Columna", HeaderText = "Columna", ReadOnly = true, FillWeight = 45 });
            g_dgv_Columnas.Columns.Add(new DataGridViewTextBoxColumn { Name = "Filtro", HeaderText = "Filtro", FillWeight = 35 });
            g_dgv_Columnas.Columns.Add(new DataGridViewTextBoxColumn { Name = "Interna", Visible = false });

            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> dct_Columnas = null;
            try { dct_Columnas = _obj_ABS_Listado != null ? _obj_ABS_Listado.LISTADO_COLUMNAS() : null; }
            catch (NotSupportedException) { dct_Columnas = null; }
            IEnumerable<DataGridViewColumn> lst_Grid = _col_Columnas != null ? _col_Columnas.Cast<DataGridViewColumn>() : Enumerable.Empty<DataGridViewColumn>();
            foreach (DataGridViewColumn col in lst_Grid.OrderBy(c => c.DisplayIndex))
            {
                INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl = null;
                if (dct_Columnas != null) dct_Columnas.TryGetValue(col.Name, out mdl);
                if (mdl != null && mdl.Oculto) continue;
                object obj_Filtro;
                g_dct_ListadoFiltros.TryGetValue(col.Name, out obj_Filtro);
                int int_Fila = g_dgv_Columnas.Rows.Add(col.Visible, mdl != null && !string.IsNullOrEmpty(mdl.Descripcion_AMostrar) ? mdl.Descripcion_AMostrar : col.HeaderText, obj_Filtro == null ? "" : obj_Filtro.ToString(), col.Name);
                g_dgv_Columnas.Rows[int_Fila].Cells["Filtro"].ReadOnly = mdl != null && !mdl.Mostrar_ParaFiltrar;
            }

            FlowLayoutPanel pnl_Botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btn_Cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Button btn_Aceptar = new Button { Text = "Aceptar" };
            btn_Aceptar.Click += (s, e) => Aceptar();
            pnl_Botones.Controls.Add(btn_Cancelar);
            pnl_Botones.Controls.Add(btn_Aceptar);
            Controls.Add(g_dgv_Columnas);
            Controls.Add(pnl_Botones);
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
        }

        private void Aceptar()
        {
            g_dgv_Columnas.EndEdit();
            Dictionary<string, object> dct_Anterior = g_dct_ListadoFiltros;
            g_lst_ColumnasAMostrar = new List<string>();
            g_dct_ListadoFiltros = new Dictionary<string, object>();
            foreach (DataGridViewRow row in g_dgv_Columnas.Rows)
            {
                string str_Columna = Convert.ToString(row.Cells["Interna"].Value);
                if (Convert.ToBoolean(row.Cells["Mostrar"].Value)) g_lst_ColumnasAMostrar.Add(str_Columna);
                string str_Filtro = Convert.ToString(row.Cells["Filtro"].Value);
                if (!string.IsNullOrWhiteSpace(str_Filtro)) g_dct_ListadoFiltros[str_Columna] = str_Filtro.Trim();
            }
            g_bol_RecargarListado = dct_Anterior.Count != g_dct_ListadoFiltros.Count || dct_Anterior.Any(k => !g_dct_ListadoFiltros.ContainsKey(k.Key) || !Equals(Convert.ToString(k.Value), Convert.ToString(g_dct_ListadoFiltros[k.Key])));
            g_bol_BotonAceptar = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public partial class PE_Listados_SoloSeleccion : Form
    {
        /// <summary>Registro elegido (null si se cerró sin elegir).</summary>
        public dynamic g_dnm_RegistroSeleccionado;
        private readonly DataGridView g_dgv_Registros;
        private readonly List<object> g_lst_Registros;

        public PE_Listados_SoloSeleccion(ABS_ListadoSeleccion _obj_ABS_ListadoSeleccion, INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales, DateTime _dtt_FechaTrabajo)
        {
            g_lst_Registros = _obj_ABS_ListadoSeleccion != null && _obj_ABS_ListadoSeleccion.Registros != null ? _obj_ABS_ListadoSeleccion.Registros : new List<object>();
            Text = "Seleccione un registro";
            Size = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            g_dgv_Registros = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false };
            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> dct_Columnas = null;
            try { dct_Columnas = _obj_ABS_ListadoSeleccion != null ? _obj_ABS_ListadoSeleccion.LISTADO_COLUMNAS() : null; }
            catch (NotSupportedException) { dct_Columnas = null; }
            if (dct_Columnas != null && dct_Columnas.Count > 0)
            {
                foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in dct_Columnas.Values)
                    g_dgv_Registros.Columns.Add(new DataGridViewTextBoxColumn { Name = mdl.Descripcion_Interna, DataPropertyName = mdl.Descripcion_Interna, HeaderText = mdl.Descripcion_AMostrar, Visible = !mdl.Oculto && mdl.Mostrado_PorDefecto, Width = mdl.Ancho > 0 ? mdl.Ancho : 120 });
            }
            else g_dgv_Registros.AutoGenerateColumns = true;
            g_dgv_Registros.DataSource = g_lst_Registros;
            g_dgv_Registros.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Elegir(); };

            FlowLayoutPanel pnl_Botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btn_Cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Button btn_Aceptar = new Button { Text = "Aceptar" };
            btn_Aceptar.Click += (s, e) => Elegir();
            pnl_Botones.Controls.Add(btn_Cancelar);
            pnl_Botones.Controls.Add(btn_Aceptar);
            Controls.Add(g_dgv_Registros);
            Controls.Add(pnl_Botones);
            CancelButton = btn_Cancelar;
        }

        private void Elegir()
        {
            if (g_dgv_Registros.CurrentRow == null || g_dgv_Registros.CurrentRow.Index < 0 || g_dgv_Registros.CurrentRow.Index >= g_lst_Registros.Count) return;
            g_dnm_RegistroSeleccionado = g_lst_Registros[g_dgv_Registros.CurrentRow.Index];
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
