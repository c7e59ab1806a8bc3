// Stand-in for the host library Selsaro_Formularios: P_MantenimientoSimple, the host's generic screen for
// simple tables (code, description and a few auxiliary fields). The module's ABS_MantenimientoSimple_*
// says which controls to show; the record is read, saved and deleted through the module's Opciones
// (OBTENER_REGISTRO, GRABAR_REGISTRO, BORRAR_REGISTRO), called by name as the host calls them.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Abstractas;
using Selsaro_Controles;

namespace Selsaro_Formularios
{
    public class P_MantenimientoSimple : P_Base_Mantenimientos
    {
        private readonly ABS_MantenimientoSimple g_obj_ABS_MantenimientoSimple;
        private INTERNO_MantenimientoSimple_Modelo g_mdl_INTERNO_MantenimientoSimple_Modelo;

        private Selsaro_Button ex_btn_P_MantenimientoSimple_Grabar;
        private Selsaro_Button ex_btn_P_MantenimientoSimple_Borrar;
        private Selsaro_TextBox ex_txt_P_MantenimientoSimple_Codigo;
        private Selsaro_TextBox ex_txt_P_MantenimientoSimple_Descripcion;
        /// <summary>
        /// Auxiliares 1, 2, 9, 10, 11 y 12 (cuadros de texto), por número de auxiliar.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, Selsaro_TextBox> g_dct_TextBox_Auxiliares = new System.Collections.Generic.Dictionary<int, Selsaro_TextBox>();
        /// <summary>
        /// Auxiliares 7 y 8 (casillas), por número de auxiliar.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, Selsaro_CheckBox> g_dct_CheckBox_Auxiliares = new System.Collections.Generic.Dictionary<int, Selsaro_CheckBox>();

        public P_MantenimientoSimple(ABS_MantenimientoSimple _obj_ABS_MantenimientoSimple, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
        {
            g_obj_ABS_MantenimientoSimple = _obj_ABS_MantenimientoSimple;
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;
            Name = "P_MantenimientoSimple";
            ClientSize = new Size(797, 400);

            ex_btn_P_MantenimientoSimple_Grabar = new Selsaro_Button() { Name = "ex_btn_P_MantenimientoSimple_Grabar", Text = "Grabar", Location = new Point(660, 44), Size = new Size(60, 30) };
            ex_btn_P_MantenimientoSimple_Grabar.Click += (s, e) => Grabar();
            ex_btn_P_MantenimientoSimple_Borrar = new Selsaro_Button() { Name = "ex_btn_P_MantenimientoSimple_Borrar", Text = "Borrar", Location = new Point(724, 44), Size = new Size(60, 30) };
            ex_btn_P_MantenimientoSimple_Borrar.Click += (s, e) => Borrar();
            Controls.Add(ex_btn_P_MantenimientoSimple_Grabar);
            Controls.Add(ex_btn_P_MantenimientoSimple_Borrar);

            int int_Y = 95;
            ex_txt_P_MantenimientoSimple_Codigo = Crear_TextBox(g_obj_ABS_MantenimientoSimple.CODIGO(), ref int_Y);
            ex_txt_P_MantenimientoSimple_Descripcion = Crear_TextBox(g_obj_ABS_MantenimientoSimple.DESCRIPCION(), ref int_Y);
            Crear_TextBox_Auxiliar(1, g_obj_ABS_MantenimientoSimple.AUXILIAR_1(), ref int_Y);
            Crear_TextBox_Auxiliar(2, g_obj_ABS_MantenimientoSimple.AUXILIAR_2(), ref int_Y);
            Crear_CheckBox_Auxiliar(7, g_obj_ABS_MantenimientoSimple.AUXILIAR_7(), ref int_Y);
            Crear_CheckBox_Auxiliar(8, g_obj_ABS_MantenimientoSimple.AUXILIAR_8(), ref int_Y);
            Crear_TextBox_Auxiliar(9, g_obj_ABS_MantenimientoSimple.AUXILIAR_9(), ref int_Y);
            Crear_TextBox_Auxiliar(10, g_obj_ABS_MantenimientoSimple.AUXILIAR_10(), ref int_Y);
            Crear_TextBox_Auxiliar(11, g_obj_ABS_MantenimientoSimple.AUXILIAR_11(), ref int_Y);
            Crear_TextBox_Auxiliar(12, g_obj_ABS_MantenimientoSimple.AUXILIAR_12(), ref int_Y);

            Shown += P_MantenimientoSimple_Shown;
        }

        #region Controles

        private Selsaro_TextBox Crear_TextBox(INTERNO_MantenimientoSimple_Controles_TextBox_Modelo _mdl_Control, ref int _int_Y)
        {
            if (_mdl_Control == null || !_mdl_Control.Visible)
            {
                return null;
            }
            Controls.Add(new Selsaro_Label() { Text = _mdl_Control.Titulo, AutoSize = true, Location = new Point(24, _int_Y + 3) });
            Selsaro_TextBox txt = new Selsaro_TextBox();
            txt.Location = new Point(150, _int_Y);
            txt.Size = new Size(Math.Min(600, 20 + _mdl_Control.LongitudMaxima * 8), 20);
            txt.Selsaro_TextBox_MaxLength = _mdl_Control.LongitudMaxima;
            txt.Selsaro_TextBox_Tipos = _mdl_Control.TipoDato;
            txt.Selsaro_TextBox_Tipo_Decimal_Decimales = _mdl_Control.Decimales;
            txt.Selsaro_TextBox_Obligatorio = _mdl_Control.Obligatorio;
            txt.Selsaro_TextBox_ReadOnly = !_mdl_Control.Modificable;
            txt.Text = _mdl_Control.ValorPorDefecto;
            txt.Tag = _mdl_Control;
            Controls.Add(txt);
            _int_Y += 26;
            return txt;
        }

        private void Crear_TextBox_Auxiliar(int _int_Auxiliar, INTERNO_MantenimientoSimple_Controles_TextBox_Modelo _mdl_Control, ref int _int_Y)
        {
            Selsaro_TextBox txt = Crear_TextBox(_mdl_Control, ref _int_Y);
            if (txt != null)
            {
                g_dct_TextBox_Auxiliares.Add(_int_Auxiliar, txt);
            }
        }

        private void Crear_CheckBox_Auxiliar(int _int_Auxiliar, INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo _mdl_Control, ref int _int_Y)
        {
            if (_mdl_Control == null || !_mdl_Control.Visible)
            {
                return;
            }
            Selsaro_CheckBox chk = new Selsaro_CheckBox() { Text = _mdl_Control.Titulo, AutoSize = true, Location = new Point(150, _int_Y), Checked = _mdl_Control.ValorPorDefecto };
            Controls.Add(chk);
            g_dct_CheckBox_Auxiliares.Add(_int_Auxiliar, chk);
            _int_Y += 26;
        }

        private string Texto_Auxiliar(int _int_Auxiliar)
        {
            return g_dct_TextBox_Auxiliares.ContainsKey(_int_Auxiliar) ? g_dct_TextBox_Auxiliares[_int_Auxiliar].Text : "";
        }

        private bool Marcado_Auxiliar(int _int_Auxiliar)
        {
            return g_dct_CheckBox_Auxiliares.ContainsKey(_int_Auxiliar) && g_dct_CheckBox_Auxiliares[_int_Auxiliar].Checked;
        }

        #endregion

        #region Datos

        /// <summary>
        /// Llama por su nombre a un método (privado) de Opciones de la librería del mantenimiento, como lo hace el host.
        /// </summary>
        private object Llamar_Opciones(string _str_Metodo, params object[] _arr_Parametros)
        {
            Assembly asm = Assembly.LoadFrom(System.IO.Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, g_obj_ABS_MantenimientoSimple.NOMBRE_LIBRERIA() + ".dll"));
            Type tipo = asm.GetType(g_obj_ABS_MantenimientoSimple.NOMBRE_LIBRERIA() + ".Opciones");
            object obj_Opciones = Activator.CreateInstance(tipo);
            MethodInfo met = tipo.GetMethod(_str_Metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                return met.Invoke(obj_Opciones, _arr_Parametros);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        private void P_MantenimientoSimple_Shown(object sender, EventArgs e)
        {
            try
            {
                if (P_Base_TipoAperturaPantalla != G_ENUM_TIPOAPERTURAPANTALLAS.PorPrimeraVez)
                {
                    g_mdl_INTERNO_MantenimientoSimple_Modelo = (INTERNO_MantenimientoSimple_Modelo)Llamar_Opciones("OBTENER_REGISTRO", g_obj_ABS_MantenimientoSimple.OPCION(), P_Base_id, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id);
                    if (g_mdl_INTERNO_MantenimientoSimple_Modelo != null)
                    {
                        if (ex_txt_P_MantenimientoSimple_Codigo != null) ex_txt_P_MantenimientoSimple_Codigo.Text = g_mdl_INTERNO_MantenimientoSimple_Modelo.codigo;
                        if (ex_txt_P_MantenimientoSimple_Descripcion != null) ex_txt_P_MantenimientoSimple_Descripcion.Text = g_mdl_INTERNO_MantenimientoSimple_Modelo.descripcion;
                        foreach (var item in g_dct_TextBox_Auxiliares)
                        {
                            string str_Valor = (string)typeof(INTERNO_MantenimientoSimple_Modelo).GetProperty("Auxiliar_" + item.Key).GetValue(g_mdl_INTERNO_MantenimientoSimple_Modelo, null);
                            // Un cuadro de números con decimales muestra el número que la consulta da como texto de SQL (1500.5000) en la cultura del programa con sus decimales, como el módulo lo lee al grabar.
                            decimal dcm_Valor;
                            if (item.Value.Selsaro_TextBox_Tipo_Decimal_Decimales > 0 && decimal.TryParse(str_Valor, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out dcm_Valor))
                                str_Valor = dcm_Valor.ToString("F" + item.Value.Selsaro_TextBox_Tipo_Decimal_Decimales, System.Globalization.CultureInfo.CurrentCulture);
                            item.Value.Text = str_Valor;
                        }
                        foreach (var item in g_dct_CheckBox_Auxiliares)
                        {
                            item.Value.Checked = (bool)typeof(INTERNO_MantenimientoSimple_Modelo).GetProperty("Auxiliar_" + item.Key).GetValue(g_mdl_INTERNO_MantenimientoSimple_Modelo, null);
                        }
                    }
                }
                P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_MantenimientoSimple/P_MantenimientoSimple_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        private void Grabar()
        {
            try
            {
                INTERNO_MantenimientoSimple_Modelo mdl = new INTERNO_MantenimientoSimple_Modelo();
                mdl.id = g_mdl_INTERNO_MantenimientoSimple_Modelo != null ? g_mdl_INTERNO_MantenimientoSimple_Modelo.id : -1;
                mdl.codigo = ex_txt_P_MantenimientoSimple_Codigo != null ? ex_txt_P_MantenimientoSimple_Codigo.Text.Trim() : "";
                mdl.descripcion = ex_txt_P_MantenimientoSimple_Descripcion != null ? ex_txt_P_MantenimientoSimple_Descripcion.Text.Trim() : "";
                mdl.idEmpresa = g_mdl_INTERNO_MantenimientoSimple_Modelo != null && g_mdl_INTERNO_MantenimientoSimple_Modelo.idEmpresa > 0 ? g_mdl_INTERNO_MantenimientoSimple_Modelo.idEmpresa : P_Base_ValoresGenerales.lng_idEmpresa;
                mdl.Auxiliar_1 = Texto_Auxiliar(1);
                mdl.Auxiliar_2 = Texto_Auxiliar(2);
                mdl.Auxiliar_7 = Marcado_Auxiliar(7);
                mdl.Auxiliar_8 = Marcado_Auxiliar(8);
                mdl.Auxiliar_9 = Texto_Auxiliar(9);
                mdl.Auxiliar_10 = Texto_Auxiliar(10);
                mdl.Auxiliar_11 = Texto_Auxiliar(11);
                mdl.Auxiliar_12 = Texto_Auxiliar(12);

                // Campos obligatorios
                foreach (Selsaro_TextBox txt in new[] { ex_txt_P_MantenimientoSimple_Codigo, ex_txt_P_MantenimientoSimple_Descripcion })
                {
                    if (txt != null && ((INTERNO_MantenimientoSimple_Controles_TextBox_Modelo)txt.Tag).Obligatorio && txt.Text.Trim().Length == 0)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(((INTERNO_MantenimientoSimple_Controles_TextBox_Modelo)txt.Tag).Titulo));
                        return;
                    }
                }

                // Código repetido: la definición de la opción nombra su campo de código (tabla, id y empresa); se comprueba como en las demás pantallas.
                string str_CampoCodigo = g_obj_ABS_MantenimientoSimple.NOMBRE_CAMPO_CODIGO();
                if (!string.IsNullOrEmpty(str_CampoCodigo) && mdl.codigo.Length > 0 && Selsaro_General.Datos_Generales.Buscar_CodigoRepetido(g_obj_ABS_MantenimientoSimple.NOMBRE_TABLA(),
                        str_CampoCodigo, mdl.codigo, g_obj_ABS_MantenimientoSimple.NOMBRE_CAMPO_ID(), mdl.id, g_obj_ABS_MantenimientoSimple.NOMBRE_CAMPO_IDEMPRESA(), mdl.idEmpresa, true))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(((INTERNO_MantenimientoSimple_Controles_TextBox_Modelo)ex_txt_P_MantenimientoSimple_Codigo.Tag).Titulo));
                    return;
                }

                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)Llamar_Opciones("GRABAR_REGISTRO", g_obj_ABS_MantenimientoSimple.OPCION(), mdl);
                if (mdl_ValorDevuelto == null || !mdl_ValorDevuelto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl_ValorDevuelto != null ? mdl_ValorDevuelto.Mensaje : Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    return;
                }
                Avisar_Origen(mdl_ValorDevuelto);
                P_Base_SeModificoDatosPantalla = false;
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_MantenimientoSimple/Grabar");
            }
        }

        private void Borrar()
        {
            try
            {
                if (g_mdl_INTERNO_MantenimientoSimple_Modelo == null)
                {
                    return;
                }
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)Llamar_Opciones("BORRAR_REGISTRO", g_obj_ABS_MantenimientoSimple.OPCION(), g_mdl_INTERNO_MantenimientoSimple_Modelo.id);
                    if (mdl_ValorDevuelto == null || !mdl_ValorDevuelto.TodoCorrecto)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto != null ? mdl_ValorDevuelto.Mensaje : Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
                        return;
                    }
                    Avisar_Origen(mdl_ValorDevuelto);
                    P_Base_SeModificoDatosPantalla = false;
                    Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_MantenimientoSimple/Borrar");
            }
        }

        /// <summary>
        /// La pantalla (o el F3) que abrió el mantenimiento actualiza el registro grabado o borrado.
        /// </summary>
        private void Avisar_Origen(INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto)
        {
            if (P_Base_PantallaOrigen != null)
            {
                P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_mdl_ValorDevuelto.Id, _mdl_ValorDevuelto.TipoAccion);
            }
            else if (P_Base_F3Origen != null)
            {
                P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_mdl_ValorDevuelto.Id, _mdl_ValorDevuelto.TipoAccion);
            }
        }

        #endregion
    }
}
