/*
 * Relays a record-selected notification to subscribers of
 * ABS_Opciones_Evento_RegistroSeleccionado, passing on only part of the incoming event data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selsaro_Formularios;
using Selsaro_Controles;
using Selsaro_General;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;

namespace CalraVo{
    public partial class Opciones {
        PE_Esperando g_frm_PE_Esperando;
        string g_str_Opcion;
        P_Base g_frm_P_Base_Origen;
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        DateTime g_dtt_FechaPorDefecto;
        List<Int64> g_lst_ids;
        private BackgroundWorker g_obj_TareaAsincrona_AgregarBolsa;
        private BackgroundWorker g_obj_TareaAsincrona_BorrarBolsa;

        public event EventHandler<INTERNO_EventArgs_Listado> ABS_Opciones_Evento_RegistroSeleccionado;
        protected void Evento_RegistroSeleccionado(Object sender, INTERNO_EventArgs_Listado e) {
            // A fresh argument object is built instead of forwarding e, so subscribers get the
            // selected record, auxiliary object, parent-option filter list and maintenance field
            // values, while the first, second and fourth constructor arguments arrive as null.
            INTERNO_EventArgs_Listado obj_Parametros = new INTERNO_EventArgs_Listado(null, null, e.REGISTRO_SELECCIONADO, null, e.Objeto_Auxiliar, e.Listado_INTERNO_Filtro_OpcionPadre_Modelo, e.CamposValores_ParaMantenimiento);
            // Copying the delegate first keeps the null check and the call on the same subscriber
            // list, even if the last handler unsubscribes in between.
            EventHandler<INTERNO_EventArgs_Listado> handler = ABS_Opciones_Evento_RegistroSeleccionado;
            if (handler != null) {
                // Subscribers see this instance as the sender, not the original source.
                handler(this, obj_Parametros);
            }
        }
    }
}
