// Stand-in for the host library Selsaro_Aplicacion: Funciones_FicherosXML, the screen settings file. Each screen or
// listing keeps its layout (visible columns, widths, column order, default order, info panel width, active tab)
// in ConfiguracionPantallas.xml in the program's folder, one element per screen type and screen name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones_FicherosXML
    {
        public const string FICHERO_CONFIGURACIONPANTALLAS = "ConfiguracionPantallas.xml";
        private static readonly object g_obj_Bloqueo = new object();

        private static string Ruta_ConfiguracionPantallas()
        {
            string str_Carpeta = string.IsNullOrEmpty(Variables.G_STR_LIBRERIA_RUTAINICIAL) ? AppDomain.CurrentDomain.BaseDirectory : Variables.G_STR_LIBRERIA_RUTAINICIAL;
            return Path.Combine(str_Carpeta, FICHERO_CONFIGURACIONPANTALLAS);
        }

        /// <summary>Guarda la configuración de la pantalla _str_Nombre (del tipo _str_TipoPantalla), sustituyendo la anterior.</summary>
        public static void ModificarXML_ConfiguracionPantallas(string _str_TipoPantalla, string _str_Nombre, INTERNO_ConfiguracionPantalla_Modelo _mdl)
        {
            if (_mdl == null) return;
            lock (g_obj_Bloqueo)
            {
                string str_Ruta = Ruta_ConfiguracionPantallas();
                XDocument xml = File.Exists(str_Ruta) ? XDocument.Load(str_Ruta) : new XDocument(new XElement("ConfiguracionPantallas"));
                XElement xel_Anterior = Buscar(xml, _str_TipoPantalla, _str_Nombre);
                if (xel_Anterior != null) xel_Anterior.Remove();
                XElement xel = new XElement("Pantalla", new XAttribute("tipo", _str_TipoPantalla ?? ""), new XAttribute("nombre", _str_Nombre ?? ""),
                    new XElement("ColumnasAMostrar", (_mdl.LISTADO_COLUMNASAMOSTRAR ?? new List<string>()).Select(c => new XElement("Columna", c))),
                    Diccionario("ColumnasAncho", _mdl.LISTADO_COLUMNAS_ANCHO),
                    Diccionario("ColumnasOrden", _mdl.LISTADO_COLUMNAS_ORDEN),
                    new XElement("OrdenColumna", _mdl.LISTADO_ORDEN_COLUMNA_PORDEFECTO ?? ""),
                    new XElement("OrdenDireccion", _mdl.LISTADO_ORDEN_DIRECCION_PORDEFECTO ?? ""),
                    new XElement("CentroInformacionAncho", _mdl.CENTROINFORMACION_Ancho),
                    new XElement("TabActivo", _mdl.P_TAB_ACTIVO));
                xml.Root.Add(xel);
                xml.Save(str_Ruta);
            }
        }

        /// <summary>Configuración guardada de la pantalla (null si no hay).</summary>
        public static INTERNO_ConfiguracionPantalla_Modelo LeerXML_ConfiguracionPantallas(string _str_TipoPantalla, string _str_Nombre)
        {
            lock (g_obj_Bloqueo)
            {
                string str_Ruta = Ruta_ConfiguracionPantallas();
                if (!File.Exists(str_Ruta)) return null;
                XElement xel = Buscar(XDocument.Load(str_Ruta), _str_TipoPantalla, _str_Nombre);
                if (xel == null) return null;
                int int_Valor;
                return new INTERNO_ConfiguracionPantalla_Modelo
                {
                    LISTADO_COLUMNASAMOSTRAR = xel.Elements("ColumnasAMostrar").Elements("Columna").Select(c => c.Value).ToList(),
                    LISTADO_COLUMNAS_ANCHO = Diccionario(xel.Element("ColumnasAncho")),
                    LISTADO_COLUMNAS_ORDEN = Diccionario(xel.Element("ColumnasOrden")),
                    LISTADO_ORDEN_COLUMNA_PORDEFECTO = (string)xel.Element("OrdenColumna"),
                    LISTADO_ORDEN_DIRECCION_PORDEFECTO = (string)xel.Element("OrdenDireccion"),
                    CENTROINFORMACION_Ancho = int.TryParse((string)xel.Element("CentroInformacionAncho"), out int_Valor) ? int_Valor : 0,
                    P_TAB_ACTIVO = int.TryParse((string)xel.Element("TabActivo"), out int_Valor) ? (int?)int_Valor : null,
                };
            }
        }

        private static XElement Buscar(XDocument _xml, string _str_Tipo, string _str_Nombre)
        {
            return _xml.Root.Elements("Pantalla").FirstOrDefault(e => (string)e.Attribute("tipo") == (_str_Tipo ?? "") && (string)e.Attribute("nombre") == (_str_Nombre ?? ""));
        }

        private static XElement Diccionario(string _str_Nombre, Dictionary<string, int> _dct)
        {
            return new XElement(_str_Nombre, (_dct ?? new Dictionary<string, int>()).Select(k => new XElement("Columna", new XAttribute("nombre", k.Key), k.Value.ToString(CultureInfo.InvariantCulture))));
        }

        private static Dictionary<string, int> Diccionario(XElement _xel)
        {
            Dictionary<string, int> dct = new Dictionary<string, int>();
            if (_xel == null) return dct;
            foreach (XElement xel in _xel.Elements("Columna"))
            {
                int int_Valor;
                if (int.TryParse(xel.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int_Valor)) dct[(string)xel.Attribute("nombre") ?? ""] = int_Valor;
            }
            return dct;
        }
    }
}
