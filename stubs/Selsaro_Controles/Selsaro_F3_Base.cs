// Stand-in for the host's Selsaro_Controles look-up controls (Selsaro_F3 and its variants): the look-up control of a related record. The user types a code
// (the option's Opciones.OBTENER_REGISTRO_F3 finds the record by the code field that the option's ABS_F3 names) or
// presses F3 / the button to open the option's listing in selection mode (Opciones.CARGAR_LISTADO); the chosen record
// fills id, code, description, deletion date and auxiliary data.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    /// <summary>Búsqueda de un registro relacionado: lo común a Selsaro_F3, Selsaro_F3_SoloSeleccion, Selsaro_F3_SoloSeleccion_Simple y Selsaro_F3_Auxiliar.</summary>
    public abstract partial class Selsaro_F3_Base : UserControl
    {

        private readonly Label g_lbl_Titulo = new Label();
        private readonly TextBox g_txt_Codigo = new TextBox();
        private readonly Button g_btn_Buscar = new Button();
        private readonly Selsaro_TextBox g_txt_Descripcion = new Selsaro_TextBox();
        private Enumerados.G_ENUM_F3_CODIGO g_enm_Ancho_Codigo = Enumerados.G_ENUM_F3_CODIGO.Normal;
        private Enumerados.G_ENUM_F3_TITULO g_enm_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.Normal;
        /// <summary>Código del registro que muestra el control (buscado o puesto por la pantalla): solo otro código escrito se busca.</summary>
        private string g_str_Codigo_Mostrado = "";

        protected Selsaro_F3_Base()
        {
            Height = 22;
            g_lbl_Titulo.TextAlign = ContentAlignment.MiddleLeft;
            g_btn_Buscar.Text = "...";
            g_btn_Buscar.Width = 24;
            g_btn_Buscar.TabStop = false;
            g_txt_Descripcion.ReadOnly = true;
            g_txt_Descripcion.Selsaro_TextBox_Bloqueable = false;
            g_txt_Descripcion.TabStop = false;
            Controls.AddRange(new Control[] { g_lbl_Titulo, g_txt_Codigo, g_btn_Buscar, g_txt_Descripcion });
            g_txt_Codigo.Validated += (s, e) => { if (g_txt_Codigo.Text.Trim() != g_str_Codigo_Mostrado) Buscar_PorCodigo(g_txt_Codigo.Text.Trim()); };
            g_txt_Codigo.KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) { e.Handled = true; Abrir_Listado_Seleccion(); } };
            g_btn_Buscar.Click += (s, e) => Abrir_Listado_Seleccion();
            Resize += (s, e) => Colocar_Controles();
            Colocar_Controles();
        }

        #region Propiedades
        public long F3_Id { get; set; } = -1;
        public string F3_Codigo { get { return g_txt_Codigo.Text; } set { Controles_Comun.En_Hilo_Pantalla(this, () => { g_txt_Codigo.Text = value; g_str_Codigo_Mostrado = (value ?? "").Trim(); }); } }
        public string F3_Descripcion { get { return g_txt_Descripcion.Text; } set { g_txt_Descripcion.Text = value; } }
        public string F3_Titulo { get { return g_lbl_Titulo.Text; } set { g_lbl_Titulo.Text = value; } }
        public DateTime? F3_FechaBorrado { get; set; }
        public long? F3_IdEjercicio_Baja { get; set; }
        public object F3_DatosAuxiliares_1 { get; set; }
        public object F3_DatosAuxiliares_2 { get; set; }
        public object F3_DatosAuxiliares_3 { get; set; }
        /// <summary>Opción (PRV_Opciones) cuyos datos busca el control.</summary>
        public string F3_Opcion { get; set; }
        public bool F3_Obligatorio { get; set; }
        public bool F3_PermitirAdd { get; set; }
        public bool F3_AutoCompletado_Mayor { get; set; }
        public bool F3_Bloqueable { get; set; } = true;
        public bool F3_Bloquear_Descripcion { get { return g_txt_Descripcion.ReadOnly; } set { g_txt_Descripcion.ReadOnly = value; } }
        /// <summary>Pantalla que contiene el control: es la pantalla de origen del listado de selección.</summary>
        public Form F3_PantallaContenedora { get; set; }
        /// <summary>Controles F3 que dependen de este (se vacían cuando cambia).</summary>
        /// <summary>Opción y registro padre por los que se filtra la búsqueda (p. ej. la delegación).</summary>
        public string F3_Padre_OPCION { get; set; }
        public long F3_Padre_ID { get; set; } = -1;
        /// <summary>Nombre del filtro con que llega a la opción el valor F3_Temporal_Long.</summary>
        public const string FILTRO_TEMPORAL_LONG = "TEMPORAL_LONG";
        /// <summary>Valor que la pantalla da a la búsqueda para esta vez (p. ej. el artículo de la línea); -1 sin valor. Llega a la opción como filtro TEMPORAL_LONG.</summary>
        public long F3_Temporal_Long { get; set; } = -1;
        public object F3_Objeto_ParaEnviarAMantenimiento { get; set; }
        /// <summary>Filtros de la opción padre que se aplican a la búsqueda (además del padre único).</summary>
        public List<INTERNO_Filtro_OpcionPadre_Modelo> F3_Relacionados { get; set; }
        /// <summary>Filtros avanzados que se pasan al listado de selección.</summary>
        public Dictionary<string, object> F3_FiltrosAvanzados { get; set; }
        public TextBox F3_TextBox_Codigo { get { return g_txt_Codigo; } }
        public Selsaro_TextBox F3_TextBox_Descripcion { get { return g_txt_Descripcion; } }

        public Enumerados.G_ENUM_F3_CODIGO F3_Ancho_Codigo { get { return g_enm_Ancho_Codigo; } set { g_enm_Ancho_Codigo = value; Colocar_Controles(); } }
        public Enumerados.G_ENUM_F3_TITULO F3_Ancho_Titulo { get { return g_enm_Ancho_Titulo; } set { g_enm_Ancho_Titulo = value; Colocar_Controles(); } }

        /// <summary>Se lanza al terminar una búsqueda (por código, por id o desde el listado).</summary>
        public event EventHandler F3_Evento_TerminoBusqueda;
        #endregion

        #region Métodos
        /// <summary>Controles F3 que dependen de este (se vacían y toman su id como padre cuando cambia).</summary>
        protected abstract IEnumerable<Selsaro_F3_Base> F3_Hijos();

        public void F3_Foco()
        {
            g_txt_Codigo.Focus();
        }

        /// <summary>
        /// Otra pantalla grabó o borró el registro: si lo borró se vacía el control; si no, se vuelve a leer por su id.
        /// </summary>
        public void F3_ActualizarRegistro(long _lng_id, Enumerados.G_ENUM_TIPOACCION _enm_TipoAccion)
        {
            if (_enm_TipoAccion == Enumerados.G_ENUM_TIPOACCION.BORRAR)
            {
                if (_lng_id == F3_Id) Vaciar();
            }
            else
            {
                Buscar_PorId(_lng_id);
            }
        }
        #endregion

        #region Búsqueda
        private void Colocar_Controles()
        {
            int int_Titulo = string.IsNullOrEmpty(g_lbl_Titulo.Text) ? 0 : (g_enm_Ancho_Titulo.ToString().ToUpperInvariant().Contains("GRANDE") ? 160 : 110);
            int int_Codigo = g_enm_Ancho_Codigo.ToString().ToUpperInvariant().Contains("SINCODIGO") ? 0 : (g_enm_Ancho_Codigo.ToString().Contains("100") ? 100 : 80);
            g_lbl_Titulo.SetBounds(0, 0, int_Titulo, Height);
            g_txt_Codigo.SetBounds(int_Titulo, 0, int_Codigo, Height);
            g_btn_Buscar.SetBounds(int_Titulo + int_Codigo, 0, g_btn_Buscar.Width, Height);
            int int_x = int_Titulo + int_Codigo + g_btn_Buscar.Width;
            g_txt_Descripcion.SetBounds(int_x, 0, Math.Max(0, Width - int_x), Height);
        }

        protected void Vaciar()
        {
            F3_Id = -1;
            F3_Codigo = "";
            g_txt_Descripcion.Text = "";
            F3_FechaBorrado = null;
            F3_IdEjercicio_Baja = null;
            F3_DatosAuxiliares_1 = F3_DatosAuxiliares_2 = F3_DatosAuxiliares_3 = null;
        }

        private List<INTERNO_Filtro_OpcionPadre_Modelo> Filtros_Padre()
        {
            List<INTERNO_Filtro_OpcionPadre_Modelo> lst = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            if (F3_Relacionados != null) lst.AddRange(F3_Relacionados);
            if (!string.IsNullOrEmpty(F3_Padre_OPCION) && F3_Padre_ID >= 0) lst.Add(new INTERNO_Filtro_OpcionPadre_Modelo(F3_Padre_OPCION, F3_Padre_ID));
            if (F3_Temporal_Long >= 0) lst.Add(new INTERNO_Filtro_OpcionPadre_Modelo(FILTRO_TEMPORAL_LONG, F3_Temporal_Long));
            return lst.Count > 0 ? lst : null;
        }

        private void Buscar_PorCodigo(string _str_Codigo)
        {
            if (_str_Codigo.Length == 0) { long lng_IdAnterior = F3_Id; Vaciar(); Terminar(lng_IdAnterior); return; }
            if (string.IsNullOrEmpty(F3_Opcion)) return;
            OpcionesLibreria obj_Opciones = new OpcionesLibreria(F3_Opcion);
            ABS_F3 obj_ABS_F3 = obj_Opciones.Invocar("OBTENCION_ABS_F3", F3_Opcion) as ABS_F3;
            if (obj_ABS_F3 == null) return;
            object obj_Registro = obj_Opciones.Invocar("OBTENER_REGISTRO_F3", F3_Opcion, _str_Codigo, obj_ABS_F3.NOMBRE_CAMPO_CODIGO(),
                OpcionesLibreria.IdEmpresa(), OpcionesLibreria.IdEjercicio(), Filtros_Padre(), null, null);
            Rellenar(obj_Registro, obj_ABS_F3);
            // La búsqueda simple conserva el código que no encuentra (id -1): sus pantallas lo crean (un lote nuevo) o lo rechazan.
            if (F3_Id == -1 && this is Selsaro_F3_SoloSeleccion_Simple) F3_Codigo = _str_Codigo;
        }

        protected void Buscar_PorId(long _lng_id)
        {
            if (string.IsNullOrEmpty(F3_Opcion)) return;
            OpcionesLibreria obj_Opciones = new OpcionesLibreria(F3_Opcion);
            ABS_F3 obj_ABS_F3 = obj_Opciones.Invocar("OBTENCION_ABS_F3", F3_Opcion) as ABS_F3;
            if (obj_ABS_F3 == null) return;
            object obj_Registro = obj_Opciones.Invocar("OBTENER_REGISTRO_F3_PORID", F3_Opcion, _lng_id,
                OpcionesLibreria.IdEmpresa(), OpcionesLibreria.IdEjercicio(), Filtros_Padre(), null);
            Rellenar(obj_Registro, obj_ABS_F3);
        }

        /// <summary>Copia del registro encontrado los campos que nombra el ABS_F3 de la opción; sin registro, vacía el control.</summary>
        private void Rellenar(object _obj_Registro, ABS_F3 _obj_ABS_F3)
        {
            if (_obj_Registro is System.Collections.IList lst) _obj_Registro = lst.Count > 0 ? lst[0] : null;
            long lng_IdAnterior = F3_Id;
            if (_obj_Registro == null) { Vaciar(); Terminar(lng_IdAnterior); return; }
            F3_Id = Convert.ToInt64(Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_ID()) ?? -1L);
            F3_Codigo = Convert.ToString(Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_CODIGO()));
            g_txt_Descripcion.Text = Convert.ToString(Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_DESCRIPCION()));
            F3_FechaBorrado = Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_FECHABORRADO()) as DateTime?;
            object obj_Ejercicio = Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_IDEJERCICIO_BAJA());
            F3_IdEjercicio_Baja = obj_Ejercicio == null ? (long?)null : Convert.ToInt64(obj_Ejercicio);
            F3_DatosAuxiliares_1 = Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_DATOSAUXILIARES_1());
            F3_DatosAuxiliares_2 = Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_DATOSAUXILIARES_2());
            F3_DatosAuxiliares_3 = Leer(_obj_Registro, _obj_ABS_F3.NOMBRE_CAMPO_DATOSAUXILIARES_3());
            if (F3_Hijos() != null)
            {
                foreach (Selsaro_F3_Base usc_Hijo in F3_Hijos())
                {
                    usc_Hijo.F3_Padre_ID = F3_Id;
                    usc_Hijo.Vaciar();
                }
            }
            Terminar(lng_IdAnterior);
        }

        private static object Leer(object _obj, string _str_Campo)
        {
            if (string.IsNullOrEmpty(_str_Campo)) return null;
            PropertyInfo pi = _obj.GetType().GetProperty(_str_Campo);
            return pi == null ? null : pi.GetValue(_obj, null);
        }

        /// <summary>Avisa a la pantalla del cambio, solo si el registro elegido es otro.</summary>
        private void Terminar(long _lng_IdAnterior)
        {
            if (F3_Id != _lng_IdAnterior) F3_Evento_TerminoBusqueda?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Abre el listado de la opción en modo selección; el registro elegido se vuelve a leer por su id.</summary>
        private void Abrir_Listado_Seleccion()
        {
            if (string.IsNullOrEmpty(F3_Opcion) || !g_txt_Codigo.Enabled || g_txt_Codigo.ReadOnly) return;
            OpcionesLibreria obj_Opciones = new OpcionesLibreria(F3_Opcion);
            obj_Opciones.Suscribir_RegistroSeleccionado((s, e) =>
            {
                if (e.REGISTRO_SELECCIONADO == null) return;
                PropertyInfo pi = e.REGISTRO_SELECCIONADO.GetType().GetProperty("id");
                if (pi != null) Buscar_PorId(Convert.ToInt64(pi.GetValue(e.REGISTRO_SELECCIONADO, null)));
            });
            obj_Opciones.Invocar("CARGAR_LISTADO", F3_Opcion, true, 0, F3_PantallaContenedora ?? FindForm(),
                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, DateTime.Today, null, null, false, false, Filtros_Padre(), null, F3_FiltrosAvanzados, null, null, null);
        }
        #endregion
    }
}
