// Stand-in for the host's generic listing window, Selsaro_Aplicacion.General.Funciones_Listado (built in
// Selsaro_Formularios, which has the forms). Mostrar_Listado opens a window with the rows that the option's
// Opciones.OBTENER_LISTADO returns (the module's Opciones found by the library name and called by name, as the
// host does), in the ABS_Listado's columns and default order, with a quick filter, paging, a column to mark rows
// for the bag and for the processes, the listing's auxiliary buttons, and the buttons that call the option's
// Opciones methods by name: MOSTRAR_EN_MANTENIMIENTO (new, edit), BORRAR_REGISTRO, AGREGAR_BOLSA, BORRAR_BOLSA,
// MOSTRAR_BOLSA (where the option has a bag), COM_LISTADOPROCESOS. In selection mode, choosing a row raises Funciones_Listado_Evento_RegistroSeleccionado.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Formularios;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace Selsaro_Aplicacion.General
{
    public partial class Funciones_Listado
    {
        /// <summary>Registro (o registros) elegidos en un listado abierto para seleccionar.</summary>
        public event EventHandler<INTERNO_EventArgs_Listado> Funciones_Listado_Evento_RegistroSeleccionado;

        /// <summary>Procedimiento de Opciones que da las filas (el listado secundario de un árbol da las suyas).</summary>
        internal string g_str_Procedimiento_Obtener = "OBTENER_LISTADO";

        /// <summary>Abre el listado de la opción _str_Opcion de la librería _str_Libreria.</summary>
        public void Mostrar_Listado(bool _bol_ListadoSeleccionable, int _int_AccionesPermitidas, P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales,
            DateTime _dtt_FechaPorDefecto, string _str_SeleccionFiltro_NombreCampo, string _str_SeleccionFiltro_Valor, bool _bol_SeleccionFiltro_MayusculasMinusculas, bool _bol_SeleccionFiltro_PalabraCompleta,
            string _str_Libreria, string _str_Opcion, ABS_Listado _obj_ABS_Listado, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_FiltrosPadre, List<INTERNO_Filtro_Modelo> _lst_Filtros,
            Dictionary<string, object> _dct_ListadoFiltros, object _obj_Auxiliar)
        {
            if (_obj_ABS_Listado == null) throw new ArgumentException("La opción " + _str_Opcion + " no tiene listado.");
            P_Listado frm = new P_Listado(this, _bol_ListadoSeleccionable, _int_AccionesPermitidas, _mdl_ValoresGenerales, _dtt_FechaPorDefecto, _str_Libreria, _str_Opcion, _obj_ABS_Listado,
                _lst_FiltrosPadre, _lst_Filtros, _dct_ListadoFiltros, _obj_Auxiliar);
            frm.P_Base_PantallaOrigen = _frm_P_Base_Origen;
            if (!string.IsNullOrEmpty(_str_SeleccionFiltro_Valor)) frm.Filtro_Rapido(_str_SeleccionFiltro_NombreCampo, _str_SeleccionFiltro_Valor, _bol_SeleccionFiltro_MayusculasMinusculas, _bol_SeleccionFiltro_PalabraCompleta);
            if (_bol_ListadoSeleccionable) frm.ShowDialog(_frm_P_Base_Origen);
            else Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm, _str_Opcion);
        }

        internal void Avisar_Seleccion(INTERNO_EventArgs_Listado _evt)
        {
            EventHandler<INTERNO_EventArgs_Listado> hnd = Funciones_Listado_Evento_RegistroSeleccionado;
            if (hnd != null) hnd(this, _evt);
        }

        /// <summary>Valores de la fila en el orden de las columnas del listado (para añadirla a una rejilla).</summary>
        public static object[] Transformar_Dynamic_A_Row(object _obj_Fila, ABS_Listado _obj_ABS_Listado)
        {
            return _obj_ABS_Listado.LISTADO_COLUMNAS().Values.Select(c => Leer(_obj_Fila, c.Descripcion_Interna)).ToArray();
        }

        /// <summary>Filas que cumplen todos los filtros (columna -> texto que contiene su valor, sin distinguir mayúsculas).</summary>
        public static List<T> Filtrar_Listado<T>(List<T> _lst_Filas, ABS_Listado _obj_ABS_Listado, Dictionary<string, object> _dct_Filtros)
        {
            if (_lst_Filas == null || _dct_Filtros == null || _dct_Filtros.Count == 0) return _lst_Filas;
            // A filter on related records (e.g. the fiscal year) keeps the rows whose field is one of its ids; one on a column's options
            // (e.g. a due date's pending state) the rows whose field is one of its values; any other filter matches text.
            return _lst_Filas.Where(f => _dct_Filtros.All(k => k.Value == null ||
                (k.Value is Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo r
                    ? r.ID == null || r.ID.Contains(Convert.ToInt64(Leer(f, r.CAMPO ?? k.Key) ?? -1L))
                    : k.Value is Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Opciones_Modelo o ? o.VALOR_TEXTO == null || o.VALOR_TEXTO.Contains(Texto(Leer(f, o.CAMPO ?? k.Key)))
                    : Texto(Leer(f, k.Key)).IndexOf(Texto(k.Value), StringComparison.CurrentCultureIgnoreCase) >= 0))).ToList();
        }

        internal static object Leer(object _obj_Fila, string _str_Campo)
        {
            if (_obj_Fila == null || string.IsNullOrEmpty(_str_Campo)) return null;
            IDictionary<string, object> dct = _obj_Fila as IDictionary<string, object>;
            if (dct != null) { object obj; return dct.TryGetValue(_str_Campo, out obj) ? obj : null; }
            PropertyInfo prp = _obj_Fila.GetType().GetProperty(_str_Campo);
            if (prp != null) return prp.GetValue(_obj_Fila, null);
            FieldInfo fld = _obj_Fila.GetType().GetField(_str_Campo);
            return fld != null ? fld.GetValue(_obj_Fila) : null;
        }

        internal static string Texto(object _obj)
        {
            if (_obj == null) return "";
            if (_obj is DateTime) return ((DateTime)_obj).ToString("dd/MM/yyyy");
            return Convert.ToString(_obj, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>La ventana del listado genérico.</summary>
    public partial class P_Listado : P_Base
    {
        private const int REGISTROS_POR_PAGINA = 500;
        private const int PERMISO_NUEVO = 1, PERMISO_EDITAR = 2, PERMISO_BORRAR = 4;
        private readonly Funciones_Listado g_obj_Funciones;
        private readonly bool g_bol_Seleccionable;
        private readonly int g_int_Acciones;
        private readonly string g_str_Libreria, g_str_Opcion;
        private readonly ABS_Listado g_obj_ABS;
        private readonly List<INTERNO_Filtro_OpcionPadre_Modelo> g_lst_FiltrosPadre;
        private readonly List<INTERNO_Filtro_Modelo> g_lst_Filtros;
        private readonly Dictionary<string, object> g_dct_Filtros;
        private readonly object g_obj_Auxiliar;
        private readonly Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_Columnas;
        private List<object> g_lst_Todos = new List<object>();
        private List<object> g_lst_Visibles = new List<object>();
        private readonly HashSet<object> g_hs_Marcados = new HashSet<object>();
        private int g_int_Pagina;
        private readonly DataGridView g_dgv;
        private readonly TextBox g_txt_Filtro;
        private readonly Label g_lbl_Pagina;
        private readonly FlowLayoutPanel g_pnl_Botones;
        private string g_str_OrdenColumna;
        private bool g_bol_OrdenDescendente;

        public P_Listado(Funciones_Listado _obj_Funciones, bool _bol_Seleccionable, int _int_Acciones, INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales, DateTime _dtt_Fecha,
            string _str_Libreria, string _str_Opcion, ABS_Listado _obj_ABS, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_FiltrosPadre, List<INTERNO_Filtro_Modelo> _lst_Filtros,
            Dictionary<string, object> _dct_Filtros, object _obj_Auxiliar)
        {
            g_obj_Funciones = _obj_Funciones;
            g_bol_Seleccionable = _bol_Seleccionable;
            g_int_Acciones = _int_Acciones;
            P_Base_ValoresGenerales = _mdl_ValoresGenerales;
            P_Base_FechaTrabajo = _dtt_Fecha == default(DateTime) ? DateTime.Today : _dtt_Fecha;
            g_str_Libreria = _str_Libreria;
            g_str_Opcion = _str_Opcion;
            g_obj_ABS = _obj_ABS;
            g_lst_FiltrosPadre = _lst_FiltrosPadre;
            g_lst_Filtros = _lst_Filtros;
            g_dct_Filtros = _dct_Filtros;
            g_obj_Auxiliar = _obj_Auxiliar;
            g_dct_Columnas = _obj_ABS.LISTADO_COLUMNAS();
            Tag = "LISTADO_" + _str_Opcion + "_" + GetHashCode();
            INTERNO_OpcionesDetalle_Modelo mdl_Detalle = Consultas_Opciones.Buscar_Detalles(_str_Opcion);
            Text = mdl_Detalle != null && !string.IsNullOrEmpty(mdl_Detalle.descripcion_TituloListado) ? mdl_Detalle.descripcion_TituloListado : _str_Opcion;
            Size = new Size(1100, 650);

            try { g_str_OrdenColumna = _obj_ABS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO(); } catch (NotSupportedException) { g_str_OrdenColumna = null; }
            g_bol_OrdenDescendente = _obj_ABS.ORDENACION_TIPO_PORDEFECTO() == "1";

            g_dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true, AutoGenerateColumns = false };
            g_dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "__Marcado", HeaderText = "", Width = 28 });
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo col in g_dct_Columnas.Values)
                g_dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = col.Descripcion_Interna, HeaderText = col.Descripcion_AMostrar, ReadOnly = true, Visible = !col.Oculto && col.Mostrado_PorDefecto, Width = col.Ancho > 0 ? col.Ancho : 110, SortMode = DataGridViewColumnSortMode.Programmatic, DefaultCellStyle = { Format = col.Formato } });
            g_dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { if (g_bol_Seleccionable) Seleccionar(); else Abrir(Id_Fila(Fila_Actual())); } };
            g_dgv.ColumnHeaderMouseClick += (s, e) => { string str = g_dgv.Columns[e.ColumnIndex].Name; if (str == "__Marcado") return; g_bol_OrdenDescendente = str == g_str_OrdenColumna && !g_bol_OrdenDescendente; g_str_OrdenColumna = str; Aplicar(); };
            g_dgv.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex == 0) { object obj = Fila(e.RowIndex); if (Convert.ToBoolean(g_dgv.Rows[e.RowIndex].Cells[0].Value)) g_hs_Marcados.Add(obj); else g_hs_Marcados.Remove(obj); } };
            g_dgv.CurrentCellDirtyStateChanged += (s, e) => { if (g_dgv.IsCurrentCellDirty) g_dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };

            g_txt_Filtro = new TextBox { Width = 220 };
            g_txt_Filtro.TextChanged += (s, e) => { g_int_Pagina = 0; Aplicar(); };
            g_lbl_Pagina = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            g_pnl_Botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 66, WrapContents = true };
            g_pnl_Botones.Controls.Add(new Label { Text = "Buscar:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            g_pnl_Botones.Controls.Add(g_txt_Filtro);
            if (g_bol_Seleccionable) Boton("Seleccionar", Seleccionar);
            if ((g_int_Acciones & PERMISO_NUEVO) != 0) Boton("Nuevo", () => Abrir(0));
            if ((g_int_Acciones & PERMISO_EDITAR) != 0) Boton("Editar", () => Abrir(Id_Fila(Fila_Actual())));
            if ((g_int_Acciones & PERMISO_BORRAR) != 0) Boton("Borrar", Borrar);
            // La bolsa, solo si la opción tiene la suya (la opción <opción>_BOLSA) y su módulo la ofrece (Opciones.AGREGAR_BOLSA).
            if (Consultas_Opciones.Buscar_Detalles(_str_Opcion + "_BOLSA") != null && Opciones().GetType().GetMethod("AGREGAR_BOLSA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) != null)
            {
                Boton("A la bolsa", () => Opciones_Lista("AGREGAR_BOLSA", Ids(Seleccion())));
                Boton("Quitar de la bolsa", () => Opciones_Lista("BORRAR_BOLSA", Ids(Seleccion())));
                Boton("Ver bolsa", () => Opciones_Lista("MOSTRAR_BOLSA", Ids(Seleccion())));
            }
            foreach (INTERNO_Listado_BotonesAuxiliares_Modelo mdl in new[] { _obj_ABS.BOTONAUXILIAR_1(), _obj_ABS.BOTONAUXILIAR_2(), _obj_ABS.BOTONAUXILIAR_3(), _obj_ABS.BOTONAUXILIAR_4(), _obj_ABS.BOTONAUXILIAR_5(), _obj_ABS.BOTONAUXILIAR_6(), _obj_ABS.BOTONAUXILIAR_7() })
            {
                if (mdl == null || !mdl.Boton_Visible) continue;
                INTERNO_Listado_BotonesAuxiliares_Modelo mdl_Boton = mdl;
                Boton(string.IsNullOrEmpty(mdl.Boton_Nombre) ? mdl.Nombre_Procedimiento : mdl.Boton_Nombre, () => Boton_Auxiliar(mdl_Boton));
            }
            Boton("|<", () => { g_int_Pagina = 0; Aplicar(); });
            Boton("<", () => { if (g_int_Pagina > 0) { g_int_Pagina--; Aplicar(); } });
            g_pnl_Botones.Controls.Add(g_lbl_Pagina);
            Boton(">", () => { if ((g_int_Pagina + 1) * REGISTROS_POR_PAGINA < g_lst_Visibles.Count) { g_int_Pagina++; Aplicar(); } });
            Boton("Actualizar", Cargar);
            Controls.Add(g_dgv);
            Controls.Add(g_pnl_Botones);
            // El árbol secundario de la fila seleccionada: sus entradas abren lo suyo para el proveedor de la fila (su campo de conexión).
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_Arbol = _obj_ABS.LISTADO_ARBOLSECUNDARIOSELECCION();
            if (lst_Arbol != null && lst_Arbol.Count > 0)
            {
                Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion usc_Arbol = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion { Dock = DockStyle.Right, Width = 240 };
                usc_Arbol.Cargar(lst_Arbol, _mdl_ValoresGenerales, P_Base_FechaTrabajo, this);
                usc_Arbol.Enter += (s, e) => usc_Arbol.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = Convert.ToInt64(Funciones_Listado.Leer(Fila_Actual(), lst_Arbol[0].CampoConexion) ?? -1L);
                Controls.Add(usc_Arbol);
            }
            Load += (s, e) => Cargar();
        }

        private void Boton(string _str_Texto, Action _act)
        {
            Button btn = new Button { Text = _str_Texto, AutoSize = true };
            btn.Click += (s, e) =>
            {
                try { _act(); }
                catch (Exception ex)
                {
                    Exception exc = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    Control_Errores.Errores_Log(exc.Message, exc, "P_Listado/" + _str_Texto);
                    MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            g_pnl_Botones.Controls.Add(btn);
        }

        #region Datos
        private object g_obj_Opciones;

        private object Opciones()
        {
            if (g_obj_Opciones != null) return g_obj_Opciones;
            Assembly asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == g_str_Libreria)
                           ?? Assembly.LoadFrom(Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, g_str_Libreria + ".dll"));
            g_obj_Opciones = Activator.CreateInstance(asm.GetType(g_str_Libreria + ".Opciones", true), true);
            return g_obj_Opciones;
        }

        private object Invocar(string _str_Metodo, params object[] _arr_Argumentos)
        {
            MethodInfo mth = Opciones().GetType().GetMethod(_str_Metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (mth == null) throw new MissingMethodException(g_str_Libreria + ".Opciones", _str_Metodo);
            return mth.Invoke(Opciones(), _arr_Argumentos);
        }

        /// <summary>Lee de nuevo las filas (Opciones.OBTENER_LISTADO) y aplica filtros, orden y página.</summary>
        public void Cargar()
        {
            // Las filas marcadas, las seleccionadas y la actual lo siguen siendo tras leer de nuevo (por su id).
            List<long> lst_Marcados = g_hs_Marcados.Select(Id_Fila).ToList(), lst_Seleccionados = g_dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => Id_Fila(r.Tag)).ToList();
            long lng_Actual = Id_Fila(Fila_Actual());
            long lng_Empresa = P_Base_ValoresGenerales != null ? P_Base_ValoresGenerales.lng_idEmpresa : -1;
            long lng_Ejercicio = P_Base_ValoresGenerales != null && P_Base_ValoresGenerales.EjercicioActivo != null ? P_Base_ValoresGenerales.EjercicioActivo.id : -1;
            IEnumerable lst = (IEnumerable)Invocar(g_obj_Funciones.g_str_Procedimiento_Obtener, g_str_Opcion, lng_Empresa, lng_Ejercicio, Campos_ConRelacion(), g_lst_FiltrosPadre, g_lst_Filtros);
            g_lst_Todos = lst == null ? new List<object>() : lst.Cast<object>().ToList();
            g_lst_Todos = Funciones_Listado.Filtrar_Listado(g_lst_Todos, g_obj_ABS, g_dct_Filtros);
            g_hs_Marcados.Clear();
            g_hs_Marcados.UnionWith(g_lst_Todos.Where(f => lst_Marcados.Contains(Id_Fila(f))));
            Aplicar();
            if (lst_Seleccionados.Count == 0) return;
            foreach (DataGridViewRow dgvr in g_dgv.Rows) if (Id_Fila(dgvr.Tag) == lng_Actual) g_dgv.CurrentCell = dgvr.Cells[0];
            foreach (DataGridViewRow dgvr in g_dgv.Rows) dgvr.Selected = lst_Seleccionados.Contains(Id_Fila(dgvr.Tag));
        }

        internal void Filtro_Rapido(string _str_Campo, string _str_Valor, bool _bol_Mayusculas, bool _bol_PalabraCompleta)
        {
            g_txt_Filtro.Text = _str_Valor;
        }

        private void Aplicar()
        {
            string str_Filtro = g_txt_Filtro.Text.Trim();
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> lst_Filtrables = g_dct_Columnas.Values.Where(c => !c.Oculto).ToList();
            IEnumerable<object> qry = g_lst_Todos;
            if (str_Filtro.Length > 0)
                qry = qry.Where(f => lst_Filtrables.Any(c => Funciones_Listado.Texto(Funciones_Listado.Leer(f, c.Descripcion_Interna)).IndexOf(str_Filtro, StringComparison.CurrentCultureIgnoreCase) >= 0));
            if (!string.IsNullOrEmpty(g_str_OrdenColumna))
            {
                Func<object, object> fnc = f => Funciones_Listado.Leer(f, g_str_OrdenColumna);
                qry = g_bol_OrdenDescendente ? qry.OrderByDescending(fnc, Comparer<object>.Default) : qry.OrderBy(fnc, Comparer<object>.Default);
            }
            g_lst_Visibles = qry.ToList();
            P_Base_Objetos_Filtrados = g_lst_Visibles.Select(f => new INTERNO_Listado_CamposClave_Modelo { ID = Id_Fila(f) }).ToList();
            P_Base_Objetos_Listado = P_Base_Objetos_Filtrados;
            int int_Paginas = Math.Max(1, (g_lst_Visibles.Count + REGISTROS_POR_PAGINA - 1) / REGISTROS_POR_PAGINA);
            g_int_Pagina = Math.Min(g_int_Pagina, int_Paginas - 1);
            g_dgv.Rows.Clear();
            foreach (object obj in g_lst_Visibles.Skip(g_int_Pagina * REGISTROS_POR_PAGINA).Take(REGISTROS_POR_PAGINA))
            {
                List<object> lst_Valores = new List<object> { g_hs_Marcados.Contains(obj) };
                lst_Valores.AddRange(Funciones_Listado.Transformar_Dynamic_A_Row(obj, g_obj_ABS));
                int int_Fila = g_dgv.Rows.Add(lst_Valores.ToArray());
                g_dgv.Rows[int_Fila].Tag = obj;
            }
            g_lbl_Pagina.Text = "Página " + (g_int_Pagina + 1) + " de " + int_Paginas + " (" + g_lst_Visibles.Count + " registros)";
        }

        private object Fila(int _int_Fila) { return g_dgv.Rows[_int_Fila].Tag; }
        private object Fila_Actual() { return g_dgv.CurrentRow != null ? g_dgv.CurrentRow.Tag : null; }

        /// <summary>Filas marcadas; si no hay ninguna, las seleccionadas en la rejilla.</summary>
        private List<object> Seleccion()
        {
            if (g_hs_Marcados.Count > 0) return g_lst_Visibles.Where(g_hs_Marcados.Contains).ToList();
            return g_dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag).Where(t => t != null).ToList();
        }

        private long Id_Fila(object _obj_Fila)
        {
            if (_obj_Fila == null) return -1;
            string str_Clave = g_dct_Columnas.Values.Where(c => c.ColumnaClave).Select(c => c.Descripcion_Interna).FirstOrDefault() ?? Variables.G_WIN_COMMON_ELEMENTO_LISTADO_ID;
            object obj = Funciones_Listado.Leer(_obj_Fila, str_Clave) ?? Funciones_Listado.Leer(_obj_Fila, "id") ?? Funciones_Listado.Leer(_obj_Fila, "ID");
            return obj == null ? -1 : Convert.ToInt64(obj);
        }

        private static List<object> Ids(IEnumerable<object> _lst_Filas) { return _lst_Filas.Select(f => (object)Id_Estatico(f)).ToList(); }
        private static long Id_Estatico(object _obj_Fila)
        {
            object obj = Funciones_Listado.Leer(_obj_Fila, "id") ?? Funciones_Listado.Leer(_obj_Fila, "ID");
            return obj == null ? -1 : Convert.ToInt64(obj);
        }
        #endregion

        #region Acciones
        private void Abrir(long _lng_Id)
        {
            if (_lng_Id < 0) return;
            Invocar("MOSTRAR_EN_MANTENIMIENTO", g_str_Opcion, this, null, P_Base_ValoresGenerales, P_Base_FechaTrabajo, Consultas_Opciones.Buscar_Detalles(g_str_Opcion), _lng_Id, null, null, g_obj_Auxiliar, null);
        }

        private void Borrar()
        {
            long lng_Id = Id_Fila(Fila_Actual());
            if (lng_Id < 0) return;
            if (MessageBox.Show("¿Borrar el registro seleccionado?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            object obj_Resultado = Invocar("BORRAR_REGISTRO", g_str_Opcion, lng_Id);
            INTERNO_ValorDevuelto_Modelo mdl = obj_Resultado as INTERNO_ValorDevuelto_Modelo;
            if (mdl != null && !mdl.TodoCorrecto) { MessageBox.Show(mdl.Mensaje, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            Cargar();
        }

        private void Opciones_Lista(string _str_Metodo, List<object> _lst)
        {
            Invocar(_str_Metodo, g_str_Opcion, this, P_Base_ValoresGenerales, P_Base_FechaTrabajo, _lst);
        }

        private void Boton_Auxiliar(INTERNO_Listado_BotonesAuxiliares_Modelo _mdl)
        {
            // Un botón de menú abre la lista de sus botones; cada uno se ejecuta como un botón auxiliar más.
            if (_mdl.MenuBotonesIzquierdo && _mdl.Listado_Botones_Izquierdos != null)
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                foreach (INTERNO_Listado_BotonesAuxiliares_Modelo mdl in _mdl.Listado_Botones_Izquierdos.Where(m => m.Boton_Visible))
                {
                    INTERNO_Listado_BotonesAuxiliares_Modelo mdl_Boton = mdl;
                    cms.Items.Add(mdl.Boton_Nombre, null, (s, e) => Boton_Auxiliar(mdl_Boton));
                }
                cms.Show(Cursor.Position);
                return;
            }
            List<object> lst_Filas = _mdl.Tipo_Seleccion_Registros == Enumerados.G_ENUM_TIPOSELECCION_LISTADO.TODOS ? g_lst_Visibles.ToList() : Seleccion();
            // Los procedimientos de la bolsa reciben, como desde los botones de la bolsa, los ids de los registros.
            if (new[] { "AGREGAR_BOLSA", "BORRAR_BOLSA", "MOSTRAR_BOLSA" }.Contains(_mdl.Nombre_Procedimiento)) { Opciones_Lista(_mdl.Nombre_Procedimiento, Ids(lst_Filas)); return; }
            string str_Opcion = string.IsNullOrEmpty(_mdl.Opcion_Principal) ? g_str_Opcion : _mdl.Opcion_Principal;
            // Los procedimientos de la contabilidad leen las celdas de las filas de la rejilla (por el nombre de la columna); los de compras, los modelos de las filas.
            if ((string.IsNullOrEmpty(_mdl.Nombre_Libreria) ? g_str_Libreria : _mdl.Nombre_Libreria) == Variables.G_STR_LIBRERIA_CONTABILIDAD)
                lst_Filas = g_dgv.Rows.Cast<DataGridViewRow>().Where(r => lst_Filas.Contains(r.Tag)).Cast<object>().ToList();
            if (string.IsNullOrEmpty(_mdl.Nombre_Libreria) || _mdl.Nombre_Libreria == g_str_Libreria)
                Invocar(_mdl.Nombre_Procedimiento, str_Opcion, this, P_Base_ValoresGenerales, P_Base_FechaTrabajo, lst_Filas);
            else
            {
                Assembly asm = Assembly.LoadFrom(Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, _mdl.Nombre_Libreria + ".dll"));
                object obj = Activator.CreateInstance(asm.GetType(_mdl.Nombre_Libreria + "." + (string.IsNullOrEmpty(_mdl.Nombre_Clase) ? "Opciones" : _mdl.Nombre_Clase), true), true);
                obj.GetType().GetMethod(_mdl.Nombre_Procedimiento, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, new object[] { str_Opcion, this, P_Base_ValoresGenerales, P_Base_FechaTrabajo, lst_Filas });
            }
        }

        private void Seleccionar()
        {
            List<object> lst = Seleccion();
            object obj_Fila = Fila_Actual() ?? lst.FirstOrDefault();
            if (obj_Fila == null) return;
            g_obj_Funciones.Avisar_Seleccion(new INTERNO_EventArgs_Listado(g_str_Opcion, g_lst_Visibles, obj_Fila, lst, g_obj_Auxiliar, g_lst_FiltrosPadre, null));
            Close();
        }

        /// <summary>Una pantalla abierta desde el listado grabó o borró un registro: se vuelve a leer.</summary>
        public override void P_Base_ActualizarRegistro(long _lng_Id, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion) { Cargar(); }
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion) { Cargar(); }
        /// <summary>Una pantalla o un procedimiento cambió campos de filas del listado (la bolsa, el estado): se vuelve a leer.</summary>
        public override void P_Base_ActualizarRegistros_Campo(List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion) { Cargar(); }
        #endregion
    }
}
