using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_DevolucionesPagos_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos: las de la fila de la bolsa (INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo) y las suyas.
    /// </summary>
    public partial class INTERNO_COM_DevolucionesPagos_Listado_Modelo : INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo
    {
        public bool Bolsa { get; set; }
    }
}
