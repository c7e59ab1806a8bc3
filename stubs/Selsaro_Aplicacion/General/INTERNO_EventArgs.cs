// Stand-in for the host's Selsaro_Aplicacion.General event arguments: INTERNO_EventArgs_Listado (a record chosen in a
// listing, with the listing's filters and the values to carry to a maintenance screen) and INTERNO_EventArgs.
using System;
using System.Collections.Generic;

namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_EventArgs_Listado : EventArgs
    {
        public string OPCION { get; set; }
        public object LISTADO { get; set; }
        public object REGISTRO_SELECCIONADO { get; set; }
        public object REGISTROS_SELECCIONADOS { get; set; }
        public object Objeto_Auxiliar { get; set; }
        public List<INTERNO_Filtro_OpcionPadre_Modelo> Listado_INTERNO_Filtro_OpcionPadre_Modelo { get; set; }
        public object CamposValores_ParaMantenimiento { get; set; }

        public INTERNO_EventArgs_Listado(string _str_Opcion, object _obj_Listado, object _obj_RegistroSeleccionado, object _obj_RegistrosSeleccionados, object _obj_Auxiliar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, object _obj_CamposValores_ParaMantenimiento)
        {
            OPCION = _str_Opcion;
            LISTADO = _obj_Listado;
            REGISTRO_SELECCIONADO = _obj_RegistroSeleccionado;
            REGISTROS_SELECCIONADOS = _obj_RegistrosSeleccionados;
            Objeto_Auxiliar = _obj_Auxiliar;
            Listado_INTERNO_Filtro_OpcionPadre_Modelo = _lst_INTERNO_Filtro_OpcionPadre_Modelo;
            CamposValores_ParaMantenimiento = _obj_CamposValores_ParaMantenimiento;
        }
    }

    public partial class INTERNO_EventArgs : EventArgs
    {
        public int NumeroObjeto { get; set; }
        public INTERNO_EventArgs(int _int_NumeroObjeto)
        {
            NumeroObjeto = _int_NumeroObjeto;
        }
    }
}
