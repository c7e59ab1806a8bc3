// Stand-in for the host library Selsaro_Aplicacion: the Funciones the screens use on their controls (order
// button, focus, value of a control, colour for Excel, date text check) and on file paths (path templates).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones
    {
        /// <summary>El botón de orden de un listado cambia de sentido: _int_Orden es el sentido que tenía (su Tag,
        /// "1" descendente, "0" ascendente); guarda en el Tag el contrario y lo muestra.</summary>
        public static void Cambiar_Imagen_Boton_Orden(int _int_Orden, Control _btn_Orden)
        {
            if (_btn_Orden == null) return;
            _btn_Orden.Tag = (1 - _int_Orden).ToString();
            Poner_Imagen_Boton_Orden_Inicial(_btn_Orden);
        }

        /// <summary>El botón de orden muestra el sentido que guarda su Tag (sin Tag, ascendente).</summary>
        public static void Poner_Imagen_Boton_Orden_Inicial(Control _btn_Orden)
        {
            _btn_Orden.Text = "1".Equals(Convert.ToString(_btn_Orden.Tag)) ? "▼" : "▲";
        }

        /// <summary>Pone el foco en el control _obj_Objeto de la pantalla _frm_Tabulador, mostrando antes las pestañas que lo contienen.</summary>
        public static void Poner_Foco_Objeto(object _frm_Tabulador, object _obj_Objeto)
        {
            Control ctl = _obj_Objeto as Control;
            if (ctl == null) return;
            for (Control ctl_Padre = ctl.Parent; ctl_Padre != null; ctl_Padre = ctl_Padre.Parent)
            {
                TabPage tbp = ctl_Padre as TabPage;
                if (tbp != null && tbp.Parent is TabControl) ((TabControl)tbp.Parent).SelectedTab = tbp;
                if (ctl_Padre == _frm_Tabulador) break;
            }
            if (ctl.CanFocus) ctl.Focus();
            else ctl.Select();
        }

        /// <summary>Devuelve al control el valor que tenía (casilla de texto, combo, casilla de verificación o fecha).</summary>
        public static void Poner_Valor_Objeto(object _obj_Objeto, object _obj_Valor)
        {
            if (_obj_Objeto == null) return;
            if (_obj_Objeto is CheckBox) ((CheckBox)_obj_Objeto).Checked = _obj_Valor is bool && (bool)_obj_Valor;
            else if (_obj_Objeto is RadioButton) ((RadioButton)_obj_Objeto).Checked = _obj_Valor is bool && (bool)_obj_Valor;
            else if (_obj_Objeto is ComboBox && !(_obj_Valor is string)) ((ComboBox)_obj_Objeto).SelectedItem = _obj_Valor;
            else if (_obj_Objeto is DateTimePicker && _obj_Valor is DateTime) ((DateTimePicker)_obj_Objeto).Value = (DateTime)_obj_Valor;
            else if (_obj_Objeto is Control) ((Control)_obj_Objeto).Text = _obj_Valor == null ? "" : Convert.ToString(_obj_Valor, CultureInfo.CurrentCulture);
            else
            {
                System.Reflection.PropertyInfo prp = _obj_Objeto.GetType().GetProperty("Text");
                if (prp != null && prp.CanWrite) prp.SetValue(_obj_Objeto, _obj_Valor == null ? "" : _obj_Valor.ToString(), null);
            }
        }

        /// <summary>Color en la forma "#RRGGBB" (para las hojas Excel).</summary>
        public static string Convertir_Color_Hexadecimal(Color _clr_Color)
        {
            return "#" + _clr_Color.R.ToString("X2") + _clr_Color.G.ToString("X2") + _clr_Color.B.ToString("X2");
        }

        /// <summary>Comprueba el texto de una fecha (dd/MM/yyyy): 0 válida, 1 vacía, 2 no es una fecha.</summary>
        public static int Fecha_Validacion(string _str_Fecha)
        {
            string str_Fecha = (_str_Fecha ?? "").Trim(' ', '/');
            if (str_Fecha.Replace("/", "").Trim().Length == 0) return 1;
            DateTime dtt;
            string[] arr_Formatos = { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy" };
            return DateTime.TryParseExact(_str_Fecha.Trim(), arr_Formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtt) ? 0 : 2;
        }

        /// <summary>Ruta completa de un fichero: la carpeta y el nombre con sus parámetros ([EMPRESA], [FECHA], ...) sustituidos y la extensión.
        /// Con _bol_CrearCarpeta se crea la carpeta si no existe.</summary>
        public static string Transformar_Ruta(string _str_Ruta, string _str_NombreFichero, string _str_Extension, List<INTERNO_CodigoDescripcion_Modelo> _lst_Parametros, bool _bol_CrearCarpeta = true)
        {
            string str_Ruta = _str_Ruta ?? "";
            string str_Nombre = _str_NombreFichero ?? "";
            foreach (INTERNO_CodigoDescripcion_Modelo mdl in _lst_Parametros ?? new List<INTERNO_CodigoDescripcion_Modelo>())
            {
                if (string.IsNullOrEmpty(mdl.Codigo)) continue;
                str_Ruta = str_Ruta.Replace(mdl.Codigo, mdl.Descripcion ?? "");
                str_Nombre = str_Nombre.Replace(mdl.Codigo, mdl.Descripcion ?? "");
            }
            foreach (char chr in Path.GetInvalidFileNameChars()) str_Nombre = str_Nombre.Replace(chr, '_');
            if (_bol_CrearCarpeta && str_Ruta.Length > 0 && !Directory.Exists(str_Ruta)) Directory.CreateDirectory(str_Ruta);
            string str_Extension = string.IsNullOrEmpty(_str_Extension) || str_Nombre.EndsWith(_str_Extension, StringComparison.OrdinalIgnoreCase) ? "" : _str_Extension;
            // Unida con la barra invertida, como en Windows (la exportación a Excel parte la ruta por la última); MONO_IOMAP la abre igual.
            return str_Ruta.Length == 0 ? str_Nombre + str_Extension : str_Ruta.TrimEnd('\\', '/') + @"\" + str_Nombre + str_Extension;
        }
    }

    public static partial class Imagenes
    {
        /// <summary>Muestra en el botón su imagen actual (Selsaro_Button_Imagen). Aquí una imagen se ve por su nombre, que
        /// el propio botón pinta cuando no tiene texto: se vuelve a pintar, sin tocar el texto que le dio el diseñador.</summary>
        public static void Asignar_Imagen(Control _btn_Boton)
        {
            if (_btn_Boton != null) _btn_Boton.Invalidate();
        }
    }

    /// <summary>Resultado de validar una fecha contra los ejercicios de la empresa: qué hacer y el mensaje para el usuario.</summary>
    public partial class INTERNO_ValidacionFechas_Modelo
    {
        public Enumerados.G_ENUM_VALIDACIONFECHAS Accion { get; set; }
        public string Mensaje { get; set; }
        public object Objeto { get; set; }
        public int Retorno { get; set; }
    }
}
