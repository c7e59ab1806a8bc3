/*
 * Builds a SQL filter clause and its parameters from the journal screen's search controls on a
 * background worker, then asks the data layer for the matching journal header ids. The DoWork
 * handler unpacks a positional list of sixteen values and builds up to three groups: general text,
 * amount comparisons and account comparisons, joined with AND. It stores the resulting id list in
 * g_lst_IdsCabecera_FILTROS, or null when every search box is blank. The Completed handler closes
 * the wait form and, unless the work was cancelled or failed, calls the fill method for the
 * selected tab. Rellenar_DataGrid_Cabeceras waits for the line workers and any running header
 * worker, clears both grids and the progress counters, and starts the header worker with the
 * search number and that shared id list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using BrireRio;
using AlleMex._0_Modelos;
using AlleMex;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using AlleMex._1_Datos;

namespace AlleMex._3_Vistas.Controladoras
{
    internal partial class P_Diario_Controladora
    {
        #region Metodos

        #region TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS

        /// <summary>
        /// Runs on the worker thread. e.Argument must be a List&lt;object&gt; whose sixteen
        /// positions match the casts below, so the code that builds that list and this method must
        /// change together. The only output is g_lst_IdsCabecera_FILTROS, and any exception ends as
        /// e.Cancel, which the Completed handler reads as Cancelled.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_DoWork(object sender, DoWorkEventArgs e)
        {
            // A wrong element type or a list that is too short throws inside this block and is
            // caught below, so a malformed argument only skips the grid refresh.
            try
            {
                List<object> lst_Parametros_Busqueda = (List<object>)e.Argument;

                // Index 0 is the general search text. It may later be wrapped with % for partial
                // matches, so the typed value is not kept.
                String str_TextBoxFiltroGeneral = (String)lst_Parametros_Busqueda[0];
                // Index 1 chooses which column the general text searches; Identificador "-1"
                // searches all six columns at once.
                INTERNO_ComboBox_Modelo mdl_TipoBusquedaFiltroGeneral = (INTERNO_ComboBox_Modelo)lst_Parametros_Busqueda[1];
                // The match-case flag only chooses between the two collations applied to the text
                // comparisons.
                Boolean l_bol_CheckBox_Busqueda_Filtrable_MatchCaseTextoGeneral = (Boolean)lst_Parametros_Busqueda[2];
                // The whole-word flag switches each general-text test from LIKE with surrounding
                // wildcards to an exact equality.
                Boolean l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral = (Boolean)lst_Parametros_Busqueda[3];
                // Indexes 4 to 9 describe the amount group: a comparison code and text for each of
                // two conditions, plus the Y and O radio states that join them.
                String com_BuscarPorImporte_Primero = (String)lst_Parametros_Busqueda[4];
                String str_TextBoxBuscarPorImporte_Primero = (String)lst_Parametros_Busqueda[5];
                // Only bol_RadioButtonO is tested below; when it is false the two amount
                // conditions are joined with AND, whatever this value holds.
                Boolean bol_RadioButtonY = (Boolean)lst_Parametros_Busqueda[6];
                Boolean bol_RadioButtonO = (Boolean)lst_Parametros_Busqueda[7];
                String com_BuscarPorImporte_Segundo = (String)lst_Parametros_Busqueda[8];
                String str_TextBoxBuscarPorImporte_Segundo = (String)lst_Parametros_Busqueda[9];
                // Indexes 10 to 15 repeat the amount group's layout for the account code.
                String com_BuscarPorCuenta_Primero = (String)lst_Parametros_Busqueda[10];
                String str_TextBoxBuscarPorCuenta_Primero = (String)lst_Parametros_Busqueda[11];
                // As with amounts, only the O radio state decides the joiner; this value is read
                // but never tested.
                Boolean bol_RadioButtonY_Cuentas = (Boolean)lst_Parametros_Busqueda[12];
                Boolean bol_RadioButtonO_Cuentas = (Boolean)lst_Parametros_Busqueda[13];
                String com_BuscarPorCuenta_Segundo = (String)lst_Parametros_Busqueda[14];
                String str_TextBoxBuscarPorCuenta_Segundo = (String)lst_Parametros_Busqueda[15];
                // Records whether a group has been written yet, so each later group knows to
                // prefix AND, and at the end whether a query is needed at all.
                Boolean bol_FiltroAplicado = false;




                //PARAMETROS GENERALES
                List<SqlParameter> lst_Config_Parametro = new List<SqlParameter>();
                // The active exercise's season start and end are always added as @fechaDesde and
                // @fechaHasta, even when no filter follows. The clause built here has no date test
                // of its own; these parameters go along with it to Obtener_Ids_Por_Filtros.
                lst_Config_Parametro.Add(new SqlParameter("@fechaDesde", g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio));
                lst_Config_Parametro.Add(new SqlParameter("@fechaHasta", g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin));

                // Holds a bare condition with no leading WHERE keyword. It refers to
                // CTA_DiarioLinea, Aux_1 and CTA_Mayor, so the query it is placed in must expose
                // those names.
                String str_Where_Where = "";
                #region FILTRO TEXTO GENERAL Y FILTRO IMPORTE

                // Text made only of whitespace counts as empty and adds no general condition; when
                // text is present, the untrimmed value is what gets searched.
                if (str_TextBoxFiltroGeneral.Trim().Length > 0)
                {
                    // The general group is wrapped in parentheses so that its ORs do not mix with
                    // the ANDs that join the later groups.
                    str_Where_Where += " ( ";
                    bol_FiltroAplicado = true;

                    // Amount columns are matched against a copy with commas turned into dots, so
                    // "12,50" is compared as "12.50"; the text columns keep the original value.
                    String xTextBoxFiltroGeneralImporte = str_TextBoxFiltroGeneral.Replace(",", ".");
                    // CS_AS is case sensitive and CI_AS is case insensitive; both are accent
                    // sensitive. Putting COLLATE on the parameter side sets the collation for that
                    // comparison.
                    String strCollate_N_CI = "";
                    if (l_bol_CheckBox_Busqueda_Filtrable_MatchCaseTextoGeneral)
                    {
                        strCollate_N_CI = " COLLATE SQL_Latin1_General_Cp437_CS_AS ";
                    }
                    else
                    {
                        strCollate_N_CI = " COLLATE SQL_Latin1_General_Cp437_CI_AS ";
                    }

                    // Each column block appends its own test followed by " OR ". The blocks are
                    // independent ifs, not else-ifs, so "-1" adds all six.
                    if (mdl_TipoBusquedaFiltroGeneral.Identificador == "-1" || mdl_TipoBusquedaFiltroGeneral.Identificador.Equals("concepto"))
                    {
                        if (l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral)
                        {
                            // Whole word here means the entire column value must equal the text,
                            // not a word boundary inside it.
                            str_Where_Where += "( CTA_DiarioLinea.concepto=@Filtro_General " + strCollate_N_CI + ") OR ";
                        }
                        else
                        {
                            // Each non-whole-word block wraps the same variable again. With "-1"
                            // and the text abc, the parameter ends as "%%%%abc%%%%". Repeated %
                            // matches the same as a single one, so the result behaves like
                            // "%abc%".
                            str_TextBoxFiltroGeneral = "%" + str_TextBoxFiltroGeneral + "%";
                            str_Where_Where += "(CTA_DiarioLinea.concepto like @Filtro_General " + strCollate_N_CI + ") OR ";
                        }

                    }
                    // The document number is matched with the same exact-or-contains rule and the
                    // same collation as the concept.
                    if (mdl_TipoBusquedaFiltroGeneral.Identificador == "-1" || mdl_TipoBusquedaFiltroGeneral.Identificador.Equals("numeroFacturaDocumentoTalon"))
                    {
                        if (l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral)
                        {
                            str_Where_Where += "( CTA_DiarioLinea.numeroFacturaDocumentoTalon=@Filtro_General " + strCollate_N_CI + ") OR ";
                        }
                        else
                        {
                            str_TextBoxFiltroGeneral = "%" + str_TextBoxFiltroGeneral + "%";
                            str_Where_Where += "( CTA_DiarioLinea.numeroFacturaDocumentoTalon like @Filtro_General " + strCollate_N_CI + ") OR ";
                        }

                    }
                    if (mdl_TipoBusquedaFiltroGeneral.Identificador == "-1" || mdl_TipoBusquedaFiltroGeneral.Identificador.Equals("fechaFacturaDocumentoTalon"))
                    {
                        if (l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral)
                        {
                            // Style 103 renders the date as day/month/year text. An exact match
                            // needs the whole date typed in that form; a partial match accepts any
                            // fragment of it.
                            str_Where_Where += "( convert(varchar,CTA_DiarioLinea.fechaFacturaDocumentoTalon,103)=@Filtro_General " + strCollate_N_CI + ") OR ";
                        }
                        else
                        {
                            str_TextBoxFiltroGeneral = "%" + str_TextBoxFiltroGeneral + "%";
                            str_Where_Where += "( convert(varchar,CTA_DiarioLinea.fechaFacturaDocumentoTalon,103) like @Filtro_General " + strCollate_N_CI + ") OR ";
                        }

                    }
                    if (mdl_TipoBusquedaFiltroGeneral.Identificador == "-1" || mdl_TipoBusquedaFiltroGeneral.Identificador.Equals("Volcado_TipoFichero"))
                    {
                        if (l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral)
                        {
                            // The selector value Volcado_TipoFichero maps to the
                            // Aux_1.Volcado_Fichero column. The combo identifiers must equal these
                            // literals exactly, because Equals is case sensitive.
                            str_Where_Where += "( Aux_1.Volcado_Fichero=@Filtro_General " + strCollate_N_CI + ") OR ";
                        }
                        else
                        {
                            str_TextBoxFiltroGeneral = "%" + str_TextBoxFiltroGeneral + "%";
                            str_Where_Where += "( Aux_1.Volcado_Fichero like @Filtro_General " + strCollate_N_CI + ") OR ";
                        }

                    }
                    if (mdl_TipoBusquedaFiltroGeneral.Identificador == "-1" || mdl_TipoBusquedaFiltroGeneral.Identificador.Equals("Total_Debe"))
                    {
                        if (l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral)
                        {
                            // The totals compare against @Filtro_General_Importes, the dot-decimal
                            // copy, and take no COLLATE clause.
                            str_Where_Where += " Aux_1.TotalDebe=@Filtro_General_Importes  OR ";
                        }
                        else
                        {
                            // As with the text columns, "-1" wraps the amount copy once per total
                            // block, giving "%%12.50%%", which LIKE treats as "%12.50%".
                            xTextBoxFiltroGeneralImporte = "%" + xTextBoxFiltroGeneralImporte + "%";
                            str_Where_Where += " Aux_1.TotalDebe like @Filtro_General_Importes  OR ";
                        }

                    }
                    if (mdl_TipoBusquedaFiltroGeneral.Identificador == "-1" || mdl_TipoBusquedaFiltroGeneral.Identificador.Equals("Total_Haber"))
                    {
                        if (l_bol_CheckBox_Busqueda_Filtrable_WholeWordTextoGeneral)
                        {
                            str_Where_Where += " Aux_1.TotalHaber=@Filtro_General_Importes  OR ";
                        }
                        else
                        {
                            xTextBoxFiltroGeneralImporte = "%" + xTextBoxFiltroGeneralImporte + "%";
                            str_Where_Where += " Aux_1.TotalHaber like @Filtro_General_Importes  OR ";
                        }

                    }
                    // Every block ends with "OR " plus padding, so dropping the last three
                    // characters removes the trailing OR. For example, " ( (x) OR " becomes " (
                    // (x) ".
                    str_Where_Where = str_Where_Where.Substring(0, (str_Where_Where.Length - 3));
                    // The closing parenthesis keeps trailing padding, so a later " AND " can be
                    // appended directly.
                    str_Where_Where += " ) ";
                    // Both parameters are added whenever the general text is not empty, even when
                    // the chosen column uses only one of them.
                    lst_Config_Parametro.Add(new SqlParameter("@Filtro_General", str_TextBoxFiltroGeneral));
                    lst_Config_Parametro.Add(new SqlParameter("@Filtro_General_Importes", xTextBoxFiltroGeneralImporte));
                }


                #endregion
                #region FILTROS IMPORTE

                // The amount group is added when either amount box has text. If the first box is
                // blank and the second is filled, the group holds a single condition.
                if (str_TextBoxBuscarPorImporte_Primero.Trim().Length > 0 || str_TextBoxBuscarPorImporte_Segundo.Trim().Length > 0)
                {
                    //Comprobamos si ya hemos realizado otra comprobacion
                    if (bol_FiltroAplicado)
                    {
                        str_Where_Where += " AND ";
                    }
                    bol_FiltroAplicado = true;

                    // These parentheses keep an OR between the two amount conditions from binding
                    // with the other groups.
                    str_Where_Where += " ( ";
                    if (str_TextBoxBuscarPorImporte_Primero.Trim().Length > 0)
                    {
                        #region COMPARACION_IMPORTE_PRIMERO

                        // The comparison code is matched against the Codigo of the shared
                        // search-type models in Variables.
                        if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA.Codigo)
                        {
                            // The same twelve operators serve both amount boxes and both account
                            // boxes; only the column and the parameter name differ.
                            str_Where_Where += "CTA_DiarioLinea.importe =@Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe <>@Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe >@Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe >=@Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe <@Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe <=@Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR.Codigo)
                        {
                            // Starts-with appends a trailing %, so 12 becomes "12%" and matches
                            // amounts whose text begins with 12.
                            str_TextBoxBuscarPorImporte_Primero += "%";
                            str_Where_Where += "CTA_DiarioLinea.importe like @Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Primero += "%";
                            // NOT placed before the column negates the whole test, meaning NOT
                            // (importe LIKE value).
                            str_Where_Where += " not CTA_DiarioLinea.importe like @Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR.Codigo)
                        {
                            // Ends-with prepends %, so 50 becomes "%50".
                            str_TextBoxBuscarPorImporte_Primero = "%" + str_TextBoxBuscarPorImporte_Primero;
                            str_Where_Where += "CTA_DiarioLinea.importe like @Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Primero = "%" + str_TextBoxBuscarPorImporte_Primero;
                            str_Where_Where += " not CTA_DiarioLinea.importe like @Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE.Codigo)
                        {
                            // Contains wraps the value on both sides, so 50 becomes "%50%".
                            str_TextBoxBuscarPorImporte_Primero = "%" + str_TextBoxBuscarPorImporte_Primero + "%";
                            str_Where_Where += "CTA_DiarioLinea.importe like @Filtro_PorImportes_Primero ";
                        }
                        else if (com_BuscarPorImporte_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Primero = "%" + str_TextBoxBuscarPorImporte_Primero + "%";
                            str_Where_Where += " not CTA_DiarioLinea.importe like @Filtro_PorImportes_Primero ";
                        }

                        // The comma-to-dot change happens after the wildcards are added, so "12,5"
                        // with contains is sent as "%12.5%".
                        lst_Config_Parametro.Add(new SqlParameter("@Filtro_PorImportes_Primero", str_TextBoxBuscarPorImporte_Primero.Replace(",", ".")));

                        #endregion
                    }
                    if (str_TextBoxBuscarPorImporte_Segundo.Trim().Length > 0)
                    {
                        #region COMPARACIONIMPORTE_SEGUNDO
                        // The joiner is written only when the first box also has text. This check
                        // still passes after the wildcards are added, because they only add
                        // characters.
                        if (str_TextBoxBuscarPorImporte_Primero.Trim().Length > 0)
                        {
                            // Only the O state is tested; any other case, including neither radio
                            // checked, joins with AND. For example, first > 100 and second < 500
                            // with O off gives "( importe >@...Primero AND importe <@...Segundo
                            // )".
                            if (bol_RadioButtonO == true)
                            {
                                str_Where_Where += " OR ";
                            }
                            else
                            {
                                str_Where_Where += " AND ";
                            }
                        }

                        // The second amount uses its own parameter name, so both values can exist
                        // in the same command.
                        if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe =@Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe <>@Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe >@Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe >=@Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe <@Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_DiarioLinea.importe <=@Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Segundo += "%";
                            str_Where_Where += "CTA_DiarioLinea.importe like @Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Segundo += "%";
                            str_Where_Where += " not CTA_DiarioLinea.importe like @Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Segundo = "%" + str_TextBoxBuscarPorImporte_Segundo;
                            str_Where_Where += "CTA_DiarioLinea.importe like @Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Segundo = "%" + str_TextBoxBuscarPorImporte_Segundo;
                            str_Where_Where += " not CTA_DiarioLinea.importe like @Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Segundo = "%" + str_TextBoxBuscarPorImporte_Segundo + "%";
                            str_Where_Where += "CTA_DiarioLinea.importe like @Filtro_PorImportes_Segundo ";
                        }
                        else if (com_BuscarPorImporte_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorImporte_Segundo = "%" + str_TextBoxBuscarPorImporte_Segundo + "%";
                            str_Where_Where += " not CTA_DiarioLinea.importe like @Filtro_PorImportes_Segundo ";
                        }

                        // The second amount gets the same comma-to-dot treatment as the first.
                        lst_Config_Parametro.Add(new SqlParameter("@Filtro_PorImportes_Segundo", str_TextBoxBuscarPorImporte_Segundo.Replace(",", ".")));
                        #endregion
                    }

                    // Closes the amount group, which the earlier " AND " already ties to the
                    // general group when both are present.
                    str_Where_Where += " ) ";
                }


                #endregion
                #region FILTROS CUENTA
                // Account filters compare CTA_Mayor.codigo using the same operators, wildcard
                // handling and join rules as the amounts.
                if (str_TextBoxBuscarPorCuenta_Primero.Trim().Length > 0 || str_TextBoxBuscarPorCuenta_Segundo.Trim().Length > 0)
                {
                    //Comprobamos si ya hemos realizado otra comprobacion
                    if (bol_FiltroAplicado)
                    {
                        str_Where_Where += " AND ";
                    }
                    bol_FiltroAplicado = true;

                    str_Where_Where += " ( ";
                    if (str_TextBoxBuscarPorCuenta_Primero.Trim().Length > 0)
                    {
                        #region CUENTA_PRIMERO

                        if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo =@Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo <>@Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo >@Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo >=@Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo <@Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo <=@Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR.Codigo)
                        {
                            // Starts-with turns 430 into "430%", matching every account code that
                            // begins with 430.
                            str_TextBoxBuscarPorCuenta_Primero += "%";
                            str_Where_Where += "CTA_Mayor.codigo like @Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Primero += "%";
                            str_Where_Where += " not CTA_Mayor.codigo like @Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Primero = "%" + str_TextBoxBuscarPorCuenta_Primero;
                            str_Where_Where += "CTA_Mayor.codigo like @Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Primero = "%" + str_TextBoxBuscarPorCuenta_Primero;
                            str_Where_Where += " not CTA_Mayor.codigo like @Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Primero = "%" + str_TextBoxBuscarPorCuenta_Primero + "%";
                            str_Where_Where += "CTA_Mayor.codigo like @Filtro_PorCuenta_Primero ";
                        }
                        else if (com_BuscarPorCuenta_Primero == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Primero = "%" + str_TextBoxBuscarPorCuenta_Primero + "%";
                            str_Where_Where += " not CTA_Mayor.codigo like @Filtro_PorCuenta_Primero ";
                        }

                        // Account text is passed as typed, with no comma-to-dot replacement.
                        lst_Config_Parametro.Add(new SqlParameter("@Filtro_PorCuenta_Primero", str_TextBoxBuscarPorCuenta_Primero));

                        #endregion
                    }
                    if (str_TextBoxBuscarPorCuenta_Segundo.Trim().Length > 0)
                    {
                        #region CUENTA_SEGUNDO
                        // As with amounts, the AND or OR joiner appears only when both account
                        // boxes have text.
                        if (str_TextBoxBuscarPorCuenta_Primero.Trim().Length > 0)
                        {
                            // Only the O radio for accounts is checked; otherwise the two account
                            // conditions are joined with AND.
                            if (bol_RadioButtonO_Cuentas == true)
                            {
                                str_Where_Where += " OR ";
                            }
                            else
                            {
                                str_Where_Where += " AND ";
                            }
                        }

                        if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo =@Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo <>@Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo >@Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo >=@Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo <@Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA.Codigo)
                        {
                            str_Where_Where += "CTA_Mayor.codigo <=@Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Segundo += "%";
                            str_Where_Where += "CTA_Mayor.codigo like @Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Segundo += "%";
                            str_Where_Where += " not CTA_Mayor.codigo like @Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Segundo = "%" + str_TextBoxBuscarPorCuenta_Segundo;
                            str_Where_Where += "CTA_Mayor.codigo like @Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Segundo = "%" + str_TextBoxBuscarPorCuenta_Segundo;
                            str_Where_Where += " not CTA_Mayor.codigo like @Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Segundo = "%" + str_TextBoxBuscarPorCuenta_Segundo + "%";
                            str_Where_Where += "CTA_Mayor.codigo like @Filtro_PorCuenta_Segundo ";
                        }
                        else if (com_BuscarPorCuenta_Segundo == Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE.Codigo)
                        {
                            str_TextBoxBuscarPorCuenta_Segundo = "%" + str_TextBoxBuscarPorCuenta_Segundo + "%";
                            str_Where_Where += " not CTA_Mayor.codigo like @Filtro_PorCuenta_Segundo ";
                        }

                        // The second account value gets its wildcards before it is added, matching
                        // its operator branch above.
                        lst_Config_Parametro.Add(new SqlParameter("@Filtro_PorCuenta_Segundo", str_TextBoxBuscarPorCuenta_Segundo));
                        #endregion
                    }

                    // Closes the account group.
                    str_Where_Where += " ) ";
                }


                #endregion

                // When no group was written, the data layer is not called and the shared list is
                // set to null. Rellenar_DataGrid_Cabeceras then passes that null to the header
                // worker as its second argument.
                if (bol_FiltroAplicado)
                {
                    // The returned id list is written to a controller field from the worker
                    // thread. It is read on the UI thread only after completion, when the refill
                    // methods run.
                    g_lst_IdsCabecera_FILTROS = g_obj_CTA_DiarioCabecera_Datos.Obtener_Ids_Por_Filtros(str_Where_Where, lst_Config_Parametro);
                }
                else
                {
                    g_lst_IdsCabecera_FILTROS = null;
                }






            }
            catch (ThreadAbortException)
            {
                // Setting e.Cancel makes RunWorkerCompleted report Cancelled, which is how the
                // Completed handler knows to skip the refill.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is handled the same way, with no logging here.
                e.Cancel = true;
            }
            catch (Exception)
            {
                // Any other failure, including a malformed argument list, is also turned into a
                // cancellation without a message.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The wait form is closed first in every case,
        /// so it disappears even after a failure.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //CERRAMOS EL FORM DE ESPERA
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                // Clearing the field keeps a second pass through this handler from closing a form
                // that is already closed.
                g_frm_PE_Esperando = null;
            }

            // Cancelled is true when DoWork caught an exception; the grids are then left as they
            // were.
            if (e.Cancelled == false)
            {
                //TERMINANDO HACEMOS EL POST
                if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
                {
                    // Tabs are matched by Name against each known page, and a tab that matches
                    // none triggers no refill. Every branch passes the current entry-number search
                    // text.
                    if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Todos.Name))
                    {
                        // The all-entries tab is refilled by the method below, which passes
                        // g_lst_IdsCabecera_FILTROS, just set by DoWork, to the header worker.
                        Rellenar_DataGrid_Cabeceras(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelDia.Name))
                    {
                        // Each other tab has its own fill method, called with the same search
                        // text.
                        Rellenar_DataGrid_Cabeceras_DelDia(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DeLaSemana.Name))
                    {
                        Rellenar_DataGrid_Cabeceras_DeLaSemana(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelMes.Name))
                    {
                        Rellenar_DataGrid_Cabeceras_DelMes(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Descuadre.Name))
                    {
                        Rellenar_DataGrid_Cabeceras_Descuadre(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                }

            }

        }

        #endregion



        /// <summary>
        /// Restarts the header fill: it stops the line loading, stops or creates the header worker,
        /// clears the grids, resets progress and starts the worker. It returns as soon as the
        /// worker starts, not when the grid is full.
        /// </summary>
        public void Rellenar_DataGrid_Cabeceras(String _str_Busqueda_NumeroAsiento)
        {
            try
            {
                // Guards against re-entry. The DoEvents loops below let UI events run, and a call
                // that arrives while this one is waiting returns here without doing anything.
                if (g_bol_Rellenar_DataGrid_CABECERAS_ENESPERA == false)
                {
                    g_bol_Rellenar_DataGrid_CABECERAS_ENESPERA = true;

                    //CANCELAMOS LINEAS SI ESTUVIERAN EN EJECUCION
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        // The lines worker is asked to stop through this shared flag, and the loop
                        // waits until IsBusy drops. The flag is reset before any new line load can
                        // start.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            // IsBusy only turns false when the completion posted to the UI thread
                            // is processed, so pumping messages here is what lets this loop end.
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    // The line-loading worker has no cancel flag here; the method simply waits
                    // until it finishes.
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    //CANCELAMOS SI YA ESTUVIERA EN EJECUCION
                    if (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS != null)
                    {
                        // A running header fill is stopped the same way before it is started
                        // again, because RunWorkerAsync throws while the worker is still busy.
                        g_bol_Rellenar_DataGrid_CABECERAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_CABECERAS_CANCELAR = false;
                    }
                    else
                    {
                        // The worker is created once and reused. Handlers are attached only in
                        // this branch, so later calls do not add duplicate subscriptions.
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_Completed);
                        // Progress reporting must be enabled, or ReportProgress fails and the
                        // ProgressChanged handler is never raised.
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.WorkerSupportsCancellation = true;
                    }


                    // Both grids and the selected header model are cleared before the worker
                    // starts. The lines list is replaced with an empty one because no header is
                    // selected any more.
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras.Rows.Clear();
                    g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;


                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = new List<INTERNO_CTA_DiarioLinea_Listado_Modelo>();
                    g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Clear();


                    // The counters and the header progress bar start again from zero for the new
                    // fill.
                    g_int_TotalRegistrosInsertados_Cabeceras = 0;
                    g_int_TotalRegistros_Cabeceras = 0;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras;
                    // The worker receives a two-item list: the entry-number search text, then the
                    // current filtered id list, where null means no filter.
                    List<object> lst_Parametros = new List<object>();
                    lst_Parametros.Add(_str_Busqueda_NumeroAsiento);
                    lst_Parametros.Add(g_lst_IdsCabecera_FILTROS);
                    g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.RunWorkerAsync(lst_Parametros);


                    // The guard is released as soon as the worker starts, so a later call can
                    // cancel and restart this fill while it runs.
                    g_bol_Rellenar_DataGrid_CABECERAS_ENESPERA = false;
                }
            }
            catch (Exception exc)
            {
                // Failures are logged under this method's name, and the guard is released so the
                // grid can be filled again later.
                Control_Errores.Errores_Log("", exc, "P_Diario_Controladora/Rellenar_DataGrid_Cabeceras");
                g_bol_Rellenar_DataGrid_CABECERAS_ENESPERA = false;
            }

        }


        #endregion


    }
}
