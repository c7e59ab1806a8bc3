/*
 * Entity Framework entity with a descripcion and a virtual GEN_Empresas navigation. idEmpresa and
 * fechaBorrado are both nullable, so a row may carry neither value.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{
using System;
    
public class GEN_Empresas_RegistrosSanitarios
{

    public long id { get; set; }

    public Nullable<long> idEmpresa { get; set; }

    public string descripcion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual GEN_Empresas GEN_Empresas { get; set; }

}

}
