// Stand-in for the host library Selsaro_Aplicacion: the models of the official accounting books
// (Selsaro_Aplicacion.Modelos_Informes) that AlleMex fills from its journal queries (libro diario,
// libro mayor, balance de sumas y saldos).
using System;

namespace Selsaro_Aplicacion.Modelos_Informes
{
    /// <summary>
    /// Línea del libro diario: un apunte con su asiento y su cuenta.
    /// </summary>
    public class INTERNO_InformeOficial_LibroDiario_Modelo
    {
        public string concepto { get; set; }
        public decimal importeDebe { get; set; }
        public decimal importeHaber { get; set; }
        public int linea { get; set; }
        public int orden { get; set; }
        public long numeroAsiento { get; set; }
        public DateTime fecha { get; set; }
        public string cuentaCodigo { get; set; }
        public string cuentaDescripcion { get; set; }
    }

    /// <summary>
    /// Línea del libro mayor: un apunte de una cuenta.
    /// </summary>
    public class INTERNO_InformeOficial_LibroMayor_Modelo
    {
        public string concepto { get; set; }
        public decimal importeDebe { get; set; }
        public decimal importeHaber { get; set; }
        public int linea { get; set; }
        public long numeroAsiento { get; set; }
        public DateTime fecha { get; set; }
        public string cuentaCodigo { get; set; }
        public string cuentaDescripcion { get; set; }
    }

    /// <summary>
    /// Saldo anterior de una cuenta en el libro mayor: sumas del debe y del haber antes de la fecha desde.
    /// </summary>
    public class INTERNO_InformeOficial_LibroMayor_Anterior_Modelo
    {
        public string cuentaCodigo { get; set; }
        public decimal importeDebe { get; set; }
        public decimal importeHaber { get; set; }
    }

    /// <summary>
    /// Línea del balance de sumas y saldos: sumas de apertura y del periodo de una cuenta.
    /// </summary>
    public class INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo
    {
        public string cuentaCodigo { get; set; }
        public string cuentaDescripcion { get; set; }
        public decimal apertura_D { get; set; }
        public decimal apertura_H { get; set; }
        public decimal periodo_D { get; set; }
        public decimal periodo_H { get; set; }

        /// <summary>
        /// Saldo de la cuenta: total debe (apertura + periodo) menos total haber.
        /// </summary>
        public decimal saldo
        {
            get { return (apertura_D + periodo_D) - (apertura_H + periodo_H); }
        }
    }
}
