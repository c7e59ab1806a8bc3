/*
 * Turns predefined accounting-entry templates into CTA_VolcadoLineas rows, reading accounts,
 * amounts and descriptions from the shared dictionaries g_dct_Vectores_Cuentas,
 * g_dct_Vectores_Importe and g_dct_Vectores_Conceptos. One method builds a single line from a
 * template and a pair of indices, and drops it (returns null) when the amount rules reject it. The
 * other two methods take a remittance header passed as object, then produce one line per template,
 * one line per remittance line, or one line per account with summed amounts, depending on the
 * template's repetir and acumulado flags. In the sales variant, Rellenar_Vectores_RemesaLinea is
 * called for each remittance line before that line is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Selsaro_Aplicacion.Modelos_Volcado;
using AlleMex._0_Modelos;
using BrireRio;
using CalraVo;
using CalraVo._0_Modelos;

namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        /// <summary>
        /// Returns null when the amount is zero or its sign is rejected by signoPositivo; otherwise
        /// returns a line whose importe is never negative, because a negative value is stored as
        /// its absolute value.
        /// </summary>
        CTA_VolcadoLineas Rellenar_VolcadoLineas_CompraVentas_Bucle(INTERNO_CTA_PredefinidosLineas_Volcado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, int _int_Vector_Cuentas_Aux_1, int _int_Vector_Importe_Aux_1, int _int_Contador_ImporteCuentas)
        {
            CTA_VolcadoLineas loc_obj_ctavolcadolineas = new CTA_VolcadoLineas();           
            loc_obj_ctavolcadolineas.idVolcadoCabecera = -1;
            loc_obj_ctavolcadolineas.debeHaber = _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.debeHaber;
            // The dictionary key is the vector name, the account index and the counter joined with
            // underscores: vector "CLI", index 2 and counter 0 give "CLI_2_0". The template's own
            // idMayor is used when the code is "*****", the vector is blank, the key is absent or
            // its value is null. ContainsKey is tested before the indexer, so a missing key never
            // throws.
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.codigo.Equals("*****") ||
            _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector.Trim().Length == 0 ||
            !(g_dct_Vectores_Cuentas.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector + "_" + _int_Vector_Cuentas_Aux_1 + "_" + _int_Contador_ImporteCuentas)) ||
            !g_dct_Vectores_Cuentas[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector + "_" + _int_Vector_Cuentas_Aux_1 + "_" + _int_Contador_ImporteCuentas].HasValue)
            {
                loc_obj_ctavolcadolineas.idMayor = _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idMayor;
            }
            else
            {
                loc_obj_ctavolcadolineas.idMayor = g_dct_Vectores_Cuentas[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector + "_" + _int_Vector_Cuentas_Aux_1 + "_" + _int_Contador_ImporteCuentas];
            }



            decimal? importeDinamico_1 = null;
            // The amount is looked up the same way, with the amount index in place of the account
            // index. On fallback importeDinamico_1 stays null, so the computed amount is 0 and the
            // zero branch below drops the line.
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.codigo.Equals("*****") ||
            _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector.Trim().Length == 0 ||
            !g_dct_Vectores_Importe.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector + "_" + _int_Vector_Importe_Aux_1 + "_" + _int_Contador_ImporteCuentas) ||
            !g_dct_Vectores_Importe[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector + "_" + _int_Vector_Importe_Aux_1 + "_" + _int_Contador_ImporteCuentas].HasValue)
            {
                loc_obj_ctavolcadolineas.importe = 0;
            }
            else
            {         
                importeDinamico_1 = g_dct_Vectores_Importe[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector + "_" + _int_Vector_Importe_Aux_1 + "_" + _int_Contador_ImporteCuentas];
            }


            decimal _decimal_Importe_Calculado = importeDinamico_1.HasValue ? importeDinamico_1.Value : 0;

            // The branches are tested in order, and the sign codes only match non-zero values. A
            // zero amount therefore always reaches the zero branch. With code "1" a negative
            // amount moves to the other side: -150 on "D" becomes 150 on "H", and any side other
            // than "D" becomes "D".
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.signoPositivo.Equals("1") && _decimal_Importe_Calculado < 0)
            {
                if (loc_obj_ctavolcadolineas.debeHaber.Equals("D"))
                {
                    loc_obj_ctavolcadolineas.debeHaber = "H";
                }
                else
                {
                    loc_obj_ctavolcadolineas.debeHaber = "D";
                }
                loc_obj_ctavolcadolineas.importe = (_decimal_Importe_Calculado * (-1));
            }
            else if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.signoPositivo.Equals("2") && _decimal_Importe_Calculado < 0)
            {
                // Code "2" rejects negative amounts.
                return null;
            }
            else if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.signoPositivo.Equals("3") && _decimal_Importe_Calculado > 0)
            {
                // Code "3" rejects positive amounts.
                return null;
            }
            else if (_decimal_Importe_Calculado == 0)
            {
                return null;
            }
            else
            {                
                // Covers every other combination, including code "3" with a negative value: -80 is
                // stored as 80 and the template's side is left unchanged.
                if (_decimal_Importe_Calculado < 0)
                {
                    loc_obj_ctavolcadolineas.importe = (_decimal_Importe_Calculado * (-1));
                }
                else
                {
                    loc_obj_ctavolcadolineas.importe = _decimal_Importe_Calculado;
                }
            }

            // Starts from the fixed text, then applies up to three concept vectors in order. Each
            // vector is looked up by its name alone, with no index suffix. A non-null value is
            // appended after " - ", or replaces the text when it is blank. For example, "Factura"
            // plus "F-12" plus "0045" gives "Factura - F-12 - 0045".
            loc_obj_ctavolcadolineas.concepto = _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.conceptoFijo;
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos != null)
            {
                if (g_dct_Vectores_Conceptos.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector) && g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector] != null)
                {
                    // Trim makes a concept that holds only whitespace count as blank, so it is
                    // replaced rather than prefixed.
                    if (loc_obj_ctavolcadolineas.concepto.Trim().Length > 0)
                    {
                        loc_obj_ctavolcadolineas.concepto = loc_obj_ctavolcadolineas.concepto + " - " + g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector];
                    }
                    else
                    {
                        loc_obj_ctavolcadolineas.concepto = g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector];
                    }
                }
            }

            // Second concept vector, handled the same way as the first.
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1 != null)
            {
                if (g_dct_Vectores_Conceptos.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector) && g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector] != null)
                {
                    if (loc_obj_ctavolcadolineas.concepto.Trim().Length > 0)
                    {
                        loc_obj_ctavolcadolineas.concepto = loc_obj_ctavolcadolineas.concepto + " - " + g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector];
                    }
                    else
                    {
                        loc_obj_ctavolcadolineas.concepto = g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector];
                    }
                }
            }

            // Third concept vector; what it adds comes after the first two.
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2 != null)
            {
                if (g_dct_Vectores_Conceptos.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector) && g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector] != null)
                {
                    if (loc_obj_ctavolcadolineas.concepto.Trim().Length > 0)
                    {
                        loc_obj_ctavolcadolineas.concepto = loc_obj_ctavolcadolineas.concepto + " - " + g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector];
                    }
                    else
                    {
                        loc_obj_ctavolcadolineas.concepto = g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector];
                    }
                }
            }

            return loc_obj_ctavolcadolineas;
        }

        /// <summary>
        /// _obj_Datos must be an INTERNO_VTA_RemesasCabecera_Volcado_Modelo; any other type makes
        /// the cast throw InvalidCastException. Null results from Rellenar_VolcadoLineas are
        /// skipped in every branch, so the list may come back empty.
        /// </summary>
        List<CTA_VolcadoLineas> Rellenar_VolcadoLineas_Segun_RemesasLineas(INTERNO_CTA_PredefinidosLineas_Volcado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, object _obj_Datos)
        {
            List<CTA_VolcadoLineas> loc_obj_ctavolcadolineas_lst = new List<CTA_VolcadoLineas>();

            INTERNO_VTA_RemesasCabecera_Volcado_Modelo _INTERNO_VTA_RemesasCabecera_Volcado_Modelo = (INTERNO_VTA_RemesasCabecera_Volcado_Modelo)_obj_Datos;

            // When repetir is false the template produces at most one line, and the vectors are
            // not refilled from the remittance lines.
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.repetir)
            {
                if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.acumulado)
                {
                    List<CTA_VolcadoLineas> loc_CTA_VolcadoLineas_Lst_auxiliar = new List<CTA_VolcadoLineas>();

                    foreach (INTERNO_VTA_RemesasLinea_Volcado_Modelo _mdlRemesasLinea in _INTERNO_VTA_RemesasCabecera_Volcado_Modelo.RemesaLineas)
                    {
                        // The vectors are refilled for this remittance line just before the line
                        // is built, so every iteration calls Rellenar_VolcadoLineas after its own
                        // refill.
                        Rellenar_Vectores_RemesaLinea(_mdlRemesasLinea);

                        CTA_VolcadoLineas loc_obj_ctavolcadolineas = Rellenar_VolcadoLineas(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, null);
                        if (loc_obj_ctavolcadolineas != null)
                        {
                            loc_CTA_VolcadoLineas_Lst_auxiliar.Add(loc_obj_ctavolcadolineas);
                        }
                    }

                    // Sorting by idMayor puts lines of the same account next to each other. One
                    // pass then merges each run into its first line: accounts 10, 10, 20 with
                    // amounts 5, 7 and 3 give two lines, 12 on account 10 and 3 on account 20.
                    if (loc_CTA_VolcadoLineas_Lst_auxiliar != null && loc_CTA_VolcadoLineas_Lst_auxiliar.Count > 0)
                    {
                        long? idMayor_Control = -1;
                        decimal Importe = 0;
                        CTA_VolcadoLineas loc_CTA_VolcadoLineas_Control = null;
                        foreach (CTA_VolcadoLineas loc_CTA_VolcadoLineas in loc_CTA_VolcadoLineas_Lst_auxiliar.OrderBy(m => m.idMayor).ToList())
                        {
                            // The comparison uses nullable semantics, so lines whose idMayor is
                            // null sort first and form one run of their own.
                            if (idMayor_Control != loc_CTA_VolcadoLineas.idMayor)
                            {
                                if (loc_CTA_VolcadoLineas_Control == null)
                                {
                                    idMayor_Control = loc_CTA_VolcadoLineas.idMayor;
                                    Importe = loc_CTA_VolcadoLineas.importe;
                                    loc_CTA_VolcadoLineas_Control = loc_CTA_VolcadoLineas;
                                }
                                else
                                {
                                    // The account has changed, so the finished run total is
                                    // written into that run's first line before a new run starts.
                                    loc_CTA_VolcadoLineas_Control.importe = Importe;
                                    loc_obj_ctavolcadolineas_lst.Add(loc_CTA_VolcadoLineas_Control);

                                    idMayor_Control = loc_CTA_VolcadoLineas.idMayor;
                                    Importe = loc_CTA_VolcadoLineas.importe;
                                    loc_CTA_VolcadoLineas_Control = loc_CTA_VolcadoLineas;
                                }
                            }
                            else
                            {
                                // Amounts are added as stored, whatever each line's side is.
                                Importe += loc_CTA_VolcadoLineas.importe;
                            }
                        }

                        // The last run is flushed after the loop; without this step the final
                        // account would be lost.
                        loc_CTA_VolcadoLineas_Control.importe = Importe;
                        loc_obj_ctavolcadolineas_lst.Add(loc_CTA_VolcadoLineas_Control);
                    }
                }
                else
                {
                    // Without acumulado, each remittance line yields its own entry line.
                    foreach (INTERNO_VTA_RemesasLinea_Volcado_Modelo _mdlRemesasLinea in _INTERNO_VTA_RemesasCabecera_Volcado_Modelo.RemesaLineas)
                    {
                        Rellenar_Vectores_RemesaLinea(_mdlRemesasLinea);
                        CTA_VolcadoLineas loc_obj_ctavolcadolineas = Rellenar_VolcadoLineas(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, null);
                        if (loc_obj_ctavolcadolineas != null)
                        {
                            loc_obj_ctavolcadolineas_lst.Add(loc_obj_ctavolcadolineas);
                        }
                    }
                }
            }
            else
            {
                CTA_VolcadoLineas loc_obj_ctavolcadolineas = Rellenar_VolcadoLineas(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, null);
                if (loc_obj_ctavolcadolineas != null)
                {
                    loc_obj_ctavolcadolineas_lst.Add(loc_obj_ctavolcadolineas);
                }
            }

            return loc_obj_ctavolcadolineas_lst;
        }

        /// <summary>
        /// The generic variant for purchase remittances reads RemesaLineas and each line's id
        /// through dynamic, so T and T2 need no shared interface. A missing member fails only at
        /// run time, with a RuntimeBinderException.
        /// </summary>
        List<CTA_VolcadoLineas> Rellenar_VolcadoLineas_Segun_ComprasRemesasLineas<T,T2>(INTERNO_CTA_PredefinidosLineas_Volcado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, object _obj_Datos)
        {
            List<CTA_VolcadoLineas> loc_obj_ctavolcadolineas_lst = new List<CTA_VolcadoLineas>();

            T _T_INTERNO_COM_RemesasCabecera_Volcado_Modelo = (T)_obj_Datos;

            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.repetir)
            {
                if (!_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.acumulado)
                {
                    // Each element is converted to T2 at run time while iterating the dynamically
                    // read collection.
                    foreach (T2 _remesasLinea in ((dynamic)_T_INTERNO_COM_RemesasCabecera_Volcado_Modelo).RemesaLineas)
                    {
                        // Passing a dynamic id makes this call bind at run time. The result is
                        // converted to CTA_VolcadoLineas on assignment. Here the line id is passed
                        // in place of a vector refill.
                        CTA_VolcadoLineas loc_obj_ctavolcadolineas = Rellenar_VolcadoLineas(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, ((dynamic)_remesasLinea).id);
                        if (loc_obj_ctavolcadolineas != null)
                        {
                            loc_obj_ctavolcadolineas_lst.Add(loc_obj_ctavolcadolineas);
                        }
                    }
                }
                else
                {
                    List<CTA_VolcadoLineas> loc_CTA_VolcadoLineas_Lst_auxiliar = new List<CTA_VolcadoLineas>();
                    foreach (T2 _remesasLinea in ((dynamic)_T_INTERNO_COM_RemesasCabecera_Volcado_Modelo).RemesaLineas)
                    {
                        CTA_VolcadoLineas loc_obj_ctavolcadolineas = Rellenar_VolcadoLineas(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, ((dynamic)_remesasLinea).id);
                        if (loc_obj_ctavolcadolineas != null)
                        {
                            loc_CTA_VolcadoLineas_Lst_auxiliar.Add(loc_obj_ctavolcadolineas);
                        }
                    }
                    // One line per account: the first line of each account keeps its side and
                    // description, and its amount becomes the account total.
                    foreach (IGrouping<long?, CTA_VolcadoLineas> loc_Grupo in loc_CTA_VolcadoLineas_Lst_auxiliar.OrderBy(m => m.idMayor).GroupBy(m => m.idMayor))
                    {
                        CTA_VolcadoLineas loc_CTA_VolcadoLineas_Control = loc_Grupo.First();
                        loc_CTA_VolcadoLineas_Control.importe = loc_Grupo.Sum(m => m.importe);
                        loc_obj_ctavolcadolineas_lst.Add(loc_CTA_VolcadoLineas_Control);
                    }
                }
            }
            else
            {
                // As in the sales variant, when repetir is false one template yields at most one
                // line, built with a null id.
                CTA_VolcadoLineas loc_obj_ctavolcadolineas = Rellenar_VolcadoLineas(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, null);
                if (loc_obj_ctavolcadolineas != null)
                {
                    loc_obj_ctavolcadolineas_lst.Add(loc_obj_ctavolcadolineas);
                }
            }

            return loc_obj_ctavolcadolineas_lst;
        }
    }
}
