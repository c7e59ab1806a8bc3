/*
 * Entity Framework entity with codigo, descripcion, bicSwift and a required idPais. It points to
 * one GEN_Paises through a virtual navigation, and three MAE_ entity types refer back to it
 * through collection navigations.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{

using System;
    using System.Collections.Generic;
    
public class GEN_EntidadesBancarias
{

    /// <summary>
    /// Each collection starts as an empty HashSet, so code can add to a new instance without a null
    /// check. The setters are public, so other code can still replace the sets.
    /// </summary>
    public GEN_EntidadesBancarias()
    {

        this.MAE_Tesorerias = new HashSet<MAE_Tesorerias>();

        this.MAE_CuentasBancariasSEPA_Cobros = new HashSet<MAE_CuentasBancariasSEPA_Cobros>();

        this.MAE_CuentasBancariasSEPA_Pagos = new HashSet<MAE_CuentasBancariasSEPA_Pagos>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public long idPais { get; set; }

    public string bicSwift { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual GEN_Paises GEN_Paises { get; set; }

    public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias { get; set; }

    public virtual ICollection<MAE_CuentasBancariasSEPA_Cobros> MAE_CuentasBancariasSEPA_Cobros { get; set; }

    public virtual ICollection<MAE_CuentasBancariasSEPA_Pagos> MAE_CuentasBancariasSEPA_Pagos { get; set; }

}

}
