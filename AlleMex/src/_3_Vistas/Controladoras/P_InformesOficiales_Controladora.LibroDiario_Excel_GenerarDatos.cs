/*
 * Builds the Excel version of the journal report in two steps that share the class fields.
 * Generardatos_LibroDiario clears those fields and checks the form through
 * ValidarDatos_LibroDiario. It then works out the date range and fiscal year, reads the entry and
 * account filters, and loads the journal lines into
 * g_lst_INTERNO_InformeOficial_LibroDiario_Modelo. ExportarExcel_LibroDiario_Final reads the same
 * fields (company, fiscal year, dates, lines) to write a header block, column titles, an opening
 * balance row, one row per line and a final totals row. The export depends on the data step having
 * filled those fields first.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;
using Selsaro_Aplicacion.Visualizacion;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace AlleMex._3_Vistas.Controladoras
{
    public partial class P_InformesOficiales_Controladora
    {
        #region ExportarExcel_LibroDiario_Final
        /// <summary>
        /// Returns a new workbook with one sheet for the journal, or null if any step throws. The
        /// entry and account ranges and the opening balances come from the caller. The company,
        /// fiscal year, dates and lines are read from the fields filled by
        /// Generardatos_LibroDiario.
        /// </summary>
        private XLWorkbook ExportarExcel_LibroDiario_Final(string _str_Titulo, bool _bol_NumeracionAsientoAutomatico, long? _lng_DatosIniciales_NumeroAsiento, int _int_Digitos_O_Mayor,
            long? _lng_Criterios_NumeroAsientoDesde, long? _lng_Criterios_NumeroAsientoHasta, string _str_Cuenta_Desde, string _str_Cuenta_Hasta, decimal _dcm_Debe_SaldoInicial, decimal _dcm_Haber_SaldoInicial)
        {
            XLWorkbook workbook = new XLWorkbook();
            try {
                string str_Titulo;
                str_Titulo = _str_Titulo;
                // The title is cut to 30 characters before non-alphanumeric characters are
                // removed, so the sheet name can end up shorter than 30. For example "Libro
                // Diario" becomes "LibroDiario". The header cell further down still uses the full,
                // unaltered _str_Titulo.
                if (str_Titulo.Length > 30) //la longitud máxima de los títulos de hojas en Excel es de 31 caracteres
                {
                    str_Titulo = str_Titulo.Substring(0, 30); //cojo los 30 primeros
                }
                str_Titulo = System.Text.RegularExpressions.Regex.Replace(str_Titulo, "[^0-9A-Za-z]", "",
                    System.Text.RegularExpressions.RegexOptions.None); //no tiene que tener espacios ni caracteres extraños o acentos

                IXLWorksheet worksheet = workbook.Worksheets.Add(str_Titulo); //le pongo el título.

                //posiciones de las columnas y filas:
                int i_posicionFilas = 2; //para posicionar el cursor en la fila 2 al empezar a escribir.
                int i_posicionColumnas = 1; //para posicionar el cursor en la columna 1 al empezar a escribir.
                // Fixed column layout counted from column 1: Asiento 1, Fecha 2, Cuenta 3,
                // Descripción 4, Concepto 5, Debe 6, D/H 7, Haber 8. Changing i_posicionColumnas
                // moves every column together.
                int i_posicionColumnas_Fecha = i_posicionColumnas + 1;
                int i_posicionColumnas_Cuenta = i_posicionColumnas + 2;
                int i_posicionColumnas_Descripcion = i_posicionColumnas + 3;
                int i_posicionColumnas_Concepto = i_posicionColumnas + 4;
                int i_posicionColumnas_ImporteDebe = i_posicionColumnas + 5;
                int i_posicionColumnas_DH = i_posicionColumnas + 6;
                int i_posicionColumnas_ImporteHaber = i_posicionColumnas + 7;

                GEN_Direcciones mdlDireccion = null;
                string str_Direccion = "";
                string str_CP = "";
                string str_Pais = "";
                string str_Provincia = "";
                string str_Municipio = "";
                string str_Poblacion = "";
                // Only the company's first address whose tipoDireccion matches the billing type is
                // used. If there is none, or a related country, province or municipality is
                // missing, the matching text stays empty and the header prints blanks.
                if (g_mdl_GEN_Empresas.GEN_Direcciones != null && g_mdl_GEN_Empresas.GEN_Direcciones.Count > 0)
                {
                    mdlDireccion = g_mdl_GEN_Empresas.GEN_Direcciones.Where(m => m.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();
                    if (mdlDireccion != null)
                    {
                        str_Direccion = mdlDireccion.nombreVia;
                        str_CP = mdlDireccion.codigoPostal;
                        if (mdlDireccion.GEN_Paises != null)
                        {
                            str_Pais = mdlDireccion.GEN_Paises.descripcion;
                        }
                        if (mdlDireccion.GEN_Provincias != null)
                        {
                            str_Provincia = mdlDireccion.GEN_Provincias.descripcion;
                        }
                        if (mdlDireccion.GEN_Municipios != null)
                        {
                            str_Municipio = mdlDireccion.GEN_Municipios.descripcion;
                        }
                        if (mdlDireccion.GEN_Poblaciones != null)
                        {
                            str_Poblacion = mdlDireccion.GEN_Poblaciones.descripcion;
                        }
                    }
                }
                // The header block has six rows. Company data is on the left, merged over columns
                // 1 to 4. Report criteria are on the right, starting at the Concepto column. Some
                // rows also merge the "hasta" text over columns 6 to 8.
                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = _str_Titulo + " DE:";
                worksheet.Range(i_posicionFilas, i_posicionColumnas, i_posicionFilas, i_posicionColumnas + 3).Merge(); //combino celdas

                // g_mdl_GEN_EjerciciosActivos_Empresa can be null, for example when the two chosen
                // dates fall in different fiscal years. In that case only "EJERCICIO " is printed.
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "EJERCICIO " + (g_mdl_GEN_EjerciciosActivos_Empresa != null ? g_mdl_GEN_EjerciciosActivos_Empresa.anioControl : "");
                i_posicionFilas++;
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = g_mdl_GEN_Empresas.razonSocial;
                worksheet.Range(i_posicionFilas, i_posicionColumnas, i_posicionFilas, i_posicionColumnas + 3).Merge(); //combino celdas
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "Fecha listado " + g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha;
                i_posicionFilas++;

                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = str_Direccion;
                worksheet.Range(i_posicionFilas, i_posicionColumnas, i_posicionFilas, i_posicionColumnas + 3).Merge(); //combino celdas
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "CRITERIOS " + (g_mdl_GEN_EjerciciosActivos_Empresa != null ? g_mdl_GEN_EjerciciosActivos_Empresa.anioControl : "");
                i_posicionFilas++;
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = str_Municipio;
                worksheet.Range(i_posicionFilas, i_posicionColumnas, i_posicionFilas, i_posicionColumnas + 3).Merge(); //combino celdas
                
                // When no entry range was given, both labels are printed with nothing after them.
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "Asiento desde " + (_lng_Criterios_NumeroAsientoDesde.HasValue ? _lng_Criterios_NumeroAsientoDesde.Value.ToString() : "");
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Value = "hasta " + (_lng_Criterios_NumeroAsientoHasta.HasValue ? _lng_Criterios_NumeroAsientoHasta.Value.ToString() : "");
                worksheet.Range(i_posicionFilas, i_posicionColumnas_ImporteDebe, i_posicionFilas, i_posicionColumnas_ImporteDebe + 2).Merge(); //combino celdas
                i_posicionFilas++;

                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = str_CP + " " + str_Provincia;
                worksheet.Range(i_posicionFilas, i_posicionColumnas, i_posicionFilas, i_posicionColumnas + 3).Merge(); //combino celdas
               
                // Both dates must have been set by Generardatos_LibroDiario. A null value throws
                // here and sends control to the catch, which makes the method return null.
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "Fecha desde " + g_dtt_FechaDesde.Value.ToString("dd/MM/yyyy");
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Value = "hasta " + g_dtt_FechaHasta.Value.ToString("dd/MM/yyyy");
                worksheet.Range(i_posicionFilas, i_posicionColumnas_ImporteDebe, i_posicionFilas, i_posicionColumnas_ImporteDebe + 2).Merge(); //combino celdas
                i_posicionFilas++;

                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = g_mdl_GEN_Empresas.nif;
                worksheet.Range(i_posicionFilas, i_posicionColumnas, i_posicionFilas, i_posicionColumnas + 3).Merge(); //combino celdas
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "Cuenta desde " + _str_Cuenta_Desde;
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Value = "hasta " + _str_Cuenta_Hasta;
                worksheet.Range(i_posicionFilas, i_posicionColumnas_ImporteDebe, i_posicionFilas, i_posicionColumnas_ImporteDebe + 2).Merge(); //combino celdas
                i_posicionFilas++;

                // Leaves an empty row between the header block and the column titles.
                i_posicionFilas++;

                worksheet.Cell(i_posicionFilas, i_posicionColumnas).Value = "Asiento";
                // Column titles use the main colour pair with the last argument true. The balance
                // and total cells below use the totals colour pair with false.
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Fecha).Value = "Fecha";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_Fecha, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Cuenta).Value = "Cuenta";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_Cuenta, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Descripcion).Value = "Descripción";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_Descripcion, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "Concepto";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_Concepto, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Value = "Imp. Debe";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_ImporteDebe, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_DH).Value = "";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_DH, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).Value = "Imp. Haber";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_ImporteHaber, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                i_posicionFilas++;

                //inicializamos los tamaños de las columnas
                worksheet.Columns("A:Z").AdjustToContents();
               
                //Saldo Inicial
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "Saldo Inicial";
                // Opening balance row. The amounts are written exactly as passed in and shown with
                // two decimals; this method does not calculate them.
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_Concepto, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Value = _dcm_Debe_SaldoInicial;
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Style.NumberFormat.Format = "0.00";
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).Value = _dcm_Haber_SaldoInicial;
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).Style.NumberFormat.Format = "0.00";
                i_posicionFilas++;

                // An empty or null list writes no detail rows, so the sheet goes straight from the
                // opening balance to the totals row.
                if (g_lst_INTERNO_InformeOficial_LibroDiario_Modelo != null && g_lst_INTERNO_InformeOficial_LibroDiario_Modelo.Count > 0) {                    
                    // The control value starts at the first line's entry number so the first line
                    // does not increase the counter. With automatic numbering from 100, stored
                    // entries 15,15,18,18,20 print as 100,100,101,101,102. The counter only moves
                    // when the number differs from the line just before it, so lines of one entry
                    // must be adjacent in the list.
                    long lng_idAsientoControl = g_lst_INTERNO_InformeOficial_LibroDiario_Modelo[0].numeroAsiento;
                    long lng_numeroAsiento = 1;
                    // When automatic numbering is on but no starting number is given, numbering
                    // starts at 1. When it is off, the stored numeroAsiento is printed unchanged.
                    if(_bol_NumeracionAsientoAutomatico && _lng_DatosIniciales_NumeroAsiento.HasValue) {
                        lng_numeroAsiento = _lng_DatosIniciales_NumeroAsiento.Value;
                    }
                    string str_Cuenta = "";
                    foreach (INTERNO_InformeOficial_LibroDiario_Modelo linea in g_lst_INTERNO_InformeOficial_LibroDiario_Modelo)
                    {
                        if(_bol_NumeracionAsientoAutomatico) {
                            if(lng_idAsientoControl != linea.numeroAsiento) {
                                lng_idAsientoControl = linea.numeroAsiento;
                                lng_numeroAsiento++;
                            }
                        } else {
                            lng_numeroAsiento = linea.numeroAsiento;
                        }
                        str_Cuenta = linea.cuentaCodigo;
                        // Account codes are cut to the requested number of digits only when that
                        // number is positive and the code is longer. With 4, "43000012" prints as
                        // "4300". With 0 or less, or a shorter code, the full code is kept.
                        if (_int_Digitos_O_Mayor > 0 && str_Cuenta.Length > _int_Digitos_O_Mayor) {
                            str_Cuenta = str_Cuenta.Substring(0, _int_Digitos_O_Mayor);
                        }
                        // Explicit data types make Excel store numbers, dates and text as such.
                        // Setting the account code to text stops Excel from reading it as a
                        // number.
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas).SetValue(lng_numeroAsiento).SetDataType(XLDataType.Number);
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_Fecha).SetValue(linea.fecha).SetDataType(XLDataType.DateTime);
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_Cuenta).SetValue(str_Cuenta).SetDataType(XLDataType.Text);

                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_Descripcion).SetValue(linea.cuentaDescripcion).SetDataType(XLDataType.Text);
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).SetValue(linea.concepto).SetDataType(XLDataType.Text);

                        // Debe and Haber are both written on every row, each with two decimals. A
                        // zero amount still shows as 0.00.
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).SetValue(linea.importeDebe).SetDataType(XLDataType.Number);
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Style.NumberFormat.Format = "0.00";

                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_DH).SetValue("A").SetDataType(XLDataType.Text);

                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).SetValue(linea.importeHaber).SetDataType(XLDataType.Number);
                        worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).Style.NumberFormat.Format = "0.00";

                        i_posicionFilas++;
                    }
                }

                //saldo final:
                decimal dcm_DebeTotal = 0;
                // Totals are the sums over the whole line list, not over the rows written. They
                // are added to the opening balance below. With an opening Debe of 1000 and line
                // Debe amounts of 200 and 300, the total Debe shown is 1500.
                decimal dcm_HaberTotal = 0;
                if (g_lst_INTERNO_InformeOficial_LibroDiario_Modelo != null && g_lst_INTERNO_InformeOficial_LibroDiario_Modelo.Count > 0)
                {
                    dcm_DebeTotal = g_lst_INTERNO_InformeOficial_LibroDiario_Modelo.Sum(m => m.importeDebe);
                    dcm_HaberTotal = g_lst_INTERNO_InformeOficial_LibroDiario_Modelo.Sum(m => m.importeHaber);
                }

                // The totals row goes straight under the last detail row, or under the opening
                // balance when there are no lines.
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_Concepto).Value = "SALDO FINAL TOTAL";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_Concepto, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Value = dcm_DebeTotal+_dcm_Debe_SaldoInicial;
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteDebe).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_ImporteDebe, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).Value = dcm_HaberTotal+_dcm_Haber_SaldoInicial;
                worksheet.Cell(i_posicionFilas, i_posicionColumnas_ImporteHaber).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref worksheet, i_posicionFilas, i_posicionColumnas_ImporteHaber, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);

                //inicializamos los tamaños de las columnas
                worksheet.Columns().AdjustToContents();
            } catch (Exception ex) {
                // Any failure is logged and the user sees a generic export error message. The
                // method does not rethrow.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroDiario_Final");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                // The partly filled workbook is disposed and set to null, so the caller gets null
                // as the failure signal and must check for it before saving.
                if (workbook != null)
                {
                    workbook.Dispose();
                    workbook = null;
                }
            }
            // On success the caller receives the live workbook and is responsible for disposing
            // it.
            return workbook;
        } 
        #endregion

        #region Generardatos_LibroDiario
        private INTERNO_ValorDevuelto_Modelo Generardatos_LibroDiario()
        {
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            try
            {
                // Every shared field is cleared first so values from an earlier run cannot reach
                // the export. If validation fails, they stay null or empty.
                g_dtt_FechaDesde = null;
                g_dtt_FechaHasta = null;
                g_lng_Asiento_Desde = null;
                g_lng_Asiento_Hasta = null;
                g_str_Cuenta_Desde = "";
                g_str_Cuenta_Hasta = "";
                g_mdl_GEN_EjerciciosActivos_Empresa = null;
                g_lst_INTERNO_InformeOficial_LibroDiario_Modelo = null;
                g_mdl_GEN_Empresas = null;
                // When validation fails, its result model is returned as is (see the else branch)
                // and nothing is loaded.
                INTERNO_ValorDevuelto_Modelo mdlValidarDatos = ValidarDatos_LibroDiario();
                if (mdlValidarDatos.TodoCorrecto)
                {
                    // The company is loaded before any date logic because the export prints its
                    // name, address and NIF.
                    g_mdl_GEN_Empresas = Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
                    if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_PorFechas.Checked) {
                        // A date box counts as empty when it holds only spaces and slashes, such
                        // as "  /  /    ". This branch runs when at least one of the two dates has
                        // real content.
                        if (g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" ||
                            g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "") {
                            //conoceré los ejercicios de estas fechas, para coger las fechas de fin y principio de dichos ejercicios:
                            GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa_Desde = null;
                            if(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "") {
                                // The text must be exactly dd/MM/yyyy. Anything else makes
                                // ParseExact throw, which the general catch turns into an error
                                // result. The fiscal year holding the date is looked up for the
                                // company.
                                g_dtt_FechaDesde = DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                mdl_GEN_EjerciciosActivos_Empresa_Desde = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_dtt_FechaDesde.Value, g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
                            }
                            GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa_Hasta = null;
                            if(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "") {
                                g_dtt_FechaHasta = DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                mdl_GEN_EjerciciosActivos_Empresa_Hasta = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_dtt_FechaHasta.Value, g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa);
                            }
                            // When both fiscal years are found, the shared fiscal year is set only
                            // if they are the same one. Dates in different years leave it null,
                            // and the header then shows no year.
                            if(mdl_GEN_EjerciciosActivos_Empresa_Desde != null && mdl_GEN_EjerciciosActivos_Empresa_Hasta != null) {
                                if(mdl_GEN_EjerciciosActivos_Empresa_Desde.id.Equals(mdl_GEN_EjerciciosActivos_Empresa_Hasta.id)) {
                                    g_mdl_GEN_EjerciciosActivos_Empresa = mdl_GEN_EjerciciosActivos_Empresa_Hasta;
                                }
                            } else {
                                // Reached when either lookup returned null, including when only
                                // one date was entered. If Desde is missing, it becomes the start
                                // of Hasta's fiscal year; otherwise Hasta becomes the end of
                                // Desde's fiscal year. For example, only Desde 15/03 gives Hasta
                                // as the temporadaFechaFin of that year.
                                if(!g_dtt_FechaDesde.HasValue) {
                                    g_dtt_FechaDesde = mdl_GEN_EjerciciosActivos_Empresa_Hasta.temporadaFechaInicio;
                                    g_mdl_GEN_EjerciciosActivos_Empresa = mdl_GEN_EjerciciosActivos_Empresa_Hasta;
                                } else {
                                    g_dtt_FechaHasta = mdl_GEN_EjerciciosActivos_Empresa_Desde.temporadaFechaFin;
                                    g_mdl_GEN_EjerciciosActivos_Empresa = mdl_GEN_EjerciciosActivos_Empresa_Desde;
                                }
                            }
                        } else {                        
                            // With the date option chosen but both boxes empty, the whole active
                            // fiscal year from the form is used.
                            g_dtt_FechaDesde = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio; //coge las fechas del ejercicio
                            g_dtt_FechaHasta = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin; //coge las fechas del ejercicio
                            g_mdl_GEN_EjerciciosActivos_Empresa = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo; //cojo el ejercicio de la ficha
                        }
                    } else {
                        // When the date option is not chosen, the report always covers the form's
                        // active fiscal year.
                        g_dtt_FechaDesde = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio; //coge las fechas del ejercicio
                        g_dtt_FechaHasta = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin; //coge las fechas del ejercicio
                        g_mdl_GEN_EjerciciosActivos_Empresa = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo; //cojo el ejercicio de la ficha
                    }
                    // Entry numbers are read only when the entry option is chosen. An empty box
                    // leaves its bound null. Non-numeric text makes long.Parse throw, which is
                    // caught below.
                    if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_PorAsientos.Checked)
                    {
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim().Length > 0 || g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim().Length > 0)
                        {
                            if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim().Length > 0)
                            {
                                g_lng_Asiento_Desde = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim());
                            }
                            if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim().Length > 0)
                            {
                                g_lng_Asiento_Hasta = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim());
                            }
                        }
                    }
                    // An account bound is taken only when its selector has an Id above zero;
                    // otherwise it stays an empty string. Both bounds, the dates and the entry
                    // range are then passed to the query that fills the line list.
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        g_str_Cuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        g_str_Cuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                    //obtengo los datos de la consulta: desde Hasta [Cuenta_Desde - Cuenta_Hasta]
                    g_lst_INTERNO_InformeOficial_LibroDiario_Modelo = g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeOficialLibroDiario(g_frm_P_InformesOficiales.P_Base_ValoresGenerales.lng_idEmpresa, g_dtt_FechaDesde.Value, g_dtt_FechaHasta.Value, g_lng_Asiento_Desde, g_lng_Asiento_Hasta, g_str_Cuenta_Desde, g_str_Cuenta_Hasta);
                }
                else {
                    // The validator's own model, with its message, is returned in place of the
                    // default successful result.
                    mdl_Resultado = mdlValidarDatos;
                }
            }
            catch (ThreadAbortException ex)
            {
                // A thread abort is logged and returned as a generic data error.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Generardatos_LibroDiario");
                mdl_Resultado.TodoCorrecto = false;
                mdl_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                return mdl_Resultado;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Exceptions of the Control_Errores type are not logged again here; they only turn
                // into the generic error result.
                mdl_Resultado.TodoCorrecto = false;
                mdl_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                return mdl_Resultado;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with the method's location. The result carries the
                // generic message, and the shared fields keep whatever had been set before the
                // failure.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Generardatos_LibroDiario");
                mdl_Resultado.TodoCorrecto = false;
                mdl_Resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            return mdl_Resultado;
        } 
        #endregion

    }
}
