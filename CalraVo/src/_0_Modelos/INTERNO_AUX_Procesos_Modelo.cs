using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de AUX_Procesos rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_AUX_Procesos_Modelo
    {
        public long Id { get; set; }
        public long? IdEmpresa { get; set; }
        public string Estado { get; set; }
        public long Codigo_Long { get; set; }
        public DateTime Fecha { get; set; }
        // La columna Total_Consulta de las consultas es el total que leen los procesos (Total).
        public decimal Total_Consulta { get { return Total; } set { Total = value; } }
        public long? IdPredefinidoCabecera { get; set; }
        public string Codigo_String { get; set; }
        public long? IdPredefinidoCabecera_Abono { get; set; }
        public int Situacion { get; set; }
        public long? IdRemesaLinea { get; set; }
        public bool TieneLineas { get; set; }
        public bool TieneLineasResumen { get; set; }
        public bool TieneDevoluciones { get; set; }
        public bool TienePagos { get; set; }
        public decimal Total { get; set; }
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> Lineas_EntradasMercancia { get; set; }
    }
}
