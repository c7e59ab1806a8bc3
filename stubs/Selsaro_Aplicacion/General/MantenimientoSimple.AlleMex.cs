// Stand-in for the host library Selsaro_Aplicacion: the models of the host's generic "mantenimiento
// simple" screen (P_MantenimientoSimple): the record it edits and the description of each of its controls,
// as the modules' ABS_MantenimientoSimple_* classes give them.
using System;

namespace Selsaro_Aplicacion.General
{
    /// <summary>
    /// Registro de un mantenimiento simple: id, código, descripción, empresa y los campos auxiliares
    /// (1, 2 y 9-12 cuadros de texto; 3 y 4 fechas; 5 y 6 combos; 7 y 8 casillas).
    /// </summary>
    public class INTERNO_MantenimientoSimple_Modelo
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public string Auxiliar_1 { get; set; }
        public string Auxiliar_2 { get; set; }
        public DateTime? Auxiliar_3 { get; set; }
        public DateTime? Auxiliar_4 { get; set; }
        public string Auxiliar_5 { get; set; }
        public string Auxiliar_6 { get; set; }
        public bool Auxiliar_7 { get; set; }
        public bool Auxiliar_8 { get; set; }
        public string Auxiliar_9 { get; set; }
        public string Auxiliar_10 { get; set; }
        public string Auxiliar_11 { get; set; }
        public string Auxiliar_12 { get; set; }
    }

    /// <summary>
    /// Cuadro de texto de un mantenimiento simple (código, descripción o auxiliar).
    /// </summary>
    public class INTERNO_MantenimientoSimple_Controles_TextBox_Modelo
    {
        public bool Visible { get; set; }
        public string Titulo { get; set; }
        public bool Obligatorio { get; set; }
        public int LongitudMaxima { get; set; }
        public Enumerados.G_ENUM_TEXTBOX_TIPODATO TipoDato { get; set; }
        public int Decimales { get; set; }
        public string ValorPorDefecto { get; set; }
        public bool Modificable { get; set; }

        public INTERNO_MantenimientoSimple_Controles_TextBox_Modelo(bool _bol_Visible, string _str_Titulo, bool _bol_Obligatorio, int _int_LongitudMaxima,
            Enumerados.G_ENUM_TEXTBOX_TIPODATO _enum_TipoDato, int _int_Decimales, string _str_ValorPorDefecto, bool _bol_Modificable)
        {
            Visible = _bol_Visible;
            Titulo = _str_Titulo;
            Obligatorio = _bol_Obligatorio;
            LongitudMaxima = _int_LongitudMaxima;
            TipoDato = _enum_TipoDato;
            Decimales = _int_Decimales;
            ValorPorDefecto = _str_ValorPorDefecto;
            Modificable = _bol_Modificable;
        }
    }

    /// <summary>
    /// Casilla de un mantenimiento simple.
    /// </summary>
    public class INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo
    {
        public bool Visible { get; set; }
        public string Titulo { get; set; }
        public bool Obligatorio { get; set; }
        public bool ValorPorDefecto { get; set; }

        public INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo(bool _bol_Visible, string _str_Titulo, bool _bol_Obligatorio, bool _bol_ValorPorDefecto)
        {
            Visible = _bol_Visible;
            Titulo = _str_Titulo;
            Obligatorio = _bol_Obligatorio;
            ValorPorDefecto = _bol_ValorPorDefecto;
        }
    }

    /// <summary>
    /// Fecha de un mantenimiento simple (ningún mantenimiento de los módulos la usa: todos devuelven null).
    /// </summary>
    public class INTERNO_MantenimientoSimple_Controles_Fecha_Modelo
    {
    }

    /// <summary>
    /// Combo de un mantenimiento simple (ningún mantenimiento de los módulos lo usa: todos devuelven null).
    /// </summary>
    public class INTERNO_MantenimientoSimple_Controles_ComboBox_Modelo
    {
    }

    /// <summary>
    /// F3 de un mantenimiento simple (ningún mantenimiento de los módulos lo usa: todos devuelven null).
    /// </summary>
    public class INTERNO_MantenimientoSimple_Controles_F3_Modelo
    {
    }
}
