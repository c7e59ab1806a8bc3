// Stand-in for the host library Selsaro_Aplicacion: INTERNO_CampoValor_Modelo, a field name and its value, the
// extra arguments a listing hands to the option's MOSTRAR_EN_MANTENIMIENTO.
namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_CampoValor_Modelo
    {
        public INTERNO_CampoValor_Modelo() { }
        public INTERNO_CampoValor_Modelo(string _str_Campo, object _obj_Valor) { campo = _str_Campo; valor = _obj_Valor; }
        public string campo { get; set; }
        public object valor { get; set; }
    }
}
