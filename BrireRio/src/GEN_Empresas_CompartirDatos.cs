/*
 * Entity Framework entity holding two long company ids and a tabla string. It has two virtual
 * navigation properties of the same GEN_Empresas type, told apart only by a numeric suffix.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{
public class GEN_Empresas_CompartirDatos
{

    public long id { get; set; }

    public long idEmpresa1 { get; set; }

    public long idEmpresa2 { get; set; }

    public string tabla { get; set; }



    public virtual GEN_Empresas GEN_Empresas { get; set; }

    public virtual GEN_Empresas GEN_Empresas1 { get; set; }

}

}
