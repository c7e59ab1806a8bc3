// Stand-in for the host's Selsaro_Controles.Selsaro_F3_Auxiliar: Búsqueda auxiliar de un registro relacionado.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    public partial class Selsaro_F3_Auxiliar : Selsaro_F3_Base
    {
        public enum Selsaro_F3_Auxiliar_TipoRelacion { Ninguna, NINGUNA, General }

        public long Selsaro_F3_Auxiliar_Id { get { return F3_Id; } set { F3_Id = value; } }
        public string Selsaro_F3_Auxiliar_Codigo { get { return F3_Codigo; } set { F3_Codigo = value; } }
        public string Selsaro_F3_Auxiliar_Descripcion { get { return F3_Descripcion; } set { F3_Descripcion = value; } }
        public string Selsaro_F3_Auxiliar_Titulo { get { return F3_Titulo; } set { F3_Titulo = value; } }
        public DateTime? Selsaro_F3_Auxiliar_FechaBorrado { get { return F3_FechaBorrado; } set { F3_FechaBorrado = value; } }
        public long? Selsaro_F3_Auxiliar_IdEjercicio_Baja { get { return F3_IdEjercicio_Baja; } set { F3_IdEjercicio_Baja = value; } }
        public object Selsaro_F3_Auxiliar_DatosAuxiliares_1 { get { return F3_DatosAuxiliares_1; } set { F3_DatosAuxiliares_1 = value; } }
        public object Selsaro_F3_Auxiliar_DatosAuxiliares_2 { get { return F3_DatosAuxiliares_2; } set { F3_DatosAuxiliares_2 = value; } }
        public object Selsaro_F3_Auxiliar_DatosAuxiliares_3 { get { return F3_DatosAuxiliares_3; } set { F3_DatosAuxiliares_3 = value; } }
        public string Selsaro_F3_Auxiliar_PRINCIPAL_Opcion_BuscarDatos { get { return F3_Opcion; } set { F3_Opcion = value; } }
        public bool Selsaro_F3_Auxiliar_PRINCIPAL_Obligatorio { get { return F3_Obligatorio; } set { F3_Obligatorio = value; } }
        public bool Selsaro_F3_Auxiliar_PRINCIPAL_AutoCompletado_Mayor { get { return F3_AutoCompletado_Mayor; } set { F3_AutoCompletado_Mayor = value; } }
        public bool Selsaro_F3_Auxiliar_Bloqueable { get { return F3_Bloqueable; } set { F3_Bloqueable = value; } }
        public Form Selsaro_F3_Auxiliar_PantallaContenedora { get { return F3_PantallaContenedora; } set { F3_PantallaContenedora = value; } }
        public string Selsaro_F3_Auxiliar_RELACIONADOS_Padre_OPCION { get { return F3_Padre_OPCION; } set { F3_Padre_OPCION = value; } }
        public long Selsaro_F3_Auxiliar_RELACIONADOS_Padre_ID { get { return F3_Padre_ID; } set { F3_Padre_ID = value; } }
        public object Selsaro_F3_Auxiliar_Objeto_ParaEnviarAMantenimiento { get { return F3_Objeto_ParaEnviarAMantenimiento; } set { F3_Objeto_ParaEnviarAMantenimiento = value; } }
        public Enumerados.G_ENUM_F3_CODIGO Selsaro_F3_Auxiliar_Ancho_Codigo { get { return F3_Ancho_Codigo; } set { F3_Ancho_Codigo = value; } }
        public Enumerados.G_ENUM_F3_TITULO Selsaro_F3_Auxiliar_Ancho_Titulo { get { return F3_Ancho_Titulo; } set { F3_Ancho_Titulo = value; } }
        public Dictionary<string, object> Selsaro_F3_Auxiliar_FiltrosAvanzados { get { return F3_FiltrosAvanzados; } set { F3_FiltrosAvanzados = value; } }
        public List<INTERNO_Filtro_OpcionPadre_Modelo> Selsaro_F3_Auxiliar_RELACIONADOS { get { return F3_Relacionados; } set { F3_Relacionados = value; } }
        public bool Selsaro_F3_Auxiliar_PRINCIPAL_BUSCARTITULO { get; set; }
        public bool Selsaro_F3_Auxiliar_PRINCIPAL_PermitirAdd { get { return F3_PermitirAdd; } set { F3_PermitirAdd = value; } }
        public bool Selsaro_F3_Auxiliar_Bloquear_F3_Descripcion { get { return F3_Bloquear_Descripcion; } set { F3_Bloquear_Descripcion = value; } }
        public TextBox Selsaro_F3_Auxiliar_PRINCIPAL_TextBox_Codigo { get { return F3_TextBox_Codigo; } }
        public TextBox Selsaro_F3_Auxiliar_PRINCIPAL_TextBox_Descripcion { get { return F3_TextBox_Descripcion; } }
        public Selsaro_F3_Auxiliar_TipoRelacion Selsaro_F3_Auxiliar_RELACIONAL_TipoRelacion { get; set; }
        public List<Selsaro_F3_Auxiliar> Selsaro_F3_Auxiliar_RELACIONADOS_Objetos_Hijos { get; set; }
        public event EventHandler Selsaro_F3_Auxiliar_Evento_TerminoBusqueda { add { F3_Evento_TerminoBusqueda += value; } remove { F3_Evento_TerminoBusqueda -= value; } }
        public event EventHandler Selsaro_F3_Auxiliar_Evento_TextChanged { add { F3_TextBox_Codigo.TextChanged += value; } remove { F3_TextBox_Codigo.TextChanged -= value; } }
        public void Selsaro_F3_Auxiliar_Foco() { F3_Foco(); }
        public void Selsaro_F3_Auxiliar_ActualizarRegistro(long _lng_id, Enumerados.G_ENUM_TIPOACCION _enm_TipoAccion) { F3_ActualizarRegistro(_lng_id, _enm_TipoAccion); }
        protected override IEnumerable<Selsaro_F3_Base> F3_Hijos() { return Selsaro_F3_Auxiliar_RELACIONADOS_Objetos_Hijos; }
    }
}
