// Stand-in for the host's Selsaro_Controles.ControlesAuxiliares accounting panels that only the accounting
// module (AlleMex) places on its screens: an account's extract (CTU_Contabilidad_Extracto), its monthly
// balance (CTU_Contabilidad_Saldo), the balance of its account groups (CTU_Contabilidad_Grupos) and a
// fixed asset's depreciation history (CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones).
// Like the host, each panel reads its data through AlleMex's Datos_Contabilidad, found by reflection
// with the library, class and procedure names of Variables (this library cannot reference AlleMex).
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles.ControlesAuxiliares
{
    /// <summary>
    /// Common part of the accounting panels: a title and a read-only grid, the values the screen hands
    /// over (general values, working date, fiscal year) and the call into AlleMex.Datos_Contabilidad.
    /// </summary>
    public class CTU_Contabilidad_Base : UserControl
    {
        protected readonly Label g_lbl_Titulo;
        protected readonly DataGridView g_dgv_Datos;
        protected object g_obj_ValoresGenerales;
        protected DateTime g_dtt_FechaTrabajo = DateTime.Today;
        protected object g_obj_Ejercicio;

        public CTU_Contabilidad_Base()
        {
            g_lbl_Titulo = new Label() { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            g_dgv_Datos = new DataGridView()
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                BackgroundColor = Color.White
            };
            Controls.Add(g_dgv_Datos);
            Controls.Add(g_lbl_Titulo);
        }

        /// <summary>The grid, for the screens and tests that read what the panel shows.</summary>
        public DataGridView Selsaro_DataGridView { get { return g_dgv_Datos; } }

        /// <summary>Rows shown now.</summary>
        public int NumeroFilas { get { return g_dgv_Datos.Rows.Count; } }

        /// <summary>Empties the panel.</summary>
        public virtual void Vaciar_Datos()
        {
            g_dgv_Datos.DataSource = null;
            g_lbl_Titulo.Text = "";
        }

        protected void Mostrar(string _str_Titulo, IList _lst_Datos)
        {
            g_lbl_Titulo.Text = _str_Titulo;
            g_dgv_Datos.DataSource = _lst_Datos;
        }

        /// <summary>Start and end of the fiscal year: the one handed over, else the calendar year of the working date.</summary>
        protected void Obtener_Temporada(object _obj_Ejercicio, out DateTime _dtt_Inicio, out DateTime _dtt_Fin)
        {
            object obj_Ejercicio = _obj_Ejercicio ?? g_obj_Ejercicio;
            object obj_Inicio = Leer(obj_Ejercicio, "temporadaFechaInicio");
            object obj_Fin = Leer(obj_Ejercicio, "temporadaFechaFin");
            _dtt_Inicio = obj_Inicio is DateTime ? (DateTime)obj_Inicio : new DateTime(g_dtt_FechaTrabajo.Year, 1, 1);
            _dtt_Fin = obj_Fin is DateTime ? (DateTime)obj_Fin : new DateTime(g_dtt_FechaTrabajo.Year, 12, 31);
        }

        protected static object Leer(object _obj, string _str_Propiedad)
        {
            PropertyInfo prp = _obj == null ? null : _obj.GetType().GetProperty(_str_Propiedad);
            return prp == null ? null : prp.GetValue(_obj, null);
        }

        /// <summary>
        /// Calls a (non-public) method of AlleMex.Datos_Contabilidad, as the host does: the assembly is
        /// the one already loaded, or AlleMex.dll next to this library.
        /// </summary>
        protected static object Llamar_Datos_Contabilidad(string _str_Procedimiento, object[] _arr_Parametros)
        {
            string str_Libreria = Variables.G_STR_LIBRERIA_CONTABILIDAD;
            Assembly asm = null;
            foreach (Assembly asm_Cargado in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm_Cargado.GetName().Name == str_Libreria) { asm = asm_Cargado; break; }
            }
            if (asm == null)
            {
                asm = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(CTU_Contabilidad_Base).Assembly.Location), str_Libreria + ".dll"));
            }
            Type typ = asm.GetType(str_Libreria + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD, true);
            object obj_Datos = Activator.CreateInstance(typ);
            MethodInfo met = typ.GetMethod(_str_Procedimiento, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (met == null)
            {
                throw new MissingMethodException(typ.FullName, _str_Procedimiento);
            }
            return met.Invoke(obj_Datos, _arr_Parametros);
        }
    }

    /// <summary>
    /// An account's extract: its journal lines (date, entry, concept, debit, credit, running balance)
    /// within the fiscal year, from Datos_Contabilidad.CTA_DiarioLinea_Obtener_Listado_Extractos.
    /// </summary>
    public class CTU_Contabilidad_Extracto : CTU_Contabilidad_Base
    {
        private object g_obj_Permisos;

        public void Cargar_DatosAuxiliares(object _obj_ValoresGenerales, DateTime _dtt_FechaTrabajo, object _obj_Permisos, object _obj_Ejercicio)
        {
            g_obj_ValoresGenerales = _obj_ValoresGenerales;
            g_dtt_FechaTrabajo = _dtt_FechaTrabajo;
            g_obj_Permisos = _obj_Permisos;
            g_obj_Ejercicio = _obj_Ejercicio;
        }

        public void Recargar_Datos(long _lng_idMayor, string _str_Codigo, string _str_Descripcion)
        {
            Recargar_Datos(_lng_idMayor, _str_Codigo, _str_Descripcion, null);
        }

        public void Recargar_Datos(long _lng_idMayor, string _str_Codigo, string _str_Descripcion, object _obj_Ejercicio)
        {
            DateTime dtt_Inicio, dtt_Fin;
            Obtener_Temporada(_obj_Ejercicio, out dtt_Inicio, out dtt_Fin);
            object obj_Lista = Llamar_Datos_Contabilidad(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTADIARIOLINEA_OBTENERLISTADO_EXTRACTOS,
                new object[] { _lng_idMayor, _str_Codigo ?? "", dtt_Inicio, dtt_Fin, dtt_Inicio, dtt_Fin });
            Mostrar(((_str_Codigo ?? "") + " " + (_str_Descripcion ?? "")).Trim(), obj_Lista as IList);
        }
    }

    /// <summary>
    /// An account's balance month by month (debit, credit) within the fiscal year, from
    /// Datos_Contabilidad.CTA_DiarioLinea_Obtener_Listado_Saldo.
    /// </summary>
    public class CTU_Contabilidad_Saldo : CTU_Contabilidad_Base
    {
        public void Cargar_DatosAuxiliares(object _obj_ValoresGenerales, DateTime _dtt_FechaTrabajo)
        {
            g_obj_ValoresGenerales = _obj_ValoresGenerales;
            g_dtt_FechaTrabajo = _dtt_FechaTrabajo;
        }

        public void Recargar_Datos(long _lng_idMayor, string _str_Codigo, string _str_Descripcion)
        {
            Recargar_Datos(_lng_idMayor, _str_Codigo, _str_Descripcion, null);
        }

        public void Recargar_Datos(long _lng_idMayor, string _str_Codigo, string _str_Descripcion, object _obj_Ejercicio)
        {
            DateTime dtt_Inicio, dtt_Fin;
            Obtener_Temporada(_obj_Ejercicio, out dtt_Inicio, out dtt_Fin);
            object obj_Lista = Llamar_Datos_Contabilidad(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTADIARIOLINEA_OBTENERLISTADO_SALDO,
                new object[] { _lng_idMayor, dtt_Inicio, dtt_Fin });
            Mostrar(((_str_Codigo ?? "") + " " + (_str_Descripcion ?? "")).Trim(), obj_Lista as IList);
        }
    }

    /// <summary>
    /// The balance of the account groups an account (or a chart-of-accounts code) belongs to, month by
    /// month, from Datos_Contabilidad.CTA_DiarioLinea_Obtener_Listado_Saldo_Por_Grupos.
    /// </summary>
    public class CTU_Contabilidad_Grupos : CTU_Contabilidad_Base
    {
        public void Cargar_DatosAuxiliares(object _obj_ValoresGenerales, DateTime _dtt_FechaTrabajo)
        {
            g_obj_ValoresGenerales = _obj_ValoresGenerales;
            g_dtt_FechaTrabajo = _dtt_FechaTrabajo;
        }

        public void Recargar_Datos(long _lng_idMayor, string _str_Codigo, string _str_Descripcion, object _obj_Ejercicio)
        {
            DateTime dtt_Inicio, dtt_Fin;
            Obtener_Temporada(_obj_Ejercicio, out dtt_Inicio, out dtt_Fin);
            object obj_Lista = Llamar_Datos_Contabilidad(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTADIARIOLINEA_OBTENERLISTADO_SALDO_POR_GRUPOS,
                new object[] { _str_Codigo ?? "", dtt_Inicio, dtt_Fin });
            Mostrar(((_str_Codigo ?? "") + " " + (_str_Descripcion ?? "")).Trim(), obj_Lista as IList);
        }
    }

    /// <summary>
    /// A fixed asset's depreciation history: its depreciation lines, from
    /// Datos_Contabilidad.CTA_AmortizacionesLinea_Obtener_Modelo_Listado_Por_IdInmovilizado.
    /// </summary>
    public class CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones : CTU_Contabilidad_Base
    {
        public void Cargar_DatosAuxiliares(object _obj_ValoresGenerales, DateTime _dtt_FechaTrabajo)
        {
            g_obj_ValoresGenerales = _obj_ValoresGenerales;
            g_dtt_FechaTrabajo = _dtt_FechaTrabajo;
        }

        public void Recargar_Datos(long _lng_idInmovilizado)
        {
            object obj_Lista = Llamar_Datos_Contabilidad(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAAMORTIZACIONESLINEA_OBTENERMODELOLISTADO_POR_IDINMOVILIZADO,
                new object[] { _lng_idInmovilizado });
            Mostrar("", obj_Lista as IList);
        }
    }
}
