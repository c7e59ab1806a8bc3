/*
 * Holds one line under a CTA_Modelo347Cabecera header. It carries the declared NIF and related
 * codes, an operation key and a yearly amount. It adds optional importeCobroMetalico,
 * importeTransmisiones and importeCriterioCaja amounts, four optional quarterly amounts and four
 * quarterly transmission amounts, with references to the header, an MAE_Clientes record and an
 * MAE_Proveedores record.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTA_Modelo347Lineas
    {
        public long id { get; set; }
        public long idModelo347Cabecera { get; set; }
        /// <summary>
        /// idCliente and idProveedor are both nullable, and nothing here requires exactly one of
        /// them, so a line can hold both or neither.
        /// </summary>
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public string codigo { get; set; }
        public string nifDeclarado { get; set; }
        public string nifRepresentanteLegal { get; set; }
        public string tipoHoja { get; set; }
        public string codigoProvincia { get; set; }
        public string codigoPais { get; set; }
        public string claveOperacion { get; set; }
        public decimal importeOperaciones { get; set; }
        public string operacionSeguro { get; set; }
        public string arrendamientoLocal { get; set; }
        public Nullable<decimal> importeCobroMetalico { get; set; }
        public Nullable<decimal> importeTransmisiones { get; set; }
        public string ejercicioCobro { get; set; }
        /// <summary>
        /// Nullable decimals: adding the four quarters with + gives null if any one is null, so 100
        /// + null + 50 + 0 yields null, while summing with GetValueOrDefault() gives 150.
        /// </summary>
        public Nullable<decimal> importeTrimestre1 { get; set; }
        public Nullable<decimal> importeTrimestre2 { get; set; }
        public Nullable<decimal> importeTrimestre3 { get; set; }
        public Nullable<decimal> importeTrimestre4 { get; set; }
        /// <summary>
        /// Four quarterly amounts kept apart from importeTransmisiones above; nothing here keeps
        /// their sum equal to it.
        /// </summary>
        public Nullable<decimal> importeTransmisiones1 { get; set; }
        public Nullable<decimal> importeTransmisiones2 { get; set; }
        public Nullable<decimal> importeTransmisiones3 { get; set; }
        public Nullable<decimal> importeTransmisiones4 { get; set; }
        public string nifOperadorComunitario { get; set; }
        public string operacionCriterioCaja { get; set; }
        public string inversionSujetoPasivo { get; set; }
        public string depositoNoAduanero { get; set; }
        public Nullable<decimal> importeCriterioCaja { get; set; }
    
        public virtual CTA_Modelo347Cabecera CTA_Modelo347Cabecera { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
    }
}
