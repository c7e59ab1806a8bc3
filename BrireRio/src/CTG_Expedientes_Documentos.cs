/*
 * Holds one named document under a required idExpediente, storing its content as a byte array
 * together with a back reference to the case.
 */
using System;

namespace BrireRio
{
public class CTG_Expedientes_Documentos
{

    public long id { get; set; }

    public long idExpediente { get; set; }

    public string nombre { get; set; }

    public Byte[] documento { get; set; }



    public virtual CTG_Expedientes CTG_Expedientes { get; set; }

}

}
