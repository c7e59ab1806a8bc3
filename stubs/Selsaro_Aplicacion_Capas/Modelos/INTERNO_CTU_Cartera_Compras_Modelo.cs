// Stand-in for the host's Selsaro_Aplicacion.General.INTERNO_CTU_Cartera_Compras_Modelo: one row (invoice, due date, payment, return, remittance) of the purchases portfolio control.
using System;
using System.Collections.Generic;
using BrireRio;

namespace Selsaro_Aplicacion.General
{
    /// <summary>Documento de la cartera de compras de un proveedor (consulta CTU_Cartera_Compras_Consulta) con su ejercicio y saldo.</summary>
    public partial class INTERNO_CTU_Cartera_Compras_Modelo
    {
        public long? Delegacion_Id { get; set; }
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public long Factura_Id { get; set; }
        public string Factura_Numero { get; set; }
        public DateTime Factura_Fecha { get; set; }
        public decimal? Factura_Importe { get; set; }
        public long? Vencimiento_Id { get; set; }
        public long? Vencimiento_Numero { get; set; }
        public DateTime? Vencimiento_Fecha { get; set; }
        public decimal? Vencimiento_Importe { get; set; }
        public long? Pago_Id { get; set; }
        public long? Pago_Numero { get; set; }
        public DateTime? Pago_Fecha { get; set; }
        public decimal? Pago_Importe { get; set; }
        public long? Devolucion_Id { get; set; }
        public long? Devolucion_Numero { get; set; }
        public DateTime? Devolucion_Fecha { get; set; }
        public decimal? Devolucion_Importe { get; set; }
        public long? Remesa_Codigo { get; set; }
        public decimal? Remesa_Importe { get; set; }
        public string Documento_Tipo { get; set; }
        public string Documento_Estado { get; set; }
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        public decimal Saldo { get; set; }
    }
}
