// Stand-in for the host library Selsaro_Aplicacion: the model with which the modules describe a document to
// close, open, post or unpost in accounting (the document, its auxiliary document, the template files and
// headers it posts with, and the names of its state and posted columns).
using System;
using System.Collections.Generic;

namespace Selsaro_Aplicacion.General
{
    public class INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo
    {
        public long idDocumento { get; set; }
        public DateTime Fecha { get; set; }
        public long idDocumento_Auxiliar { get; set; }
        public long idDocumento_Relacionado { get; set; }
        public long idPredefinidosFicheros { get; set; }
        public List<long> Listado_idPredefinidosFicheros { get; set; }
        public long? idPredefinidoCabecera_1 { get; set; }
        public long? idPredefinidoCabecera_2 { get; set; }
        public long? idPredefinidoCabecera_3 { get; set; }
        public long? idPredefinidoCabecera_4 { get; set; }
        public long? idPredefinidoCabecera_5 { get; set; }
        public string nombreCampoEstado { get; set; }
        public string nombreCampoVolcado { get; set; }
    }
}
