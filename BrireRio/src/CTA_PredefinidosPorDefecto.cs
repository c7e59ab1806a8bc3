/*
 * Links one header to one file through two required ids and the matching references. It has no
 * date or other columns.
 */
namespace BrireRio
{
public class CTA_PredefinidosPorDefecto
{

    public long id { get; set; }

    public long idPredefinidoFichero { get; set; }

    public long idPredefinidoCabecera { get; set; }



    public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

}

}
