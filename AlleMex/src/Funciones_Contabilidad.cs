/*
 * Works out how much of one fixed asset to depreciate in a period that ends on a given date, and
 * returns the amount, its date range, the rate used and status flags in a single result model. The
 * asset's full depreciation span comes from its start date plus its range, counted in years,
 * months or days. Days already covered by existing lines are subtracted from that span. The new
 * period begins the day after the latest line dated on or before the end date. The yearly amount
 * at the capped rate is spread over the days of the exercise year, and failures set VaciarTodo
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

// Añado directiva using para acceder a Mensajes
using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex
{
    namespace General
    {
        /// <summary>
        /// Holds only the static Calcular_ImporteAmortizar routine and has no instance state.
        /// </summary>
        public class Funciones_Contabilidad
        {
            /// <summary>
            /// _dcm_ImporteAmortizado is the amount already depreciated and caps the result; the
            /// line list sets both the period start and the days already covered; anioControl of
            /// the last argument fixes the exercise year used for proration.
            /// </summary>
            public static _0_Modelos.INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo Calcular_ImporteAmortizar(CTA_Inmovilizados _mdl_CTA_Inmovilizados, List<CTA_AmortizacionesLinea> _lst_CTA_AmortizacionesLinea,
                                                                                                                    decimal _dcm_TipoAmortizacion, decimal _dcm_ImporteAmortizado, DateTime _dtt_FechaFinal_Amortizacion, GEN_EjerciciosActivos_Empresa _mdl_GEN_Ejercicios_DECABECERA)
            {
                // The result starts with Inmovilizado_AmortizacionTerminada false, and every exit
                // path, including the catch blocks, returns this same object.
                _0_Modelos.INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo Valor_Devuelto = new _0_Modelos.INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo();
                Valor_Devuelto.Inmovilizado_AmortizacionTerminada = false;
                try
                {
                    // A null asset sets VaciarTodo with no message.
                    if (_mdl_CTA_Inmovilizados != null)
                    {
                        Valor_Devuelto.ImporteAmortizado_AUX = _dcm_ImporteAmortizado;
                        Valor_Devuelto.CTA_Inmovilizados_AUX = _mdl_CTA_Inmovilizados;

                        int Num_DiasCalculoAmortizacion = 0;
                        DateTime Fecha_FinCalculo;
                        // Code "1" counts the range in years and "2" in months, and any other
                        // code, "3" included, counts it in days; for example, a start of
                        // 2021-01-01 with a range of 5 years ends at 2026-01-01.
                        if (_mdl_CTA_Inmovilizados.tipoCalculoAmortizar.Equals(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_ANYO.Codigo))
                        {
                            Fecha_FinCalculo = _mdl_CTA_Inmovilizados.fechaInicioAmortizacion.AddYears(_mdl_CTA_Inmovilizados.rangoAmortizar);
                        }
                        else if (_mdl_CTA_Inmovilizados.tipoCalculoAmortizar.Equals(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_MES.Codigo))
                        {
                            Fecha_FinCalculo = _mdl_CTA_Inmovilizados.fechaInicioAmortizacion.AddMonths(_mdl_CTA_Inmovilizados.rangoAmortizar);
                        }
                        else
                        {
                            Fecha_FinCalculo = _mdl_CTA_Inmovilizados.fechaInicioAmortizacion.AddDays(_mdl_CTA_Inmovilizados.rangoAmortizar);
                        }

                        DateTime Fecha_IniCalculoAmortizar = _mdl_CTA_Inmovilizados.fechaInicioAmortizacion;
                        if ((_lst_CTA_AmortizacionesLinea != null) && (_lst_CTA_AmortizacionesLinea.Count > 0))
                        {
                            // Only lines whose header date is on or before the end date can set
                            // the start, and the latest of them wins; later lines still count
                            // toward the covered-days total below.
                            CTA_AmortizacionesLinea _mdl_CTA_AmortizacionesLinea = _lst_CTA_AmortizacionesLinea.Where(m => m.CTA_AmortizacionesCabecera.fechaAmortizacion <= _dtt_FechaFinal_Amortizacion).OrderByDescending(m => m.CTA_AmortizacionesCabecera.fechaAmortizacion).FirstOrDefault();
                            if (_mdl_CTA_AmortizacionesLinea != null)
                            {
                                Fecha_IniCalculoAmortizar = _mdl_CTA_AmortizacionesLinea.CTA_AmortizacionesCabecera.fechaAmortizacion.AddDays(1);
                            }
                        }

                        // A disposal date strictly after the start and no later than the end date
                        // cuts short both this period and the asset's whole span.
                        if ((_mdl_CTA_Inmovilizados.fechaBaja != null) && (_mdl_CTA_Inmovilizados.fechaBaja.Value > Fecha_IniCalculoAmortizar) && (_mdl_CTA_Inmovilizados.fechaBaja.Value <= _dtt_FechaFinal_Amortizacion))
                        {
                            _dtt_FechaFinal_Amortizacion = _mdl_CTA_Inmovilizados.fechaBaja.Value;
                            Fecha_FinCalculo = _mdl_CTA_Inmovilizados.fechaBaja.Value;
                        }

                        // Day count without the end day: 2021-01-01 to 2026-01-01 gives 1826,
                        // since 2024 is a leap year.
                        Num_DiasCalculoAmortizacion = (Fecha_FinCalculo - _mdl_CTA_Inmovilizados.fechaInicioAmortizacion).Days;

                        int Num_DiasFraccionAmortizados = 0;
                        if ((_lst_CTA_AmortizacionesLinea != null) && (_lst_CTA_AmortizacionesLinea.Count > 0))
                        {
                            foreach (CTA_AmortizacionesLinea item in _lst_CTA_AmortizacionesLinea.OrderBy(m => m.fechaCalculoInicio))
                            {
                                // Each line counts both of its ends, so 2021-01-01 to 2021-12-31
                                // adds 365.
                                Num_DiasFraccionAmortizados = Num_DiasFraccionAmortizados + (item.fechaCalculoFin - item.fechaCalculoInicio).Days + 1;
                            }
                        }

                        // If no days remain, control goes to the "fully depreciated by date"
                        // branch.
                        int Num_DiasRealesAmortizar = Num_DiasCalculoAmortizacion - Num_DiasFraccionAmortizados;
                        if (Num_DiasRealesAmortizar > 0)
                        {
                            // The requested rate is capped, so 30 with a maximum of 25 becomes 25.
                            if (_dcm_TipoAmortizacion > _mdl_CTA_Inmovilizados.tipoAmortizacionMaxima)
                            {
                                _dcm_TipoAmortizacion = _mdl_CTA_Inmovilizados.tipoAmortizacionMaxima;
                            }


                            Valor_Devuelto.TipoAmortizacion = _dcm_TipoAmortizacion;
                            // Example: an importeAmortizable of 10000 at rate 20 gives 2000, which
                            // is then passed through Funciones.RedondearDecimal with 2.
                            decimal Importe_AmortizarTodoElEjercicio = Funciones.RedondearDecimal((_mdl_CTA_Inmovilizados.importeAmortizable * (_dcm_TipoAmortizacion / 100)), 2);

                            // CALCULO DE LA FRACCION CON LA FECHA FIN DE AMORTIZACION
                            int Num_DiasFraccionParaRestar = (_dtt_FechaFinal_Amortizacion - Fecha_IniCalculoAmortizar).Days + 1;


                            // Days counted from the start to the end date, both included
                            // (2022-01-01 to 2022-03-31 gives 90); if this reaches the days left,
                            // it is clamped and the period is marked as the last one.
                            if (Num_DiasFraccionParaRestar >= Num_DiasRealesAmortizar)
                            {
                                Num_DiasFraccionParaRestar = Num_DiasRealesAmortizar;
                                Valor_Devuelto.Inmovilizado_AmortizacionTerminada = true;
                            }


                            // int.Parse throws on a non-numeric anioControl, and the generic catch
                            // below then sets VaciarTodo and logs the error.
                            DateTime _dtt_Ini_Ejercicio = new DateTime(int.Parse(_mdl_GEN_Ejercicios_DECABECERA.anioControl), 1, 1);
                            DateTime _dtt_Fin_Ejercicio = new DateTime(int.Parse(_mdl_GEN_Ejercicios_DECABECERA.anioControl), 12, 31);
                            // 365, or 366 in a leap year.
                            int Num_DiasEjercicio = (_dtt_Fin_Ejercicio - _dtt_Ini_Ejercicio).Days + 1;


                            // Proration: 2000 * 90 / 365 ≈ 493.15, kept unrounded here.
                            if (Num_DiasFraccionParaRestar > 0)
                            {
                                // DEFINITIMO
                                decimal valorDevuelto = (Importe_AmortizarTodoElEjercicio * Num_DiasFraccionParaRestar) / Num_DiasEjercicio;

                                // <25/10/2021> --------------------------------------------------
                                // Corrección --> La amortización a realizar no puede superar
                                // el total restante
                                decimal valorRestanteAssetBS = _mdl_CTA_Inmovilizados.importeAmortizable - _dcm_ImporteAmortizado;
                                // With 10000 depreciable and 9700 already done, the amount cannot
                                // exceed 300.
                                if (valorDevuelto > valorRestanteAssetBS)
                                {
                                    valorDevuelto = valorRestanteAssetBS;
                                }
                                // ---------------------------------------------------------------

                                // <25/10/2021> --------------------------------------------------
                                // Corrección:
                                // Si estamos en la última amortización, se comprueba que no quede
                                // ningún sobrante, y si hubiera se suma
                                if (Valor_Devuelto.Inmovilizado_AmortizacionTerminada)
                                {
                                    // Amount still left over after this last period.
                                    decimal valorRestanteFractionBS = _mdl_CTA_Inmovilizados.importeAmortizable - (valorDevuelto + _dcm_ImporteAmortizado);
                                    if (valorRestanteFractionBS > 0)
                                    {
                                        // The reported rate becomes 0 whenever the leftover is
                                        // topped up.
                                        Valor_Devuelto.TipoAmortizacion = 0;

                                        // Se cálcula con el porcentaje máx.
                                        decimal Importe_AmortizarMaxTodoElEjercicio = Funciones.RedondearDecimal((_mdl_CTA_Inmovilizados.importeAmortizable * (_mdl_CTA_Inmovilizados.tipoAmortizacionMaxima / 100)), 2);
                                        // The top-up is limited by the maximum rate over the same
                                        // days. Example: 10000 at a maximum of 25 over 90/365 days
                                        // gives ≈ 616.44; with 9500 done and 400 computed, the
                                        // leftover is 100, and 500 < 616.44, so the amount becomes
                                        // 500.
                                        decimal importeMaxToDevolver = (Importe_AmortizarMaxTodoElEjercicio * Num_DiasFraccionParaRestar) / Num_DiasEjercicio;
                                        if ((valorDevuelto + valorRestanteFractionBS) >= importeMaxToDevolver)
                                        {
                                            valorDevuelto = importeMaxToDevolver;
                                        }
                                        else
                                        {
                                            valorDevuelto = valorDevuelto + valorRestanteFractionBS;
                                        }
                                    }
                                }
                                // --------------------------------------------------------------
                                Valor_Devuelto.Importe_Amortizar = valorDevuelto;
                                Valor_Devuelto.Fecha_InicioCalculo = Fecha_IniCalculoAmortizar;
                                // The end of the range includes its last day: 2022-01-01 plus 90 -
                                // 1 gives 2022-03-31.
                                Valor_Devuelto.Fecha_FinCalculo = Fecha_IniCalculoAmortizar.AddDays(Num_DiasFraccionParaRestar - 1);

                                // The asset is also marked finished once the amount reaches
                                // importeAmortizable, even if days remain.
                                if ((Valor_Devuelto.Importe_Amortizar + _dcm_ImporteAmortizado) >= _mdl_CTA_Inmovilizados.importeAmortizable)
                                {
                                    Valor_Devuelto.Inmovilizado_AmortizacionTerminada = true;
                                }
                            }
                            else
                            {
                                // Reached when the end date falls before the computed start, so
                                // the fraction has no days.
                                Valor_Devuelto.Mensaje = Mensajes.G_STR_AMORTIZACIONES_VALIDACION_INMOVILIZADO_TOTALMENTEAMORTIZADO();
                                // Cuando no se obtenga valor, vaciar todo
                                Valor_Devuelto.VaciarTodo = true;
                            }
                        }
                        else
                        {
                            // Reached when covered days already equal or exceed the whole span.
                            Valor_Devuelto.Mensaje = Mensajes.G_STR_AMORTIZACIONES_VALIDACION_INMOVILIZADO_TOTALMENTEAMORTIZADO_PORFECHA();
                            // Cuando no se obtenga valor, vaciar todo
                            Valor_Devuelto.VaciarTodo = true;
                            Valor_Devuelto.Inmovilizado_AmortizacionTerminada = true;
                        }
                    }
                    else
                    {
                        // Cuando no se obtenga valor, vaciar todo
                        Valor_Devuelto.VaciarTodo = true;
                    }
                }
                catch (Control_Errores) { Valor_Devuelto.VaciarTodo = true; }
                catch (Exception Exc)
                {
                    // Control_Errores exceptions are caught above without logging; any other
                    // exception is also logged here.
                    Valor_Devuelto.VaciarTodo = true;

                    // Registros en fichero log
                    Control_Errores.Errores_Log("", Exc, "Funciones_Contabilidad/Calcular_ImporteAmortizar");
                }

                // Callers should check VaciarTodo before using Importe_Amortizar or the dates.
                return Valor_Devuelto;
            }
        }
    }
}
