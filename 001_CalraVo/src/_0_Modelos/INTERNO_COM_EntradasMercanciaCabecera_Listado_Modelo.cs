using System;
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_EntradasMercanciaCabecera_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos: las de la fila de la bolsa (INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo) y las suyas.
    /// </summary>
    public partial class INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo : INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo
    {
        public bool Bolsa { get; set; }

        #region Textos de las columnas del listado
        // Las columnas y filtros de ABS_Listado_COM_EntradasMercanciaCabecera leen estos nombres: "(código) descripción"
        // de cada relación, el texto del estado y el ejercicio de la fecha (el filtro del ejercicio compara idEjercicio).
        public string Empresa { get { return Texto_Relacion(Empresa_Codigo, Empresa_Descripcion); } }
        public string Delegacion { get { return Texto_Relacion(Delegacion_Codigo, Delegacion_Descripcion); } }
        public string Moneda { get { return Texto_Relacion(Moneda_Codigo, Moneda_Descripcion); } }
        public string ImpuestoCabecera { get { return Texto_Relacion(ImpuestoCabecera_Codigo, ImpuestoCabecera_Descripcion); } }
        public string Empleado { get { return Texto_Relacion(Empleado_Codigo, Empleado_Nombre); } }
        public string PredefinidoCabeceraEntradaMercancia { get { return Texto_Relacion(PredefinidoCabeceraEntradaMercancia_Codigo, PredefinidoCabeceraEntradaMercancia_Descripcion); } }
        public string ClaveAnalitica { get { return Texto_Relacion(ClaveAnalitica_Codigo, ClaveAnalitica_Descripcion); } }

        public string Estado_Texto
        {
            get
            {
                return estado != null && estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) ? Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO : Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;
            }
        }

        public long idEjercicio { get { return Ejercicios_Empresa != null ? Ejercicios_Empresa.id : -1; } }
        public string Ejercicio { get { return Ejercicios_Empresa != null ? Ejercicios_Empresa.anioControl : ""; } }

        private static string Texto_Relacion(string _str_Codigo, string _str_Descripcion)
        {
            return (_str_Codigo != null && _str_Codigo.Trim().Length > 0 ? "(" + _str_Codigo + ") " : "") + (_str_Descripcion ?? "");
        }
        #endregion
    }
}
