// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using AlleMex._0_Modelos;
using AlleMex.General;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableLinea : P_Base_Mantenimientos
    {
        #region FUNCIONES DESGLOSE

        //################################################################################################
        private void Add_Desglose()
        {
            //Comprobamos que se ha seleccionado un tipo de campo especial para añadir un desglose
            if (ex_cbo_P_InformeContableLinea_Especial.SelectedItem != null && (((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo) || ((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo)))
            {
                //Comprobamos que el Usuario tenga los permisos suficientes
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE, g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    //Comprobaciones ----------------------------------
                    if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                    {
                        //Obtengo el listado sin filtros. 
                        List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> l_lst_DESGLOSES = g_obj_Controladora.Filtrar_DESGLOSE();

                        //Ordenamos por línea.
                        if(l_lst_DESGLOSES != null && l_lst_DESGLOSES.Count > 0)
                        {
                            // Sorting by line before building the ID list makes the next/previous
                            // navigation in the breakdown screen follow report line order. The
                            // list is rebuilt on every open, so it reflects the current breakdowns
                            // rather than an earlier snapshot.
                            l_lst_DESGLOSES = l_lst_DESGLOSES.OrderBy(m => m.linea).ToList();
                            //Información para pasar a siguiente pantalla y poder navegar entre los desgloses sin tener que volver a la principal
                            base.P_Base_Objetos_Filtrados = l_lst_DESGLOSES.Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id}).ToList();
                        }
                        else
                        {
                            //Información para pasar a siguiente pantalla y poder navegar entre los desgloses sin tener que volver a la principal
                            base.P_Base_Objetos_Filtrados = null;
                        }

                        //Buscamos las caledrísticas de la vista "cta_InformesContablesLineaDesglose_Listado"
                        INTERNO_OpcionesDetalle_Modelo l_mdl_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
                        //Cargamos la pantalla Desglose (Vacía de datos)
                        P_InformeContableDesglose l_frm_InformeContableDesglose = new P_InformeContableDesglose(base.P_Base_ValoresGenerales, base.P_Base_FechaTrabajo, l_mdl_OpcionesDetalle, g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.id, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.linea, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.descripcion, base.P_Base_PantallaOrigen);
                        //Fijamos el tipo de apertura de la pantalla
                        l_frm_InformeContableDesglose.P_Base_TipoAperturaPantalla = 0;
                        //Tag de la opción que se abrirá al pulsar el botón de Actualizar
                        l_frm_InformeContableDesglose.P_Base_PantallaPadre_IdentificadorTAG = base.Tag.ToString();
                        //Formulario ORIGEN desde el que se ha realizado la búsqueda
                        l_frm_InformeContableDesglose.P_Base_PantallaOrigen = this;
                        //Pongo título al formulario tipo CAMINO HORMIGAS
                        l_frm_InformeContableDesglose.P_Base_TituloPantalla_CaminoHormigas = l_mdl_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                        //Carga de la pantalla destino
                        Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(l_frm_InformeContableDesglose, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
                    }
                }
            }
            else
            {
                // Reached when no special type is selected, or the selected one is neither title
                // nor line break. Only those two types may have breakdowns, so the message names
                // "Desglose" as the item that cannot be added.
                Mensajes.MostrarMensaje(Mensajes.G_STR_INFORMESCONTABLES_VALIDACION_DEBESELECCIONAR_TIPOCAMBOPESPECIAL_CORRECTO("Desglose"));
            }
        }
        //################################################################################################

        #endregion
        #region BOTONES DESGLOSE
        //################################################################################################
        //'----------------------------------------------------------------------------------------------
        private void ex_btn_P_InformeContableLinea_Desglose_Ver_Click(object sender, EventArgs e)
        {
            // The button and the grid double-click share one routine, so permission and selection
            // checks cannot drift apart.
            Ver_Desglose();
        }
        //######################################################
        private void ex_dgv_P_InformeContableLinea_Desglose_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This fires for any cell, including the header row. The open follows the current
            // selection, not the cell that was double-clicked.
            Ver_Desglose();
        }
        //######################################################
        private void Ver_Desglose()
        {
            // Permission level 3 is checked before opening. Adding uses level 1 and deleting uses
            // level 4, all on the same breakdown option, so each action can be granted separately.
            // If the check fails, nothing else runs.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                // Both counts must be positive, because only the first selected row is opened.
                // Clicking with nothing selected shows the "no records selected" message instead
                // of failing on SelectedRows[0].
                if (ex_dgv_P_InformeContableLinea_Desglose.Rows.Count > 0 && ex_dgv_P_InformeContableLinea_Desglose.SelectedRows.Count > 0)
                {
                    //Buscamos las caledrísticas de la vista "cta_InformesContablesLineaDesglose_Listado"
                    INTERNO_OpcionesDetalle_Modelo l_mdl_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);

                    //Obtengo el listado sin filtros. 
                    List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> l_lst_DESGLOSES = g_obj_Controladora.Filtrar_DESGLOSE();

                    //Ordenamos por línea.
                    if (l_lst_DESGLOSES != null && l_lst_DESGLOSES.Count > 0)
                    {
                        // Same ordering as in Add_Desglose, so a breakdown opened from the grid
                        // navigates in line order. When there are no breakdowns the filtered list
                        // is set to null rather than left empty, and the breakdown screen has to
                        // accept that.
                        l_lst_DESGLOSES = l_lst_DESGLOSES.OrderBy(m => m.linea).ToList();
                        //Información para pasar a siguiente pantalla y poder navegar entre los desgloses sin tener que volver a la principal
                        base.P_Base_Objetos_Filtrados = l_lst_DESGLOSES.Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                    }
                    else
                    {
                        //Información para pasar a siguiente pantalla y poder navegar entre los desgloses sin tener que volver a la principal
                        base.P_Base_Objetos_Filtrados = null;
                    }

                    //Cargamos la pantalla Desglose
                    P_InformeContableDesglose l_frm_DESGLOSES = new P_InformeContableDesglose(base.P_Base_ValoresGenerales, base.P_Base_FechaTrabajo, l_mdl_OpcionesDetalle, g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.id, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.linea, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.descripcion, base.P_Base_PantallaOrigen);
                    //Fijamos el tipo de apertura de la pantalla
                    l_frm_DESGLOSES.P_Base_TipoAperturaPantalla = 1;
                    //Tag de la opción que se abrirá al pulsar el botón de Actualizar
                    l_frm_DESGLOSES.P_Base_PantallaPadre_IdentificadorTAG = base.Tag.ToString();
                    //Formulario ORIGEN desde el que se ha realizado la búsqueda
                    l_frm_DESGLOSES.P_Base_PantallaOrigen = this;
                    //Identificador del desglose seleccionado
                    l_frm_DESGLOSES.P_Base_id = long.Parse(ex_dgv_P_InformeContableLinea_Desglose.SelectedRows[0].Cells[0].Value.ToString());
                    //Pongo título al formulario tipo CAMINO HORMIGAS
                    l_frm_DESGLOSES.P_Base_TituloPantalla_CaminoHormigas = l_mdl_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                    //Carga de la pantalla destino
                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(l_frm_DESGLOSES, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
                }
                else
                {
                    // Also shown after a double-click on an empty grid, since the double-click
                    // handler goes through the same checks.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }
        //'----------------------------------------------------------------------------------------------
        //################################################################################################
        private void ex_btn_P_InformeContableLinea_Desglose_Delete_Click(object sender, EventArgs e)
        {
            // The delete logic is kept in its own routine so it can be called from more than this
            // button.
            Borrar_Desglose();
        }
        //######################################################
        private void Borrar_Desglose()
        {
            // Deleting needs permission level 4. Every selected row is collected into a single
            // list, so one call removes them all. With a multi-row selection the user is not
            // warned about how many will be deleted.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                //Compruebo si han seleccionado algún elemento del Listado
                if (ex_dgv_P_InformeContableLinea_Desglose.Rows.Count > 0 && ex_dgv_P_InformeContableLinea_Desglose.SelectedRows.Count > 0)
                {
                    //Declaro las variables
                    List<long> l_lst_id_borrar = new List<long>();
                    //Recorro el listado y guardo los registros seleccionados en la lista para eliminar.
                    foreach (DataGridViewRow item_dgv in ex_dgv_P_InformeContableLinea_Desglose.SelectedRows)
                    {
                        // This reads the cell by column name "id", while Ver_Desglose reads column
                        // index 0. Both must point to the breakdown identifier, so reordering the
                        // grid columns affects the two differently. long.Parse throws if the cell
                        // is empty or not numeric.
                        l_lst_id_borrar.Add(long.Parse(item_dgv.Cells["id"].Value.ToString()));
                    }

                    //Consulta de borrado
                    g_obj_Controladora.BorrarDatos_Desglose(l_lst_id_borrar);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }
        //'----------------------------------------------------------------------------------------------
        //################################################################################################
        private void ex_btn_P_InformeContableLinea_Desglose_Actualizar_Click(object sender, EventArgs e)
        {
            // Reload only. Permissions are not checked here, unlike add, open and delete.
            Actualizar_Desglose();
        }
        //######################################################
        private void Actualizar_Desglose()
        {
            //Comprobamos que no sea nulo
            if (g_obj_Controladora != null)
            {
                //Recargar Listado
                g_obj_Controladora.Cargar_Listado_Desde_BD_Desglose();
            }
        }
        //'----------------------------------------------------------------------------------------------
        //################################################################################################
        #endregion
    }
}
