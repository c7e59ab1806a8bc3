/*
 * Handles the function-key shortcuts, window events and disposal for this invoice form. On close,
 * it saves two layouts into the shared dictionary Variables.G_DCT_CONFIGURACIONPANTALLA and into
 * the XML configuration file: the side panel width, and the goods-entry grid layout with its
 * visible column order, widths, sort column and direction. The two resize handlers share
 * g_int_CentroInformacion_Ancho. The Panel2 handler records the width, and the form handler uses
 * it to move the splitter back so the side panel keeps its width. The refresh button reloads data
 * through the controller, but only once an invoice model is loaded.
 */
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;



namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Eventos Accesibilidad Rápida
        /// <summary>
        /// Runs before the focused control gets the key, so these shortcuts work anywhere on the
        /// form. Returning true marks the key as handled. The match uses ==, so a key pressed with
        /// a modifier, such as Shift+F2, does not match and goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return true;
            }
            else if (keyData == Keys.F4)
            {
                Resumen_Add_Linea();
                return true;
            }
            else if (keyData == Keys.F2)
            {
                Grabar();
                return true;
            }
            else if (keyData == Keys.F5)
            {
                Borrar();
                return true;
            }
            else if (keyData == Keys.F9)
            {
                CerrarAbrir();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Saves two records in turn, each with the same upsert: the screen record under
        /// "P_FacturaCabecera_Auxiliar" and the listing record under the listing's own key. If a
        /// step throws, the steps after it are skipped, but the form still closes.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // ··· Configuración Pantalla ·········································
                // Recoger información
                INTERNO_ConfiguracionPantalla_Modelo i_mdl_ConfiguracionPantalla = new INTERNO_ConfiguracionPantalla_Modelo();
                // The side panel width is the only value in the screen record; the Panel2 resize
                // handler keeps it current.
                i_mdl_ConfiguracionPantalla.CENTROINFORMACION_Ancho = this.g_int_CentroInformacion_Ancho;

                // Actualizar diccionario de la configuración de las pantallas
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // Checking for the key first keeps Add from throwing on a key that already
                    // exists; an existing entry is overwritten.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_FacturaCabecera_Auxiliar"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_FacturaCabecera_Auxiliar"] = i_mdl_ConfiguracionPantalla;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_FacturaCabecera_Auxiliar", i_mdl_ConfiguracionPantalla);
                    }
                }
                else
                {
                    // A null dictionary is created here, and an empty one is replaced by a new
                    // instance.
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_FacturaCabecera_Auxiliar", i_mdl_ConfiguracionPantalla);
                }

                // -- Actualizar archivo XML ·········································
                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_FacturaCabecera_Auxiliar", i_mdl_ConfiguracionPantalla);
                // · · · · · · · · · · · · · · · · · · · · · · · · · · · · · · ·


                // ··· Configuración Listado a seleccionar los registros ··············
                // Recoger información
                INTERNO_ConfiguracionPantalla_Modelo i_mdl_ConfiguracionListado = new INTERNO_ConfiguracionPantalla_Modelo();

                // 1º Columnas a mostrar y orden
                Dictionary<string, int> i_lst_ColumnasAMostrar_Orden = new Dictionary<string, int>();
                Dictionary<string, int> i_lst_ColumnasAMostrar_Ancho = new Dictionary<string, int>();
                // Only visible columns are saved. DisplayIndex is the on-screen position, so
                // columns the user has dragged are saved where they now appear, not in collection
                // order.
                foreach (DataGridViewColumn i_obj_Columna in ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns)
                {
                    if (i_obj_Columna.Visible)
                    {
                        i_lst_ColumnasAMostrar_Orden.Add(i_obj_Columna.Name, i_obj_Columna.DisplayIndex);
                        i_lst_ColumnasAMostrar_Ancho.Add(i_obj_Columna.Name, i_obj_Columna.Width);
                    }
                }

                // The list of columns to show comes from the controller, not from the grid; the
                // grid supplies only order and width.
                i_mdl_ConfiguracionListado.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera;
                i_mdl_ConfiguracionListado.LISTADO_COLUMNAS_ORDEN = i_lst_ColumnasAMostrar_Orden;
                i_mdl_ConfiguracionListado.LISTADO_COLUMNAS_ANCHO = i_lst_ColumnasAMostrar_Ancho;

                // 2º Ordenación listado
                if (ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem != null)
                {
                    // The selected item's Descripcion becomes the default sort column. If nothing
                    // is selected, this property is left unset.
                    i_mdl_ConfiguracionListado.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem).Descripcion;
                }
                // The sort button's Tag holds the sort direction as text.
                i_mdl_ConfiguracionListado.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag.ToString();


                // Actualizar diccionario de la configuración de los listados de las pantallas
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key comes from the listing object, so the listing record sits in the
                    // same dictionary as the screen record without clashing with it.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION()] = i_mdl_ConfiguracionListado;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION(), i_mdl_ConfiguracionListado);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION(), i_mdl_ConfiguracionListado);
                }

                // -- Actualizar archivo XML ·········································
                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION(), i_mdl_ConfiguracionListado);
                // · · · · · · · · · · · · · · · · · · · · · · · · · · · · · · ·
            }
            catch (Control_Errores)
            {

            }
            catch (Exception ex)
            {
                // Control_Errores exceptions are swallowed with no log; any other exception is
                // logged with the form and method name.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/P_FacturaCabecera_Auxiliar_FormClosed");
            }
        }
        private void P_FacturaCabecera_Auxiliar_SizeChanged(object sender, EventArgs e)
        {
            // The side panel keeps a fixed width on resize: the splitter moves so Panel2 stays
            // g_int_CentroInformacion_Ancho wide. With a form width of 1000 and a stored width of
            // 250, the splitter lands at 750.
            // The move is skipped when the form is too narrow (or minimized) for that width.
            int i_int_Distancia = spl_P_FacturaCabecera_Auxiliar_Principal.Width - g_int_CentroInformacion_Ancho;
            // SplitterDistance must stay between Panel1MinSize and Width − Panel2MinSize −
            // SplitterWidth, or setting it throws. Outside that range the splitter is left where
            // it is.
            if (i_int_Distancia >= spl_P_FacturaCabecera_Auxiliar_Principal.Panel1MinSize &&
                i_int_Distancia <= spl_P_FacturaCabecera_Auxiliar_Principal.Width - spl_P_FacturaCabecera_Auxiliar_Principal.Panel2MinSize - spl_P_FacturaCabecera_Auxiliar_Principal.SplitterWidth)
            {
                spl_P_FacturaCabecera_Auxiliar_Principal.SplitterDistance = i_int_Distancia;
            }
        }
        private void spl_P_FacturaCabecera_Auxiliar_Principal_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The tree view fills Panel2 less 2 pixels on each axis. The zero check avoids a
                // negative size when the panel collapses.
                if (spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.Width > 0 &&
                    spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.Height > 0)
                {
                    ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.Size = new Size(spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.Width - 2, spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.Height - 2);
                }

                // This width is measured from SplitterDistance, so it includes the splitter bar.
                // With a width of 1000 and a distance of 750 it stores 250, which the form resize
                // handler subtracts again to land back at 750. The width is recorded even when the
                // tree view resize was skipped.
                g_int_CentroInformacion_Ancho =
                    spl_P_FacturaCabecera_Auxiliar_Principal.Width - spl_P_FacturaCabecera_Auxiliar_Principal.SplitterDistance;
            }
            catch (Exception)
            {
                // Any exception leaves the stored width unchanged.
                return;
            }
        }
        private void ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar_Click(object sender, EventArgs e)
        {
            // Reloads only when a controller exists and it holds an invoice-header model;
            // otherwise the click does nothing.
            if (g_obj_Controladora != null && g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
            {
                g_obj_Controladora.RecargarDatos();
            }
        }
        #endregion

        /// <summary>
        /// The designer's components are released only on explicit disposal (disposing true), not
        /// from a finalizer. The base Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
