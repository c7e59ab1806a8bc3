/*
 * Holds transport details for a header: agency, delivery time, origin and destination addresses,
 * size, support, quantities, prices and tariff lines. It also holds surcharge, cash-on-delivery,
 * insurance and outlay amounts. Every amount is stored as given, and none is derived from another
 * in this class. Several ids come in client and agency pairs, each backed by a reference of the
 * same type with a numeric suffix.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_AlbaranesCabecera_Anexos_1
    {
        public long id { get; set; }
        public long idAlbaranCabecera { get; set; }
        public long idAgencia { get; set; }
        public string entradaSalida { get; set; }
        public System.DateTime fechaHoraEntrega { get; set; }
        /// <summary>
        /// idPais_Origen and idPais_Destino are required longs that start at 0. The two country
        /// references are GEN_Paises and GEN_Paises1, and which reference belongs to which id is
        /// not stated in this class.
        /// </summary>
        public long idPais_Origen { get; set; }
        public string codigoPostal_Origen { get; set; }
        public string remitente_Origen { get; set; }
        public string provincia_Origen { get; set; }
        public string municipio_Origen { get; set; }
        public string poblacion_Origen { get; set; }
        public string direccion_Origen { get; set; }
        public long idPais_Destino { get; set; }
        public string codigoPostal_Destino { get; set; }
        public string destinatario_Destino { get; set; }
        public string provincia_Destino { get; set; }
        public string municipio_Destino { get; set; }
        public string poblacion_Destino { get; set; }
        public string direccion_Destino { get; set; }
        public long idAlbaranPerfilCabecera { get; set; }
        public string tipoPortes { get; set; }
        public bool conCargoCliente_tipoPortes { get; set; }
        /// <summary>
        /// largo, ancho, alto and volumen are stored separately. volumen is not computed from the
        /// other three here, so it can disagree with them.
        /// </summary>
        public Nullable<decimal> largo { get; set; }
        public Nullable<decimal> ancho { get; set; }
        public Nullable<decimal> alto { get; set; }
        public Nullable<decimal> volumen { get; set; }
        /// <summary>
        /// idTipoTransporte_Cliente is required, but idTipoTransporte_Agencia further down is
        /// nullable. Each has its own MAE_TiposTransportes reference.
        /// </summary>
        public long idTipoTransporte_Cliente { get; set; }
        public long idSoporte { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> precio { get; set; }
        /// <summary>
        /// totalPorte and totalPorteAgencia are independent values. This class does not relate
        /// either one to cantidad, precio or the increment fields.
        /// </summary>
        public Nullable<decimal> totalPorte { get; set; }
        public Nullable<long> idTarifaLinea_Cliente { get; set; }
        public Nullable<long> idTipoTransporte_Agencia { get; set; }
        public Nullable<long> idTarifaLinea_Agencia { get; set; }
        public Nullable<decimal> incremento_Porcentaje { get; set; }
        public Nullable<decimal> incremento_Importe { get; set; }
        /// <summary>
        /// The reembolso, seguro and desembolso groups each keep quantity, commission, amount and
        /// charge-to-client fields as separate values, and no amount is derived from the others.
        /// </summary>
        public Nullable<decimal> reembolso_Cantidad { get; set; }
        public Nullable<decimal> reembolso_Comision { get; set; }
        public Nullable<decimal> reembolso_Importe { get; set; }
        public Nullable<bool> reembolso_conCargoCliente { get; set; }
        public Nullable<decimal> seguro_Cantidad { get; set; }
        public Nullable<decimal> seguro_Comision { get; set; }
        public Nullable<decimal> seguro_Importe { get; set; }
        public Nullable<decimal> desembolso_Importe { get; set; }
        public Nullable<bool> desembolso_conCargoCliente { get; set; }
        /// <summary>
        /// bruto is a required decimal that starts at 0, unlike most other amounts here, which are
        /// nullable.
        /// </summary>
        public decimal bruto { get; set; }
        public string condiciones { get; set; }
        public Nullable<decimal> totalPorteAgencia { get; set; }
        public Nullable<long> idTipoSoporte { get; set; }
        public Nullable<long> bultos { get; set; }
        public Nullable<decimal> cantidad_Agencia { get; set; }
    
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual GEN_Paises GEN_Paises1 { get; set; }
        public virtual HRM_Agencias HRM_Agencias { get; set; }
        public virtual HRM_AlbaranPerfil_Cabecera HRM_AlbaranPerfil_Cabecera { get; set; }
        public virtual HRM_TarifasLineas HRM_TarifasLineas { get; set; }
        public virtual HRM_TarifasLineas HRM_TarifasLineas1 { get; set; }
        public virtual MAE_TiposTransportes MAE_TiposTransportes { get; set; }
        public virtual MAE_TiposTransportes MAE_TiposTransportes1 { get; set; }
        public virtual SGA_Soportes SGA_Soportes { get; set; }
        public virtual SGA_SoportesCabecera SGA_SoportesCabecera { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
