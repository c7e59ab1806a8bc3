// Stand-in for the ERP's host program (not in the repository): its main window. It lists the
// options of PRV_Opciones whose library is CalraVo or AlleMex and opens one as the real host does:
// loads <libreria>.dll from the program's folder and calls the private methods of
// <libreria>.Opciones by name (CARGAR_LISTADO, or MOSTRAR_EN_MANTENIMIENTO for an option that
// has no listing). For an opened option whose module gives an ABS_TextBox_Busqueda (OBTENCION_ABS_TEXTBOXBUSQUEDA) it
// offers its search box: the record whose field equals the typed text (OBTENER_REGISTRO_TEXTBOXBUSQUEDA) opens as
// the listing's Editar opens it, with the typed text and the fiscal year as its auxiliary List<object> (which the
// journal's MOSTRAR_EN_MANTENIMIENTO hands to its screen as the entry number to filter by).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_General;

namespace Selsaro_Host
{
    public class P_Principal : P_Base
    {
        public class INTERNO_Opcion_Modelo
        {
            public string opcion { get; set; }
            public string libreria { get; set; }
            public string descripcionAMostrar { get; set; }
        }

        private Label g_lbl_Estado;
        private ListView g_lsv_Opciones;
        private List<string> g_lst_OpcionesSinListado;
        private Panel g_pnl_Busqueda;
        private Label g_lbl_Busqueda;
        private TextBox g_txt_Busqueda;
        private object g_obj_Opciones_Busqueda;
        private string g_str_Opcion_Busqueda;
        private ABS_TextBox_Busqueda g_obj_ABS_TextBox_Busqueda;

        public P_Principal(Boolean _bol_Conectado, List<string> _lst_OpcionesSinListado)
        {
            g_lst_OpcionesSinListado = _lst_OpcionesSinListado;
            // Every screen carries an identifier in Tag; the screens an option opens keep their origin's (Opciones reads it).
            this.Tag = "P_PRINCIPAL";
            this.Text = "Selsaro - " + Variables.G_STR_CONEXION_BASEDATOS;
            this.Size = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            g_lsv_Opciones = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
            g_lsv_Opciones.Columns.Add("Opción", 420);
            g_lsv_Opciones.Columns.Add("Código", 300);
            g_lsv_Opciones.Columns.Add("Librería", 120);
            g_lsv_Opciones.ItemActivate += (s, e) => Abrir_Opcion((INTERNO_Opcion_Modelo)g_lsv_Opciones.SelectedItems[0].Tag);
            this.Controls.Add(g_lsv_Opciones);
            g_pnl_Busqueda = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
            g_txt_Busqueda = new TextBox { Dock = DockStyle.Fill };
            g_txt_Busqueda.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Buscar(g_txt_Busqueda.Text); } };
            g_lbl_Busqueda = new Label { Dock = DockStyle.Left, Width = 300, TextAlign = ContentAlignment.MiddleLeft };
            g_pnl_Busqueda.Controls.AddRange(new Control[] { g_txt_Busqueda, g_lbl_Busqueda });
            this.Controls.Add(g_pnl_Busqueda);
            g_lbl_Estado = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
            this.Controls.Add(g_lbl_Estado);
            if (_bol_Conectado)
            {
                INTERNO_ValoresGenerales_Modelo _mdl_Valores = (INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO;
                g_lbl_Estado.Text = "Conectado a " + Variables.G_STR_CONEXION_SERVIDOR + " / " + Variables.G_STR_CONEXION_BASEDATOS + "   Usuario: " +
                    Variables.G_MDL_USUARIOVALIDADO_MODELO.codigo + "   Empresa: " + _mdl_Valores.str_Empresa_Codigo + "   Ejercicio: " + _mdl_Valores.EjercicioActivo.anioControl;
                this.P_Base_ValoresGenerales = _mdl_Valores;
                foreach (INTERNO_Opcion_Modelo _mdl_Opcion in Opciones_Obtener())
                    g_lsv_Opciones.Items.Add(new ListViewItem(new[] { _mdl_Opcion.descripcionAMostrar, _mdl_Opcion.opcion, _mdl_Opcion.libreria }) { Tag = _mdl_Opcion });
            }
            else
            {
                g_lbl_Estado.Text = "El servidor " + Variables.G_STR_CONEXION_SERVIDOR + " no responde: no hay conexión con la base de datos " + Variables.G_STR_CONEXION_BASEDATOS;
                g_lbl_Estado.ForeColor = Color.DarkRed;
            }
        }

        public static List<INTERNO_Opcion_Modelo> Opciones_Obtener()
        {
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
            {
                return _ctx.Database.SqlQuery<INTERNO_Opcion_Modelo>(
                    "SELECT opcion, libreria, descripcionAMostrar FROM PRV_Opciones WHERE libreria IN ('CalraVo', 'AlleMex') AND mostrable_Arbol = 1 ORDER BY libreria DESC, descripcionAMostrar").ToList();
            }
        }

        /// <summary>Abre la opción por su código (como argumento del programa).</summary>
        public void Abrir_Opcion(string _str_Opcion)
        {
            INTERNO_Opcion_Modelo _mdl_Opcion = g_lsv_Opciones.Items.Cast<ListViewItem>().Select(i => (INTERNO_Opcion_Modelo)i.Tag).FirstOrDefault(o => o.opcion == _str_Opcion);
            if (_mdl_Opcion == null) MessageBox.Show("La opción " + _str_Opcion + " no existe.");
            else Abrir_Opcion(_mdl_Opcion);
        }

        public void Abrir_Opcion(INTERNO_Opcion_Modelo _mdl_Opcion)
        {
            try
            {
                Assembly _asm_Libreria = Assembly.LoadFrom(Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, _mdl_Opcion.libreria + ".dll"));
                object _obj_Opciones = Activator.CreateInstance(_asm_Libreria.GetType(_mdl_Opcion.libreria + ".Opciones"));
                // La caja de búsqueda queda para la última opción abierta, si su módulo la ofrece.
                g_obj_ABS_TextBox_Busqueda = (ABS_TextBox_Busqueda)Invocar(_obj_Opciones, "OBTENCION_ABS_TEXTBOXBUSQUEDA", _mdl_Opcion.opcion);
                g_obj_Opciones_Busqueda = _obj_Opciones;
                g_str_Opcion_Busqueda = _mdl_Opcion.opcion;
                g_pnl_Busqueda.Visible = g_obj_ABS_TextBox_Busqueda != null;
                if (g_pnl_Busqueda.Visible) g_lbl_Busqueda.Text = "Buscar en " + _mdl_Opcion.descripcionAMostrar + " por " + g_obj_ABS_TextBox_Busqueda.NOMBRE_CAMPO() + ":";
                if (g_lst_OpcionesSinListado.Contains(_mdl_Opcion.opcion))
                {
                    Invocar(_obj_Opciones, "MOSTRAR_EN_MANTENIMIENTO", _mdl_Opcion.opcion, this, null, P_Base_ValoresGenerales, DateTime.Today,
                            Datos_Generales.PRV_Opciones_Buscar_Detalles(_mdl_Opcion.opcion), 0L, null, null, null, null);
                }
                else
                {
                    Invocar(_obj_Opciones, "CARGAR_LISTADO", _mdl_Opcion.opcion, false, Permisos_Todos, this, P_Base_ValoresGenerales, DateTime.Today,
                            null, null, false, false, null, null, null, null, null, null);
                }
            }
            catch (Exception ex)
            {
                Exception _exc = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Control_Errores.Errores_Log(_exc.Message, _exc, "P_Principal/Abrir_Opcion");
                MessageBox.Show(_exc.ToString(), _mdl_Opcion.descripcionAMostrar);
            }
        }

        /// <summary>Abre el registro de la opción de la caja de búsqueda cuyo campo es igual al texto (nada si no hay ninguno).</summary>
        private void Buscar(string _str_Texto)
        {
            try
            {
                INTERNO_ValoresGenerales_Modelo _mdl_Valores = P_Base_ValoresGenerales;
                object _obj_Registro = Invocar(g_obj_Opciones_Busqueda, "OBTENER_REGISTRO_TEXTBOXBUSQUEDA", g_str_Opcion_Busqueda, _str_Texto, g_obj_ABS_TextBox_Busqueda.NOMBRE_CAMPO(),
                                               _mdl_Valores.lng_idEmpresa, _mdl_Valores.EjercicioActivo.id);
                if (_obj_Registro == null) return;
                // Como el Editar del listado, con su id; y como datos auxiliares el texto buscado y el ejercicio (la pantalla del diario abre filtrada por ese asiento).
                Invocar(g_obj_Opciones_Busqueda, "MOSTRAR_EN_MANTENIMIENTO", g_str_Opcion_Busqueda, this, null, _mdl_Valores, DateTime.Today, Datos_Generales.PRV_Opciones_Buscar_Detalles(g_str_Opcion_Busqueda),
                        Convert.ToInt64(_obj_Registro.GetType().GetProperty("id").GetValue(_obj_Registro, null)), null, null, new List<object> { _str_Texto, _mdl_Valores.EjercicioActivo.id }, null);
            }
            catch (Exception ex)
            {
                Exception _exc = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Control_Errores.Errores_Log(_exc.Message, _exc, "P_Principal/Buscar");
                MessageBox.Show(_exc.ToString(), g_lbl_Busqueda.Text);
            }
        }

        /// <summary>Todas las acciones permitidas: el usuario configurado tiene todos los permisos.</summary>
        private const int Permisos_Todos = int.MaxValue;

        private static object Invocar(object _obj_Opciones, string _str_Metodo, params object[] _arr_Argumentos)
        {
            return _obj_Opciones.GetType().GetMethod(_str_Metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_obj_Opciones, _arr_Argumentos);
        }
    }
}
