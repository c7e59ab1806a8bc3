using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_FacturasCabecera_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos: las de la fila de la bolsa (INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo) y las suyas.
    /// </summary>
    public partial class INTERNO_COM_FacturasCabecera_Listado_Modelo : INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo
    {
        public bool Bolsa { get; set; }
        public string Proveedor_CIF { get; set; }
        /// <summary>Ejercicio de la fecha: el filtro del ejercicio del listado compara idEjercicio.</summary>
        public long idEjercicio { get { return Ejercicios_Empresa != null ? Ejercicios_Empresa.id : -1; } }
        public decimal? Importe_Vencimientos { get; set; }
        public decimal? Importe_Pagos { get; set; }
        public decimal? Importe_Devoluciones { get; set; }
        /// <summary>Lo que queda por pagar: vencimientos menos pagos más devoluciones.</summary>
        public decimal Importe_Pendiente { get { return (Importe_Vencimientos ?? 0) - (Importe_Pagos ?? 0) + (Importe_Devoluciones ?? 0); } }
    }
}
