/*
 * A user control that shows one delegation's label and a from/to date pair, filled from a
 * capture-document record. The constructor with arguments stores the delegation and builds its
 * label. ActualizarDatos keeps the record and copies its dates into the two date pickers, while
 * BorrarDatos drops the record and empties both pickers. Properties in the partial class read back
 * the record id (-1 while none is held), the delegation id and the date texts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    public partial class CTU_P_RemesaCabecera_TipoCaptura_Documentos : UserControl
    {
        int g_int_NumeroObjeto;

        GEN_Delegaciones g_mdl_GEN_Delegaciones = null;
        COM_RemesasCabecera_TipoCapturaDocumento g_mdl_COM_RemesasCabecera_TipoCapturaDocumento = null;
        public List<String> lst_Nombre_Objetos_Pantalla = new List<string>();

        public CTU_P_RemesaCabecera_TipoCaptura_Documentos()
        {
            InitializeComponent();
        }

        public CTU_P_RemesaCabecera_TipoCaptura_Documentos(P_Base _frm_Pantalla_DeDondeHereda, int _int_NumerObjeto, GEN_Delegaciones _mdl_GEN_Delegaciones)
        {
            InitializeComponent();
            Repintar.Empezar(this);
            g_int_NumeroObjeto = _int_NumerObjeto;

            g_mdl_GEN_Delegaciones = _mdl_GEN_Delegaciones;
            if (g_mdl_GEN_Delegaciones != null)
            {
                // For example, code 7 and description Norte give the label text "(7) Norte".
                ex_lbl_Delegacion.Text = "(" + g_mdl_GEN_Delegaciones.codigo + ") " + g_mdl_GEN_Delegaciones.descripcion;
            }
        }

        /// <summary>
        /// A null record, or a missing start or end date, leaves the matching picker's current text
        /// in place.
        /// </summary>
        public void ActualizarDatos(COM_RemesasCabecera_TipoCapturaDocumento _mdl_COM_RemesasCabecera_TipoCapturaDocumento)
        {
            g_mdl_COM_RemesasCabecera_TipoCapturaDocumento = _mdl_COM_RemesasCabecera_TipoCapturaDocumento;

            if (g_mdl_COM_RemesasCabecera_TipoCapturaDocumento != null)
            {
                if (g_mdl_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio.HasValue)
                {
                    ex_usc_FechaDesde.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio.Value.ToString("dd/MM/yyyy");
                }

                if (g_mdl_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal.HasValue)
                {
                    ex_usc_FechaHasta.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal.Value.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// After this call, the id property returns -1 until ActualizarDatos receives a non-null
        /// record.
        /// </summary>
        public void BorrarDatos()
        {
            g_mdl_COM_RemesasCabecera_TipoCapturaDocumento = null;

            ex_usc_FechaDesde.Selsaro_FechaSeleccion_Fecha = "";
            ex_usc_FechaHasta.Selsaro_FechaSeleccion_Fecha = "";
        }




    }

}
