// P_EntradaMercanciaLinea: the handlers its designer wires to the main-document look-ups (fiscal year, branch, header,
// line): each choice narrows the look-up below it, with the same filters the controller sets when it loads the line.
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea
    {
        #region DOCUMENTO PRINCIPAL

        /// <summary>
        /// Year and branch share one handler path, so either choice resets header and line alike.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Filtrar_DocumentoPrincipal_Cabecera();
        }

        private void ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Filtrar_DocumentoPrincipal_Cabecera();
        }

        private void ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // La línea del documento principal se vuelve a elegir dentro de la cabecera elegida.
            Vaciar_DocumentoPrincipal_Linea();
            // -1 means no header is chosen. The line is then left empty, and its filters and
            // enabled state are not touched.
            if (ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Id > -1)
            {
                List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_Linea = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                l_lst_Relacionados_Linea.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Id));
                // Only when the controller has a line loaded is its id added. For a new line, the
                // header alone filters the look-up.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    l_lst_Relacionados_Linea.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id));
                }
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = l_lst_Relacionados_Linea;
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Enabled = true;
            }
        }

        /// <summary>
        /// La cabecera del documento principal se busca entre las del proveedor, en el ejercicio y la delegación elegidos.
        /// </summary>
        private void Filtrar_DocumentoPrincipal_Cabecera()
        {
            // Any change of fiscal year or branch can leave the chosen header outside the new
            // filter, so the header is reset to "none" (-1) first.
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Id = -1;
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Codigo = "";
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Descripcion = "";
            // The line belongs to the header, so it is emptied whenever the header is.
            Vaciar_DocumentoPrincipal_Linea();

            List<INTERNO_Filtro_OpcionPadre_Modelo> l_lst_Relacionados_Cabecera = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            // Without a loaded header model, the supplier filter is left out and headers from
            // every supplier are offered.
            if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
            {
                l_lst_Relacionados_Cabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor));
            }
            // A year or branch of -1 adds no filter, so the search spans all of them.
            if (ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                l_lst_Relacionados_Cabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Id));
            }
            if (ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                l_lst_Relacionados_Cabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Id));
            }
            // The list is rebuilt on every call, so earlier filters never pile up.
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_RELACIONADOS = l_lst_Relacionados_Cabecera;
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Enabled = true;
        }

        private void Vaciar_DocumentoPrincipal_Linea()
        {
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
        }

        #endregion
    }
}
