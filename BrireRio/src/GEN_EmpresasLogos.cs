/*
 * Entity Framework entity storing one byte array per row, beside an idEmpresa value and a virtual
 * GEN_Empresas navigation.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{
public class GEN_EmpresasLogos
{

    public long id { get; set; }

    public long idEmpresa { get; set; }

    public byte[] logo { get; set; }



    public virtual GEN_Empresas GEN_Empresas { get; set; }

}

}
