using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_FacturasCabecera rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos; hereda la entidad COM_FacturasCabecera (sus columnas y relaciones).
    /// </summary>
    public partial class INTERNO_COM_FacturasCabecera_Modelo : COM_FacturasCabecera
    {
        public decimal? Importe_Vencimientos { get; set; }
        public decimal? Importe_Pagos { get; set; }
        public decimal? Importe_Devoluciones { get; set; }
        public COM_FacturasCabecera_Anexos Anexos { get; set; }
        public GEN_EjerciciosActivos_Empresa Ejercicio { get; set; }
        public MAE_CuentasBancariasSEPA_Pagos CuentaBancaria_PorDefecto { get; set; }
        public GEN_EntidadesBancarias EntidadesBancarias { get; set; }
        public List<long> EntradasMercancias { get; set; }
        public List<Selsaro_Aplicacion.General.AUX_Vencimientos_Importes_Modelo> Vencimientos { get; set; }
    }
}
