// Stand-in for the host library Selsaro_Aplicacion: the members of the host's general models that only the
// accounting module (AlleMex) uses.
namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_CodigoDescripcion_Modelo
    {
        /// <summary>
        /// Texto auxiliar (p. ej. la marca con que se muestra un tipo de punteo).
        /// </summary>
        public string Auxiliar_2 { get; set; }
    }

    public partial class INTERNO_ComboBox_Modelo
    {
        public object ObjetoAuxiliar_2 { get; set; }

        public INTERNO_ComboBox_Modelo(object _obj_Identificador, string _str_Descripcion, object _obj_Auxiliar_1, object _obj_Auxiliar_2) : this(_obj_Identificador, _str_Descripcion, _obj_Auxiliar_1)
        {
            ObjetoAuxiliar_2 = _obj_Auxiliar_2;
        }
    }

    /// <summary>
    /// Un vencimiento calculado por una forma de pago (Funciones.Calcular_Fechas_SegunFormarPago).
    /// </summary>
    public class INTERNO_FechasSegunFormasPago_Modelo
    {
        public System.DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
    }
}
