/*
 * Entity Framework entity with four strings and a nullable fechaBorrado. It has no navigation
 * properties, so this class links it to no other entity type.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{
using System;
    
public class GEN_FicherosASCII
{

    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public string proceso { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

}

}
