/*
 * Entity Framework entity for a record under one province, linked through a required idProvincia
 * and a GEN_Provincias navigation. It carries two code strings and a descripcion. Nine virtual
 * collection navigations point back at it from population, address, CRM, CTP, CTG and invoice or
 * delivery-note annex entities. One of those related types appears twice.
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
    
public class GEN_Municipios
{

    /// <summary>
    /// The nine collections start as empty HashSets, so a new instance can take additions without
    /// null checks; the public setters can still replace them.
    /// </summary>
    public GEN_Municipios()
    {

        this.GEN_Poblaciones = new HashSet<GEN_Poblaciones>();

        this.CRM_ClientesPotenciales = new HashSet<CRM_ClientesPotenciales>();

        this.CTP_Licitadores = new HashSet<CTP_Licitadores>();

        this.CTG_OrdenComisionServiciosItinerarios = new HashSet<CTG_OrdenComisionServiciosItinerarios>();

        // CTG_OrdenComisionServiciosItinerarios is referenced through two separate collections,
        // the second with a numeric suffix. The related type therefore has two distinct references
        // to this entity, and each collection follows only one of them.
        this.CTG_OrdenComisionServiciosItinerarios1 = new HashSet<CTG_OrdenComisionServiciosItinerarios>();

        this.COM_FacturasCabecera_Anexos = new HashSet<COM_FacturasCabecera_Anexos>();

        this.VTA_AlbaranesCabecera_Anexos = new HashSet<VTA_AlbaranesCabecera_Anexos>();

        this.VTA_FacturasCabecera_Anexos = new HashSet<VTA_FacturasCabecera_Anexos>();

        this.GEN_Direcciones = new HashSet<GEN_Direcciones>();

    }


    public long id { get; set; }

    public long idProvincia { get; set; }

    /// <summary>
    /// codigoINE and codigoAEAT are kept as separate strings, and this class checks neither their
    /// format nor their length.
    /// </summary>
    public string codigoINE { get; set; }

    public string codigoAEAT { get; set; }

    public string descripcion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual GEN_Provincias GEN_Provincias { get; set; }

    public virtual ICollection<GEN_Poblaciones> GEN_Poblaciones { get; set; }

    public virtual ICollection<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }

    public virtual ICollection<CTP_Licitadores> CTP_Licitadores { get; set; }

    public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios { get; set; }

    public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios1 { get; set; }

    public virtual ICollection<COM_FacturasCabecera_Anexos> COM_FacturasCabecera_Anexos { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera_Anexos> VTA_AlbaranesCabecera_Anexos { get; set; }

    public virtual ICollection<VTA_FacturasCabecera_Anexos> VTA_FacturasCabecera_Anexos { get; set; }

    public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }

}

}
