// Stand-in for the host's sibling module Selsaro_Informes: class Datos_Informes, the procedures that CalraVo and AlleMex
// call by reflection (Variables.G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_*) to open a report screen with the data
// they have prepared.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;

namespace Selsaro_Informes
{
    public class Datos_Informes
    {
        #region Informes contables

        /// <summary>
        /// Informe contable: las líneas de su definición (CTA_InformesContablesLinea) con el importe calculado de cada una
        /// en el periodo y, si es comparativo, en el periodo de comparación.
        /// </summary>
        internal void AbrirPantalla_PI_Informe_Contable(CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera, Dictionary<long, decimal?> _dct_Calculos_Actual,
            GEN_Empresas _mdl_GEN_Empresas_Actual, DateTime _dtt_FechaDesde_Actual, DateTime _dtt_FechaHasta_Actual, bool _bol_Comparativo,
            Dictionary<long, decimal?> _dct_Calculos_Comparativa, GEN_Empresas _mdl_GEN_Empresas_Comparativa, DateTime? _dtt_FechaDesde_Comparativa, DateTime? _dtt_FechaHasta_Comparativa,
            string _str_Titulo, int _int_NivelTitulo, bool _bol_MostrarDetalles, bool _bol_CuentasEnBlanco, int _int_Pagina)
        {
            try
            {
                List<CTA_InformesContablesLinea> lst_Lineas;
                using (Selsaro_Entities MyCnxSelsaro = new Selsaro_Entities())
                {
                    lst_Lineas = MyCnxSelsaro.Database.SqlQuery<CTA_InformesContablesLinea>(
                        "SELECT * FROM CTA_InformesContablesLinea WHERE idInformeContableCabecera = @idInformeContableCabecera AND fechaBorrado IS NULL ORDER BY linea",
                        new SqlParameter("@idInformeContableCabecera", _mdl_CTA_InformesContablesCabecera.id)).ToList();
                }

                DataTable dtb_Datos = new DataTable();
                dtb_Datos.Columns.Add("Línea", typeof(int));
                dtb_Datos.Columns.Add("Descripción", typeof(string));
                dtb_Datos.Columns.Add("Importe", typeof(decimal));
                if (_bol_Comparativo)
                {
                    dtb_Datos.Columns.Add("Comparativa", typeof(decimal));
                }
                foreach (CTA_InformesContablesLinea mdl_Linea in lst_Lineas)
                {
                    DataRow dtr_Fila = dtb_Datos.NewRow();
                    dtr_Fila[0] = mdl_Linea.linea;
                    dtr_Fila[1] = new string(' ', Math.Max(0, mdl_Linea.espacios)) + mdl_Linea.descripcion;
                    dtr_Fila[2] = Valor(_dct_Calculos_Actual, mdl_Linea.id);
                    if (_bol_Comparativo)
                    {
                        dtr_Fila[3] = Valor(_dct_Calculos_Comparativa, mdl_Linea.id);
                    }
                    dtb_Datos.Rows.Add(dtr_Fila);
                }

                string str_Cabecera = _str_Titulo + Environment.NewLine + Empresa(_mdl_GEN_Empresas_Actual) + "  " + _dtt_FechaDesde_Actual.ToString("dd/MM/yyyy") + " - " + _dtt_FechaHasta_Actual.ToString("dd/MM/yyyy");
                if (_bol_Comparativo)
                {
                    str_Cabecera += Environment.NewLine + "Comparativa: " + Empresa(_mdl_GEN_Empresas_Comparativa) + "  " + (_dtt_FechaDesde_Comparativa.HasValue ? _dtt_FechaDesde_Comparativa.Value.ToString("dd/MM/yyyy") : "")
                        + " - " + (_dtt_FechaHasta_Comparativa.HasValue ? _dtt_FechaHasta_Comparativa.Value.ToString("dd/MM/yyyy") : "");
                }
                new PI_Informe(_mdl_CTA_InformesContablesCabecera.descripcion, str_Cabecera, dtb_Datos).Show();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Datos_Informes/AbrirPantalla_PI_Informe_Contable", true);
            }
        }
        //Fin: AbrirPantalla_PI_Informe_Contable

        #endregion

        #region Informes oficiales

        /// <summary>
        /// Libro diario: los apuntes con su asiento, fecha, cuenta e importes.
        /// </summary>
        internal void AbrirPantalla_PI_InformeOficial_LibroDiario(int _int_Auxiliar, GEN_Empresas _mdl_GEN_Empresas, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa,
            DateTime _dtt_FechaListado, string _str_Titulo, bool _bol_NumeracionAsientoAutomatica, decimal _dec_Saldo_Inicial_Debe, decimal _dec_Saldo_Inicial_Haber,
            long? _lng_ValorInicial_Asiento, int _int_InicioPagina, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long? _lng_AsientoDesde, long? _lng_AsientoHasta,
            string _str_CuentaDesde, string _str_CuentaHasta, int _int_Digitos, List<INTERNO_InformeOficial_LibroDiario_Modelo> _lst_Lineas)
        {
            DataTable dtb_Datos = new DataTable();
            dtb_Datos.Columns.Add("Asiento", typeof(long));
            dtb_Datos.Columns.Add("Fecha", typeof(DateTime));
            dtb_Datos.Columns.Add("Cuenta", typeof(string));
            dtb_Datos.Columns.Add("Descripción", typeof(string));
            dtb_Datos.Columns.Add("Concepto", typeof(string));
            dtb_Datos.Columns.Add("Debe", typeof(decimal));
            dtb_Datos.Columns.Add("Haber", typeof(decimal));
            foreach (INTERNO_InformeOficial_LibroDiario_Modelo mdl_Linea in _lst_Lineas ?? new List<INTERNO_InformeOficial_LibroDiario_Modelo>())
            {
                dtb_Datos.Rows.Add(mdl_Linea.numeroAsiento, mdl_Linea.fecha, mdl_Linea.cuentaCodigo, mdl_Linea.cuentaDescripcion, mdl_Linea.concepto, mdl_Linea.importeDebe, mdl_Linea.importeHaber);
            }
            string str_Cabecera = _str_Titulo + Environment.NewLine + Empresa(_mdl_GEN_Empresas) + "  " + _dtt_FechaDesde.ToString("dd/MM/yyyy") + " - " + _dtt_FechaHasta.ToString("dd/MM/yyyy")
                + Environment.NewLine + "Saldo inicial: " + _dec_Saldo_Inicial_Debe.ToString("N2") + " / " + _dec_Saldo_Inicial_Haber.ToString("N2");
            new PI_Informe("Libro diario", str_Cabecera, dtb_Datos).Show();
        }
        //Fin: AbrirPantalla_PI_InformeOficial_LibroDiario

        /// <summary>
        /// Libro mayor: por cuenta, su saldo anterior y sus apuntes del periodo con el saldo acumulado.
        /// </summary>
        internal void AbrirPantalla_PI_InformeOficial_LibroMayor(GEN_Empresas _mdl_GEN_Empresas, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa, DateTime _dtt_FechaListado,
            string _str_Titulo, bool _bol_CuentaPorHoja, int _int_Pagina, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, string _str_CuentaDesde, string _str_CuentaHasta,
            List<INTERNO_InformeOficial_LibroMayor_Anterior_Modelo> _lst_Anteriores, List<INTERNO_InformeOficial_LibroMayor_Modelo> _lst_Lineas)
        {
            DataTable dtb_Datos = new DataTable();
            dtb_Datos.Columns.Add("Cuenta", typeof(string));
            dtb_Datos.Columns.Add("Fecha", typeof(DateTime));
            dtb_Datos.Columns.Add("Asiento", typeof(long));
            dtb_Datos.Columns.Add("Concepto", typeof(string));
            dtb_Datos.Columns.Add("Debe", typeof(decimal));
            dtb_Datos.Columns.Add("Haber", typeof(decimal));
            dtb_Datos.Columns.Add("Saldo", typeof(decimal));
            List<INTERNO_InformeOficial_LibroMayor_Modelo> lst_Lineas = _lst_Lineas ?? new List<INTERNO_InformeOficial_LibroMayor_Modelo>();
            List<INTERNO_InformeOficial_LibroMayor_Anterior_Modelo> lst_Anteriores = _lst_Anteriores ?? new List<INTERNO_InformeOficial_LibroMayor_Anterior_Modelo>();
            foreach (string str_Cuenta in lst_Anteriores.Select(m => m.cuentaCodigo).Union(lst_Lineas.Select(m => m.cuentaCodigo)).Distinct().OrderBy(m => m))
            {
                decimal dec_Saldo = 0;
                INTERNO_InformeOficial_LibroMayor_Anterior_Modelo mdl_Anterior = lst_Anteriores.FirstOrDefault(m => m.cuentaCodigo == str_Cuenta);
                if (mdl_Anterior != null)
                {
                    dec_Saldo = mdl_Anterior.importeDebe - mdl_Anterior.importeHaber;
                    dtb_Datos.Rows.Add(str_Cuenta, DBNull.Value, DBNull.Value, "Saldo anterior", mdl_Anterior.importeDebe, mdl_Anterior.importeHaber, dec_Saldo);
                }
                foreach (INTERNO_InformeOficial_LibroMayor_Modelo mdl_Linea in lst_Lineas.Where(m => m.cuentaCodigo == str_Cuenta))
                {
                    dec_Saldo += mdl_Linea.importeDebe - mdl_Linea.importeHaber;
                    dtb_Datos.Rows.Add(str_Cuenta + " " + mdl_Linea.cuentaDescripcion, mdl_Linea.fecha, mdl_Linea.numeroAsiento, mdl_Linea.concepto, mdl_Linea.importeDebe, mdl_Linea.importeHaber, dec_Saldo);
                }
            }
            string str_Cabecera = _str_Titulo + Environment.NewLine + Empresa(_mdl_GEN_Empresas) + "  " + _dtt_FechaDesde.ToString("dd/MM/yyyy") + " - " + _dtt_FechaHasta.ToString("dd/MM/yyyy");
            new PI_Informe("Libro mayor", str_Cabecera, dtb_Datos).Show();
        }
        //Fin: AbrirPantalla_PI_InformeOficial_LibroMayor

        /// <summary>
        /// Balance de sumas y saldos: por cuenta, las sumas de apertura y del periodo y el saldo; la descripción que falte
        /// se toma del plan general contable.
        /// </summary>
        internal void AbrirPantalla_PI_InformeOficial_BalancesSumasYSaldos(GEN_Empresas _mdl_GEN_Empresas, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa,
            DateTime _dtt_FechaListado, string _str_Titulo, int _int_Pagina, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, string _str_CuentaDesde, string _str_CuentaHasta,
            List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> _lst_Lineas, List<CTA_PlanGeneralContable> _lst_CTA_PlanGeneralContable)
        {
            DataTable dtb_Datos = new DataTable();
            dtb_Datos.Columns.Add("Cuenta", typeof(string));
            dtb_Datos.Columns.Add("Descripción", typeof(string));
            dtb_Datos.Columns.Add("Apertura debe", typeof(decimal));
            dtb_Datos.Columns.Add("Apertura haber", typeof(decimal));
            dtb_Datos.Columns.Add("Periodo debe", typeof(decimal));
            dtb_Datos.Columns.Add("Periodo haber", typeof(decimal));
            dtb_Datos.Columns.Add("Saldo", typeof(decimal));
            foreach (INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo mdl_Linea in _lst_Lineas ?? new List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>())
            {
                string str_Descripcion = mdl_Linea.cuentaDescripcion;
                if (string.IsNullOrEmpty(str_Descripcion) && _lst_CTA_PlanGeneralContable != null)
                {
                    str_Descripcion = _lst_CTA_PlanGeneralContable.Where(m => m.codigo == mdl_Linea.cuentaCodigo).Select(m => m.descripcion).FirstOrDefault();
                }
                dtb_Datos.Rows.Add(mdl_Linea.cuentaCodigo, str_Descripcion, mdl_Linea.apertura_D, mdl_Linea.apertura_H, mdl_Linea.periodo_D, mdl_Linea.periodo_H, mdl_Linea.saldo);
            }
            string str_Cabecera = _str_Titulo + Environment.NewLine + Empresa(_mdl_GEN_Empresas) + "  " + _dtt_FechaDesde.ToString("dd/MM/yyyy") + " - " + _dtt_FechaHasta.ToString("dd/MM/yyyy");
            new PI_Informe("Balance de sumas y saldos", str_Cabecera, dtb_Datos).Show();
        }
        //Fin: AbrirPantalla_PI_InformeOficial_BalancesSumasYSaldos

        #endregion

        #region Informes de compras

        /// <summary>
        /// Pedido de compra: sus líneas y, tras ellas, el resumen de impuestos y el total, con la empresa, el proveedor,
        /// el número y la fecha en la cabecera.
        /// </summary>
        internal void AbrirPantalla_PI_Informe_Pedido_Compra(INTERNO_Informes_Compras_Pedido _mdl_Pedido)
        {
            DataTable dtb_Datos = new DataTable();
            dtb_Datos.Columns.Add("Artículo", typeof(string));
            dtb_Datos.Columns.Add("Descripción", typeof(string));
            dtb_Datos.Columns.Add("Cantidad", typeof(decimal));
            dtb_Datos.Columns.Add("Precio", typeof(decimal));
            dtb_Datos.Columns.Add("Descuento", typeof(decimal));
            dtb_Datos.Columns.Add("Importe", typeof(decimal));
            foreach (INTERNO_Informes_Ventas_PedidoLinea mdl_Linea in _mdl_Pedido.Lineas ?? new List<INTERNO_Informes_Ventas_PedidoLinea>())
            {
                dtb_Datos.Rows.Add(mdl_Linea.articuloCodigo, mdl_Linea.articuloDescripcion, mdl_Linea.cantidad, mdl_Linea.precio, mdl_Linea.descuento, mdl_Linea.importe);
            }
            foreach (INTERNO_Informes_Ventas_PedidoResumen mdl_Resumen in _mdl_Pedido.Resumen ?? new List<INTERNO_Informes_Ventas_PedidoResumen>())
            {
                dtb_Datos.Rows.Add("", mdl_Resumen.impuestoDescripcion + " " + mdl_Resumen.impuestoPorcentaje + " %: base " + mdl_Resumen.baseImponible + ", impuesto " + mdl_Resumen.impuestoValor
                    + ", recargo " + mdl_Resumen.recargoValor, null, null, null, mdl_Resumen.total);
            }
            dtb_Datos.Rows.Add("", "Total", null, null, null, _mdl_Pedido.total);
            string str_Cabecera = _mdl_Pedido.tipoTitulo + " " + _mdl_Pedido.numero + "  " + _mdl_Pedido.fecha + "  (" + _mdl_Pedido.delegacionCodigo + ")" + Environment.NewLine
                + _mdl_Pedido.Empresa.razonSocial + "  " + _mdl_Pedido.Empresa.cif + Environment.NewLine + "Proveedor: (" + _mdl_Pedido.Proveedor.codigo + ") " + _mdl_Pedido.Proveedor.razonSocial + "  " + _mdl_Pedido.Proveedor.cif;
            new PI_Informe(_mdl_Pedido.tipoTitulo + " " + _mdl_Pedido.numero, str_Cabecera, dtb_Datos).Show();
        }
        //Fin: AbrirPantalla_PI_Informe_Pedido_Compra

        #endregion

        #region Auxiliares

        private static object Valor(Dictionary<long, decimal?> _dct_Calculos, long _lng_idLinea)
        {
            decimal? dec_Valor = null;
            if (_dct_Calculos != null && _dct_Calculos.ContainsKey(_lng_idLinea))
            {
                dec_Valor = _dct_Calculos[_lng_idLinea];
            }
            return dec_Valor.HasValue ? (object)dec_Valor.Value : DBNull.Value;
        }

        private static string Empresa(GEN_Empresas _mdl_GEN_Empresas)
        {
            return _mdl_GEN_Empresas != null ? _mdl_GEN_Empresas.codigo + " " + _mdl_GEN_Empresas.razonSocial : "";
        }

        #endregion
    }
}
