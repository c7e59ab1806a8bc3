using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Entity;
using ClosedXML;
using CalraVo._1_Datos;
using System.Windows.Forms;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
    }
}
