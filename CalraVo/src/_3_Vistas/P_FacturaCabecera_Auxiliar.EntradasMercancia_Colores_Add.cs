/*
 * Colors the cells of the goods-receipt grid on the auxiliary invoice-header form and lets the
 * user add goods receipts to it. The cell-formatting handler finds the painted column in the
 * controller's listing definition. It converts the row's value from the column that definition
 * names to its declared data type, then walks that column's color rules in order and paints the
 * cell with the first rule that matches. The add button checks permission and pending changes,
 * then loads the purchases library by reflection, subscribes this form's selection handler to its
 * event and opens its listing, filtered by the invoice's supplier and company. The listing object
 * passed to the library is the same one the formatting handler reads its color rules from.
 */
namespace CalraVo._3_Vistas
{
    using Controladoras;
    using Selsaro_Aplicacion.General;
    using CalraVo.General;
    using Selsaro_Formularios;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class P_FacturaCabecera_Auxiliar : P_Base_Mantenimientos
    {
        /// <summary>
        /// Runs for every cell painted. Nothing changes unless the column has a definition in the
        /// listing and that definition carries at least one color rule; otherwise the cell keeps
        /// its default style.
        /// </summary>
        private void ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string nombreColumna = this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns[e.ColumnIndex].Name;
            // The grid column's Name is matched against DescripcionInterna_CampoAPintar. If
            // several definitions share that name, FirstOrDefault takes the first one in the order
            // Values yields them.
            Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo listadoColumna = (from m in this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.LISTADO_COLUMNAS().Values
                                                                                                  where m.DescripcionInterna_CampoAPintar.Equals(nombreColumna)
                                                                                                  select m).FirstOrDefault<Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            if (listadoColumna != null)
            {
                if ((listadoColumna.CondicionesColores != null) && (listadoColumna.CondicionesColores.Count > 0))
                {
                    // valor is dynamic so that the relational operators further down bind at run
                    // time to whatever type the value was parsed into: DateTime, decimal, int or
                    // long.
                    dynamic valor = null;
                    bool encontrado = false;
                    // These defaults are never painted. Colors are applied only when a rule
                    // matched, and by then these variables hold that rule's colors.
                    Color colorLetra = Color.Black;
                    Color colorFondo = Color.White;
                    string nombreColGridView = "";
                    // The compared value comes from the column named in Descripcion_Interna, which
                    // may differ from the cell being painted. When it is null, valor stays null
                    // and no equality rule matches.
                    if (this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value != null)
                    {
                        if (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fechas))
                        {
                            // The text has to be in exact day/month/four-digit-year form. Any
                            // other layout makes ParseExact throw a FormatException inside the
                            // painting event.
                            valor = DateTime.ParseExact(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimales))
                        {
                            // Commas are turned into dots before parsing with the invariant
                            // culture, so "12,50" becomes 12.50 whatever the machine's culture.
                            valor = decimal.Parse(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero))
                        {
                            // int.Parse uses the current culture. Text outside the int range
                            // throws OverflowException.
                            valor = int.Parse(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value.ToString());
                        }
                        else if (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero_Largo))
                        {
                            valor = long.Parse(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value.ToString());
                        }
                        else if (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Rellenar))
                        {
                            // Rellenar values are parsed as long, like Entero_Largo, so the
                            // relational rules compare them numerically.
                            valor = long.Parse(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value.ToString());
                        }
                        else
                        {
                            // Every other data type, Condicion included, keeps the raw cell object
                            // without conversion.
                            valor = this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[listadoColumna.Descripcion_Interna].Value;
                        }
                    }
                    // Rules are tried in list order and the first match wins. The break leaves
                    // colorLetra and colorFondo holding the colors of that rule.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo intgeneral_txt_tb_condicionescolores in listadoColumna.CondicionesColores)
                    {
                        // The colors are assigned before the rule is tested, so after a break they
                        // belong to the rule that matched.
                        colorLetra = intgeneral_txt_tb_condicionescolores.COLOR_LETRA;
                        colorFondo = intgeneral_txt_tb_condicionescolores.COLOR_FONDO;
                        nombreColGridView = listadoColumna.DescripcionInterna_CampoAPintar;
                        if (intgeneral_txt_tb_condicionescolores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            // For Condicion columns the rule's comparison value is ignored. The
                            // cell matches only when its value equals the string "X"; any other
                            // value moves on to the next rule.
                            if (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Condicion))
                            {
                                if (valor != null && valor.Equals("X"))
                                {
                                    encontrado = true;
                                    break;
                                }
                                continue;
                            }
                            // A null value never matches an equality rule, and a failed test moves
                            // on to the next rule.
                            if (valor != null && valor.Equals(intgeneral_txt_tb_condicionescolores.VALOR_DECOMPRACION))
                            {
                                encontrado = true;
                                break;
                            }
                            continue;
                        }
                        // Less-than rules apply only to integer, long, Rellenar, decimal and date
                        // columns. For any other type the rule is skipped.
                        if (intgeneral_txt_tb_condicionescolores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            if (((listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero_Largo)) || (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Rellenar) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimales))) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fechas))
                            {
                                // The comparison is bound at run time. For example, a parsed
                                // decimal 12.50 checked against a comparison value of 20 satisfies
                                // this rule and takes its colors.
                                if (valor < intgeneral_txt_tb_condicionescolores.VALOR_DECOMPRACION)
                                {
                                    encontrado = true;
                                    break;
                                }
                                continue;
                            }
                            continue;
                        }
                        // Less-or-equal rules are limited to the same numeric and date types as
                        // the less-than rule.
                        if (intgeneral_txt_tb_condicionescolores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            if (((listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero_Largo)) || (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Rellenar) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimales))) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fechas))
                            {
                                if (valor <= intgeneral_txt_tb_condicionescolores.VALOR_DECOMPRACION)
                                {
                                    encontrado = true;
                                    break;
                                }
                                continue;
                            }
                            continue;
                        }
                        // Greater-than rules are limited to the same numeric and date types.
                        if (intgeneral_txt_tb_condicionescolores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            if (((listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero_Largo)) || (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Rellenar) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimales))) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fechas))
                            {
                                if (valor > intgeneral_txt_tb_condicionescolores.VALOR_DECOMPRACION)
                                {
                                    encontrado = true;
                                    break;
                                }
                                continue;
                            }
                            continue;
                        }
                        // The last rule kind folds the type check into the same condition. Because
                        // the loop body ends here, a non-match falls through to the next rule
                        // without an explicit continue.
                        if (intgeneral_txt_tb_condicionescolores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo) && (((listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero_Largo)) || (listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Rellenar) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimales))) || listadoColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fechas)))
                        {
                            if (valor >= intgeneral_txt_tb_condicionescolores.VALOR_DECOMPRACION)
                            {
                                encontrado = true;
                                break;
                            }
                        }
                    }
                    // The length check keeps an empty column name from being used as a cell index.
                    if (encontrado && (nombreColGridView.Trim().Length > 0))
                    {
                        // Both the normal and the selection colors are set so that the rule's
                        // coloring stays visible when the row is selected.
                        this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[nombreColGridView].Style.BackColor = colorFondo;
                        this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[nombreColGridView].Style.SelectionBackColor = colorFondo;
                        this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[nombreColGridView].Style.ForeColor = colorLetra;
                        this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows[e.RowIndex].Cells[nombreColGridView].Style.SelectionForeColor = colorLetra;
                    }
                }
            }
        }

        /// <summary>
        /// The button only forwards to Add_EntradaMercancia.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Add_Click(object sender, EventArgs e)
        {
            this.Add_EntradaMercancia();
        }

        private void Add_EntradaMercancia()
        {
            // The permission check runs first. Because && short-circuits, the pending-changes
            // check runs only when permission is granted.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, this.g_lst_INTERNO_Permisos_Modelo, 1, true) && this.g_obj_Controladora.ComprobarCambios_SinPreguntar())
            {
                // The library path is the configured start folder plus the library name and
                // ".dll". The type is then looked up as library name, a dot, and the options class
                // name.
                Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                Type type = assembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                object opciones = Activator.CreateInstance(type);
                // The listing method is a non-public instance method, so the binding flags must
                // include NonPublic. Its name comes from Variables.
                MethodInfo method = opciones.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_CARGAR_LISTADO, BindingFlags.Instance | BindingFlags.NonPublic);
                List<INTERNO_Filtro_OpcionPadre_Modelo> g_lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                // The filters limit the listing to receipts of this invoice's supplier and
                // company. The "estado" filter pairs -1L with the closed-accounting state, and the
                // last filter takes its name from Variables_Compras with -1L and an empty value.
                g_lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idProveedor", this.g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor));
                g_lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEmpresa", this.g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa));
                g_lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1L, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                g_lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables_Compras.G_STR_FILTRO_LISTADOSELECCION_ENTRADASMERCANCIANOUTILIZADAS_YAUTILIZADOS, -1L, ""));
                // The arguments are positional and must follow the listing method's parameter
                // order. The final one is the listing object whose column definitions drive the
                // cell coloring above.
                object[] parametros = new object[] { Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, true, 0x6e, null, this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, "", "", false, false, g_lst_INTERNO_Filtro_OpcionPadre_Modelo, null, null, null, null, this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar };
                // This private method of the form is found by name. Its signature has to fit the
                // event's delegate type, or CreateDelegate throws ArgumentException.
                MethodInfo metodoEvento = typeof(P_FacturaCabecera_Auxiliar).GetMethod("EntradasMercancias_Evento_RegistroSeleccionado", BindingFlags.Instance | BindingFlags.NonPublic);
                EventInfo evento = opciones.GetType().GetEvent(Variables.G_STR_LIBRERIA_OPCIONES_EVENTO_REGISTROSELECCIONADO);
                Delegate handler = Delegate.CreateDelegate(evento.EventHandlerType, this, metodoEvento);
                // The handler is attached before Invoke, so any selection raised while the listing
                // runs is delivered to this form.
                evento.AddEventHandler(opciones, handler);
                method.Invoke(opciones, parametros);
            }
        }
    }
}
