// Stand-in for the host library Selsaro_Aplicacion: the models of the host's accounting panels (extract,
// balance by month and balance by account group) that AlleMex's Datos_Contabilidad fills from the journal.
using System;

namespace Selsaro_Aplicacion.General
{
    /// <summary>
    /// Línea del extracto de una cuenta: un apunte, o la línea "Anterior" con las sumas previas a la fecha desde.
    /// </summary>
    public class INTERNO_Contabilidad_Extracto_Modelo
    {
        public long? idDiarioCabecera { get; set; }
        public long? idDiarioLinea { get; set; }
        public bool Anterior { get; set; }
        public long? Asiento { get; set; }
        public DateTime? Fecha { get; set; }
        public string Concepto { get; set; }
        public decimal? Debe_AUX { get; set; }
        public decimal? Haber_AUX { get; set; }
        public decimal? Saldo { get; set; }
    }

    /// <summary>
    /// Sumas del debe y del haber de una cuenta en un mes (idPredefinidoFichero -1), o en un asiento
    /// especial de apertura, regularización o cierre (Mes y Anyo 0).
    /// </summary>
    public class INTERNO_Contabilidad_Saldo_Modelo
    {
        public long idPredefinidoFichero { get; set; }
        public int Mes { get; set; }
        public int Anyo { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
    }

    /// <summary>
    /// Sumas de un grupo del plan general contable en un mes o en un asiento especial.
    /// </summary>
    public class INTERNO_Contabilidad_Grupos_Modelo : INTERNO_Contabilidad_Saldo_Modelo
    {
        public string Grupo_Codigo { get; set; }
        public string Grupo_Descripcion { get; set; }
    }

    /// <summary>
    /// Grupo del plan general contable al que pertenece una cuenta.
    /// </summary>
    public class INTERNO_Contabilidad_GruposSimple_Modelo
    {
        public string Grupo_Codigo { get; set; }
        public string Grupo_Descripcion { get; set; }
    }
}
