// Stand-in for the host's Selsaro_Formularios base forms: P_Base (every screen: session values, work date, title,
// the screen it was opened from, the record it shows, and the hooks a screen overrides to refresh its rows) and
// P_Base_Mantenimientos (the maintenance screens).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Controles;

namespace Selsaro_Formularios
{
    public partial class P_Base : Form
    {
        public enum G_ENUM_TIPOAPERTURAPANTALLA
        {
            AÑADIR_OBJETO
        }

        /// <summary>Valores de P_Base_TipoAperturaPantalla (un entero): PorPrimeraVez, la pantalla se abre para un registro nuevo.</summary>
        public static class G_ENUM_TIPOAPERTURAPANTALLAS
        {
            public const int PorPrimeraVez = 0;
        }

        /// <summary>Valores de la sesión con que se abrió la pantalla.</summary>
        public INTERNO_ValoresGenerales_Modelo P_Base_ValoresGenerales { get; set; }
        public DateTime P_Base_FechaTrabajo { get; set; } = DateTime.Today;
        /// <summary>0 alta, 1 modificación/consulta de P_Base_id; lo pone quien abre la pantalla una vez creada (mientras se
        /// construye no tiene ninguno: -1).</summary>
        public int P_Base_TipoAperturaPantalla { get; set; } = -1;
        public long P_Base_id { get; set; } = -1;
        public P_Base P_Base_PantallaOrigen { get; set; }
        public string P_Base_PantallaPadre_IdentificadorTAG { get; set; }
        /// <summary>Control F3 desde el que se abrió la pantalla (para devolverle el registro grabado).</summary>
        public Selsaro_F3 P_Base_F3Origen { get; set; }
        public bool P_Base_SeModificoDatosPantalla { get; set; }
        public string P_Base_TituloPantalla_CaminoHormigas { get; set; }
        public List<INTERNO_Listado_CamposClave_Modelo> P_Base_Objetos_Filtrados { get; set; }
        public List<INTERNO_Listado_CamposClave_Modelo> P_Base_Objetos_Filtrados_AUX1 { get; set; }
        /// <summary>Filas del listado de la pantalla (clave y datos auxiliares), en su orden.</summary>
        public List<INTERNO_Listado_CamposClave_Modelo> P_Base_Objetos_Listado { get; set; }
        /// <summary>Valores que la pantalla de origen da para los dos primeros campos de un registro nuevo.</summary>
        public string P_Base_Campo_1 { get; set; }
        public string P_Base_Campo_2 { get; set; }

        /// <summary>Título de la pantalla (el texto de la ventana).</summary>
        public string P_Base_TituloPantalla
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>La pantalla de origen aplica a su listado los campos que cambió otra pantalla.</summary>
        public virtual void P_Base_ActualizarRegistros_Campo(List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
        }

        /// <summary>La pantalla de origen recibe el id del registro que otra pantalla grabó o borró (la que tiene listado lo refresca).</summary>
        public virtual void P_Base_ActualizarRegistro(long _lng_Id, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
        }

        /// <summary>La pantalla de origen recibe los ids de los registros que otra pantalla (un proceso) cambió: uno a uno.</summary>
        public virtual void P_Base_ActualizarRegistro(List<long> _lst_Ids, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            if (_lst_Ids == null) return;
            foreach (long lng_Id in _lst_Ids) P_Base_ActualizarRegistro(lng_Id, _enum_TipoAccion);
        }

        /// <summary>La pantalla de origen recibe el registro que otra pantalla grabó o borró.</summary>
        public virtual void P_Base_ActualizarRegistro_ConObjeto(object _lis_object, Enumerados.G_ENUM_TIPOACCION _enu_TipoAccion)
        {
        }

        /// <summary>Función que otra pantalla pide ejecutar a esta (según el tipo).</summary>
        public virtual void P_Base_EjecutarFuncion(int _int_Tipo)
        {
        }

        public virtual void Inicializar_Botones()
        {
        }

        public virtual void Inicializar_Datos()
        {
        }

        /// <summary>Cierra la pantalla.</summary>
        public void Salir_P_Base()
        {
            Close();
        }
    }

    public partial class P_Base_Mantenimientos : P_Base
    {
        /// <summary>Texto con la empresa y la fecha de trabajo que la pantalla muestra en su cabecera.</summary>
        public string P_Base_Mantenimientos_InformacionEmpresaSeleccionada { get; set; }
    }
}
