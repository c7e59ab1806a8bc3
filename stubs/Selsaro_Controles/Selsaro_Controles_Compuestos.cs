// Stand-in for the host's Selsaro_Controles input controls: the text box with its data type (Selsaro_TextBox), the tax id
// and e-mail boxes, the date box (dd/MM/yyyy), the pager of the listings, the rich text editor and the secondary tree of
// a screen; each is the WinForms control it extends, with the properties the designer files set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    /// <summary>Cuadro de texto con tipo de dato: en los numéricos solo admite dígitos, signo y separador decimal.</summary>
    public partial class Selsaro_TextBox : TextBox
    {
        private Color g_clr_Fondo = SystemColors.Window;
        private bool g_bol_Obligatorio;

        public Selsaro_TextBox()
        {
            KeyPress += (s, e) => Filtrar_Tecla(e);
        }

        public override string Text { get { return base.Text; } set { Controles_Comun.En_Hilo_Pantalla(this, () => base.Text = value); } }
        public Enumerados.G_ENUM_TEXTBOX_TIPODATO Selsaro_TextBox_Tipos { get; set; }
        public int Selsaro_TextBox_Tipo_Decimal_Enteros { get; set; } = 12;
        public int Selsaro_TextBox_Tipo_Decimal_Decimales { get; set; }
        public string Selsaro_TextBox_Texto_Inicial { get { return Text; } set { Text = value; } }
        public bool Selsaro_TextBox_Bloqueable { get; set; } = true;
        public bool Selsaro_TextBox_NoBloquear { get; set; }
        public bool Selsaro_TextBox_Permitir_CambioFuenteAutomatico { get; set; } = true;
        public Color Selsaro_TextBox_BordeColor_Foco { get; set; } = Color.Red;
        public Color Selsaro_TextBox_BordeColor_Normal { get; set; } = Color.Black;
        public Color Selsaro_TextBox_Fondo { get { return g_clr_Fondo; } set { g_clr_Fondo = value; Pintar_Fondo(); } }
        public bool Selsaro_TextBox_Obligatorio { get { return g_bol_Obligatorio; } set { g_bol_Obligatorio = value; Pintar_Fondo(); } }
        public int Selsaro_TextBox_MaxLength { get { return MaxLength; } set { MaxLength = value; } }
        public bool Selsaro_TextBox_Multiline { get { return Multiline; } set { Multiline = value; } }
        public char Selsaro_TextBox_PasswordChar { get { return PasswordChar; } set { PasswordChar = value; } }
        public bool Selsaro_TextBox_UseSystemPasswordChar { get { return UseSystemPasswordChar; } set { UseSystemPasswordChar = value; } }
        public bool Selsaro_TextBox_ReadOnly { get { return ReadOnly; } set { ReadOnly = value; Pintar_Fondo(); } }
        public ScrollBars Selsaro_TextBox_ScrollBars { get { return ScrollBars; } set { ScrollBars = value; } }
        public int Selsaro_TextBox_SelectionStart { get { return SelectionStart; } set { SelectionStart = value; } }
        public int Selsaro_TextBox_SelectionLength { get { return SelectionLength; } set { SelectionLength = value; } }
        public bool Selsaro_TextBox_TabStop_Txt { get { return TabStop; } set { TabStop = value; } }
        public HorizontalAlignment Selsaro_TextBox_TextAlign { get { return TextAlign; } set { TextAlign = value; } }

        public event EventHandler Selsaro_TextBox_Evento_TextChanged { add { TextChanged += value; } remove { TextChanged -= value; } }
        public event KeyPressEventHandler Selsaro_TextBox_Evento_KeyPress { add { KeyPress += value; } remove { KeyPress -= value; } }
        public event KeyEventHandler Selsaro_TextBox_Evento_KeyDown { add { KeyDown += value; } remove { KeyDown -= value; } }
        public event EventHandler Selsaro_TextBox_Evento_GotFocus { add { GotFocus += value; } remove { GotFocus -= value; } }
        public event EventHandler Selsaro_TextBox_Evento_LostFocus { add { LostFocus += value; } remove { LostFocus -= value; } }
        public event EventHandler Selsaro_TextBox_Evento_Leave { add { Leave += value; } remove { Leave -= value; } }

        public void Selsaro_TextBox_Foco() { Focus(); }

        private void Pintar_Fondo()
        {
            BackColor = ReadOnly ? SystemColors.Control : (g_bol_Obligatorio ? Controles_Comun.G_COLOR_OBLIGATORIO : g_clr_Fondo);
        }

        private bool Es_Numerico()
        {
            string str_Tipo = Selsaro_TextBox_Tipos.ToString().ToUpperInvariant();
            // Letters-and-numbers types (LETROSNUMEROS, ALFANUMERICO...) take any character.
            if (str_Tipo.Contains("LETR") || str_Tipo.Contains("ALFA")) return false;
            return str_Tipo.Contains("DECIMAL") || str_Tipo.Contains("ENTERO") || str_Tipo.Contains("NUMER") || str_Tipo == "IMPORTE" || str_Tipo == "I4";
        }

        private void Filtrar_Tecla(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || !Es_Numerico()) return;
            string str_Tipo = Selsaro_TextBox_Tipos.ToString().ToUpperInvariant();
            // Decimal por su tipo, o un tipo de números (no entero) declarado con decimales.
            bool bol_Decimal = str_Tipo.Contains("DECIMAL") || str_Tipo == "IMPORTE" || (str_Tipo.Contains("NUMER") && !str_Tipo.Contains("ENTER") && Selsaro_TextBox_Tipo_Decimal_Decimales > 0);
            string str_Separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '-' && !str_Tipo.Contains("POSITIVO") && SelectionStart == 0 && !Text.Contains("-")) return;
            if (bol_Decimal && (e.KeyChar == '.' || e.KeyChar == ',') && !Text.Contains(str_Separador))
            {
                e.KeyChar = str_Separador[0];
                return;
            }
            e.Handled = true;
        }
    }

    /// <summary>Cuadro del NIF/CIF con su título.</summary>
    public partial class Selsaro_TextBox_CIFNIF : UserControl
    {
        private readonly Label g_lbl_Titulo = new Label { Dock = DockStyle.Left, Width = 60, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Selsaro_TextBox g_txt_Valor = new Selsaro_TextBox { Dock = DockStyle.Fill };
        public Selsaro_TextBox_CIFNIF() { Height = 22; Controls.Add(g_txt_Valor); Controls.Add(g_lbl_Titulo); }
        public string Selsaro_TextBox_CIFNIF_Titulo { get { return g_lbl_Titulo.Text; } set { g_lbl_Titulo.Text = value; } }
        public string Selsaro_TextBox_CIFNIF_Valor { get { return g_txt_Valor.Text; } set { g_txt_Valor.Text = value; } }
        public int Selsaro_TextBox_CIFNIF_MaxLength { get { return g_txt_Valor.MaxLength; } set { g_txt_Valor.MaxLength = value; } }
        public bool Selsaro_TextBox_CIFNIF_Obligatorio { get { return g_txt_Valor.Selsaro_TextBox_Obligatorio; } set { g_txt_Valor.Selsaro_TextBox_Obligatorio = value; } }
        public bool Selsaro_TextBox_CIFNIF_Bloqueable { get; set; } = true;
        /// <summary>País (código ISO) según el que se valida el formato.</summary>
        public string Selsaro_TextBox_CIFNIF_PaisCodigo_Validacion { get; set; }
        public event EventHandler Selsaro_TextBox_CIFNIF_Evento_TextChanged { add { g_txt_Valor.TextChanged += value; } remove { g_txt_Valor.TextChanged -= value; } }
    }

    /// <summary>Cuadro del correo electrónico con su título.</summary>
    public partial class Selsaro_TextBox_Email : UserControl
    {
        private readonly Label g_lbl_Titulo = new Label { Dock = DockStyle.Left, Width = 60, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Selsaro_TextBox g_txt_Valor = new Selsaro_TextBox { Dock = DockStyle.Fill };
        public Selsaro_TextBox_Email() { Height = 22; Controls.Add(g_txt_Valor); Controls.Add(g_lbl_Titulo); }
        public string Selsaro_TextBox_Email_Titulo { get { return g_lbl_Titulo.Text; } set { g_lbl_Titulo.Text = value; } }
        public string Selsaro_TextBox_Email_Valor { get { return g_txt_Valor.Text; } set { g_txt_Valor.Text = value; } }
        public int Selsaro_TextBox_Email_MaxLength { get { return g_txt_Valor.MaxLength; } set { g_txt_Valor.MaxLength = value; } }
        public bool Selsaro_TextBox_Email_Obligatorio { get { return g_txt_Valor.Selsaro_TextBox_Obligatorio; } set { g_txt_Valor.Selsaro_TextBox_Obligatorio = value; } }
        /// <summary>True si el valor es una dirección de correo con forma válida (o está vacío y no es obligatorio).</summary>
        public bool Validar_Email()
        {
            string str_Valor = g_txt_Valor.Text.Trim();
            if (str_Valor.Length == 0) return !Selsaro_TextBox_Email_Obligatorio;
            return Regex.IsMatch(str_Valor, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }

    /// <summary>Fecha con máscara dd/MM/yyyy y su descripción (a su izquierda, del ancho de su texto; sin descripción, toda la caja es la fecha); la fecha se lee y escribe como texto ("  /  /" vacía).</summary>
    public partial class Selsaro_FechaSeleccion : UserControl
    {
        private readonly Label g_lbl_Descripcion = new Label { Dock = DockStyle.Left, AutoSize = true, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly MaskedTextBox g_txt_Fecha = new MaskedTextBox { Dock = DockStyle.Fill, Mask = "00/00/0000", ValidatingType = typeof(DateTime) };
        private bool g_bol_Obligatorio;
        public bool g_bol_Activo = true;

        public Selsaro_FechaSeleccion()
        {
            Height = 22;
            Controls.Add(g_txt_Fecha);
            Controls.Add(g_lbl_Descripcion);
            g_txt_Fecha.LostFocus += (s, e) => Selsaro_FechaSeleccion_LostFocus?.Invoke(this, e);
            // Mono no da el foco al pulsar una caja con máscara dentro de un SplitContainer.
            g_txt_Fecha.MouseDown += (s, e) => g_txt_Fecha.Focus();
        }

        public string Selsaro_FechaSeleccion_Descripcion { get { return g_lbl_Descripcion.Text; } set { g_lbl_Descripcion.Text = value; g_lbl_Descripcion.Visible = !string.IsNullOrEmpty(value); } }
        public string Selsaro_FechaSeleccion_Fecha { get { return g_txt_Fecha.Text; } set { Controles_Comun.En_Hilo_Pantalla(this, () => g_txt_Fecha.Text = value); } }
        public bool Selsaro_FechaSeleccion_Bloqueable { get; set; } = true;
        public bool Selsaro_FechaSeleccion_ReadOnly { get { return g_txt_Fecha.ReadOnly; } set { g_txt_Fecha.ReadOnly = value; } }
        public bool Selsaro_FechaSeleccion_Obligatorio { get { return g_bol_Obligatorio; } set { g_bol_Obligatorio = value; g_txt_Fecha.BackColor = value ? Controles_Comun.G_COLOR_OBLIGATORIO : SystemColors.Window; } }
        public event EventHandler Selsaro_FechaSeleccion_LostFocus;
        public event EventHandler Selsaro_FechaSeleccion_TextBox_TextChanged { add { g_txt_Fecha.TextChanged += value; } remove { g_txt_Fecha.TextChanged -= value; } }
        public event KeyPressEventHandler Selsaro_FechaSeleccion_TextBox_KeyPress { add { g_txt_Fecha.KeyPress += value; } remove { g_txt_Fecha.KeyPress -= value; } }
        public void Selsaro_FechaSeleccion_Foco() { g_txt_Fecha.Focus(); }
    }

    /// <summary>Paginador de los listados: primera, anterior, página actual de las totales, siguiente y última.</summary>
    public partial class Selsaro_Paginador : UserControl
    {
        private readonly Button g_btn_Primera = new Button { Text = "|<", Width = 30, Dock = DockStyle.Left };
        private readonly Button g_btn_Anterior = new Button { Text = "<", Width = 30, Dock = DockStyle.Left };
        private readonly TextBox g_txt_PaginaActual = new TextBox { Width = 50, Dock = DockStyle.Left, TextAlign = HorizontalAlignment.Center };
        private readonly Label g_lbl_Total = new Label { Width = 60, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Button g_btn_Siguiente = new Button { Text = ">", Width = 30, Dock = DockStyle.Left };
        private readonly Button g_btn_Ultima = new Button { Text = ">|", Width = 30, Dock = DockStyle.Left };
        private long g_lng_PaginasTotales = 1;

        public Selsaro_Paginador()
        {
            Height = 24;
            Controls.AddRange(new Control[] { g_btn_Ultima, g_btn_Siguiente, g_lbl_Total, g_txt_PaginaActual, g_btn_Anterior, g_btn_Primera });
            PaginaActual = 1;
        }

        public long PaginaActual
        {
            get { long lng; return long.TryParse(g_txt_PaginaActual.Text, out lng) ? lng : 1; }
            set { Controles_Comun.En_Hilo_Pantalla(this, () => g_txt_PaginaActual.Text = value.ToString(CultureInfo.InvariantCulture)); }
        }

        /// <summary>Número de página escrito en la casilla de la página actual (1 si no es un número).</summary>
        public int txt_ValorPaginaActual
        {
            get { int int_Pagina; return int.TryParse(g_txt_PaginaActual.Text, out int_Pagina) ? int_Pagina : 1; }
            set { g_txt_PaginaActual.Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public long PaginasTotales
        {
            get { return g_lng_PaginasTotales; }
            set { g_lng_PaginasTotales = value; g_lbl_Total.Text = "/ " + value.ToString(CultureInfo.InvariantCulture); }
        }

        public event EventHandler Selsaro_Paginador_Evento_Primera_Click { add { g_btn_Primera.Click += value; } remove { g_btn_Primera.Click -= value; } }
        public event EventHandler Selsaro_Paginador_Evento_Anterior_Click { add { g_btn_Anterior.Click += value; } remove { g_btn_Anterior.Click -= value; } }
        public event EventHandler Selsaro_Paginador_Evento_Siguiente_Click { add { g_btn_Siguiente.Click += value; } remove { g_btn_Siguiente.Click -= value; } }
        public event EventHandler Selsaro_Paginador_Evento_Ultima_Click { add { g_btn_Ultima.Click += value; } remove { g_btn_Ultima.Click -= value; } }
        public event KeyPressEventHandler Selsaro_Paginador_Evento_PaginaActual_KeyPress { add { g_txt_PaginaActual.KeyPress += value; } remove { g_txt_PaginaActual.KeyPress -= value; } }
    }

    /// <summary>Editor de texto enriquecido (RTF) con sus colores.</summary>
    public partial class Selsaro_RichTextBox_ConBotones : UserControl
    {
        public enum TextAlign { Left, Center, Right }
        private readonly RichTextBox g_rtb_Editor = new RichTextBox { Dock = DockStyle.Fill };
        public Selsaro_RichTextBox_ConBotones() { Controls.Add(g_rtb_Editor); }
        public string Selsaro_RichTextBox_RTF { get { return g_rtb_Editor.Rtf; } set { g_rtb_Editor.Rtf = value; } }
        public Color EditorBackColor { get { return g_rtb_Editor.BackColor; } set { g_rtb_Editor.BackColor = value; } }
        public Color EditorForeColor { get { return g_rtb_Editor.ForeColor; } set { g_rtb_Editor.ForeColor = value; } }
        public Color EditorSombreadoColor { get { return g_rtb_Editor.SelectionBackColor; } set { g_rtb_Editor.SelectionBackColor = value; } }
        public TextAlign SelectionAlignment
        {
            get { return g_rtb_Editor.SelectionAlignment == HorizontalAlignment.Center ? TextAlign.Center : g_rtb_Editor.SelectionAlignment == HorizontalAlignment.Right ? TextAlign.Right : TextAlign.Left; }
            set { g_rtb_Editor.SelectionAlignment = value == TextAlign.Center ? HorizontalAlignment.Center : value == TextAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }
    }

    /// <summary>
    /// Árbol secundario de una pantalla: las pantallas relacionadas con su registro (las del proveedor, del artículo...).
    /// Al elegir una entrada que abre algo se lanza Selsaro_ArbolSecundarioSeleccion_NodoSeleccion con ella en NodoSeleccionado y se abre
    /// lo que la entrada nombra para el proveedor o el artículo que la pantalla puso (llamando a Opciones de su librería); seleccionar
    /// un nodo sin más (el primero, al recibir el árbol el foco; el grupo Proveedor, al desplegarlo) no lo lanza.
    /// </summary>
    public partial class Selsaro_ArbolSecundarioSeleccion : UserControl
    {
        private readonly TreeView g_trv_Arbol = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public Selsaro_ArbolSecundarioSeleccion()
        {
            Controls.Add(g_trv_Arbol);
            g_trv_Arbol.NodeMouseClick += (s, e) => Abrir(e.Node.Tag as INTERNO_ArbolSecundarioSeleccion_Modelo);
        }

        public long Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR { get; set; } = -1;
        public long Selsaro_ArbolSecundarioSeleccion_IDARTICULO { get; set; } = -1;
        public long Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD { get; set; } = -1;
        public INTERNO_ArbolSecundarioSeleccion_Modelo NodoSeleccionado { get; private set; }
        public INTERNO_ValoresGenerales_Modelo ValoresGenerales { get; private set; }
        public DateTime FechaTrabajo { get; private set; }
        public Form PantallaOrigen { get; private set; }
        public event EventHandler Selsaro_ArbolSecundarioSeleccion_NodoSeleccion;

        /// <summary>Muestra las entradas y guarda los valores de la pantalla que las abrirá.</summary>
        public void Cargar(List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_Entradas, INTERNO_ValoresGenerales_Modelo _mdl_ValoresGenerales, DateTime _dtt_FechaTrabajo, Form _frm_Origen)
        {
            ValoresGenerales = _mdl_ValoresGenerales;
            FechaTrabajo = _dtt_FechaTrabajo;
            PantallaOrigen = _frm_Origen;
            g_trv_Arbol.Nodes.Clear();
            Cargar_Nodos(g_trv_Arbol.Nodes, _lst_Entradas);
        }

        private static void Cargar_Nodos(TreeNodeCollection _col_Nodos, List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_Entradas)
        {
            if (_lst_Entradas == null) return;
            foreach (INTERNO_ArbolSecundarioSeleccion_Modelo mdl in _lst_Entradas)
            {
                TreeNode trn = _col_Nodos.Add(mdl.Descripcion);
                trn.Tag = mdl;
                Cargar_Nodos(trn.Nodes, mdl.Entradas);
            }
        }

        /// <summary>Vuelve a lanzar la selección del nodo elegido (p. ej. tras cambiar de registro).</summary>
        public void RecargarSeleccionNodo()
        {
            NodoSeleccionado = g_trv_Arbol.SelectedNode?.Tag as INTERNO_ArbolSecundarioSeleccion_Modelo;
            if (NodoSeleccionado != null) Selsaro_ArbolSecundarioSeleccion_NodoSeleccion?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Abre lo que nombra la entrada con el registro en vista (el id de su opción padre) como filtro padre.</summary>
        private void Abrir(INTERNO_ArbolSecundarioSeleccion_Modelo _mdl)
        {
            long lng_id = _mdl != null && _mdl.OpcionPadre == Variables.G_STR_OPCION_MAE_ARTICULO ? Selsaro_ArbolSecundarioSeleccion_IDARTICULO : Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR;
            if (_mdl == null || _mdl.Libreria == null || lng_id <= 0) return;
            NodoSeleccionado = _mdl;
            Selsaro_ArbolSecundarioSeleccion_NodoSeleccion?.Invoke(this, EventArgs.Empty);
            try
            {
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Padre = new List<INTERNO_Filtro_OpcionPadre_Modelo> { new INTERNO_Filtro_OpcionPadre_Modelo(_mdl.OpcionPadre, lng_id) };
                // El listado del propio registro (el artículo) se limita a él.
                Dictionary<string, object> dct_Filtros = _mdl.Opcion != _mdl.OpcionPadre ? null : new Dictionary<string, object> { { "id", new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo { CAMPO = "id", ID = new List<long> { lng_id } } } };
                System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, _mdl.Libreria + ".dll"));
                object obj = Activator.CreateInstance(asm.GetType(_mdl.Libreria + "." + Variables.G_STR_LIBRERIA_OPCIONES, true), true);
                string str_Metodo = _mdl.Tipo == 0 ? "MOSTRAR_LISTADO_SECUNDARIO" : _mdl.Tipo < 0 ? Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_CARGAR_LISTADO : "MOSTRAR_PANTALLA_SECUNDARIO";
                object[] arr_Argumentos = _mdl.Tipo == 0 ? new object[] { _mdl.Opcion, _mdl.Descripcion, PantallaOrigen, ValoresGenerales, FechaTrabajo, lst_Padre, null, null, null }
                    : _mdl.Tipo < 0 ? new object[] { _mdl.Opcion, false, 0, PantallaOrigen, ValoresGenerales, FechaTrabajo, null, null, false, false, lst_Padre, null, dct_Filtros, null, null, null }
                    : new object[] { _mdl.Opcion, PantallaOrigen, ValoresGenerales, FechaTrabajo, lst_Padre, null, _mdl.Tipo, null };
                obj.GetType().GetMethod(str_Metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(obj, arr_Argumentos);
            }
            catch (Exception ex)
            {
                Exception exc = ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Control_Errores.Errores_Log(exc.Message, exc, "Selsaro_ArbolSecundarioSeleccion/Abrir");
                MessageBox.Show(exc.Message, _mdl.Descripcion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

namespace Selsaro_Controles.Button_Imagenes
{
    /// <summary>Botón que muestra una imagen.</summary>
    public partial class ImageButton : Button
    {
        public ImageButton() { FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = 0; }
    }
}
