/*
 * Entity Framework entity recording a decimal cambio, an operacion string and a required fecha for
 * one idMoneda, reachable through a virtual GEN_Monedas navigation. fechaBorrado is optional.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{
using System;
    
public class GEN_MonedasHistoricos
{

    public long id { get; set; }

    public long idMoneda { get; set; }

    public decimal cambio { get; set; }

    public string operacion { get; set; }

    public System.DateTime fecha { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual GEN_Monedas GEN_Monedas { get; set; }

}

}
