// Handlers that P_EntradaMercanciaCabecera's designer wires and no piece of the form defined: paging through the records of the
// screen it was opened from, the information panel (show/hide, width kept between sessions) and the tree of
// related records; the same handlers as P_Pago's.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaCabecera
    {
        /// <summary>
        /// Moves to the first page of the paginator and loads its record. The Anterior, Siguiente
        /// and Ultima handlers below follow the same steps and differ only in the paginator call.
        /// Nothing happens unless the controller's ComprobarCambios returns true and the paginator
        /// call also returns true.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    // The paging control takes its page from the paginator rather than counting it
                    // here, so the two stay in step.
                    this.Selsaro_Paginador_EntradaMercanciaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    // Stop followed by Start restarts the timer's interval. A burst of clicks
                    // therefore ends in a single tick, timed from the last click, instead of one
                    // tick per click.
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                // When Anterior returns false, the current record and the page shown stay as they
                // are.
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    this.Selsaro_Paginador_EntradaMercanciaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    this.Selsaro_Paginador_EntradaMercanciaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    this.Selsaro_Paginador_EntradaMercanciaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        /// <summary>
        /// Jumps to the page typed in the paging box when Enter ('\r') is pressed. Other keys pass
        /// through untouched.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The box holds the page as the user sees it, and the paginator is given one
                    // less: typing 5 passes 4.
                    g_obj_Funciones_Paginador.SetPaginaActual(this.Selsaro_Paginador_EntradaMercanciaCabecera.txt_ValorPaginaActual - 1);
                    // The page is read back from the paginator, so the box shows the page it
                    // settled on.
                    this.Selsaro_Paginador_EntradaMercanciaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    // Unlike the buttons, this reloads the data at once through the controller.
                    // The timer is only stopped, so a tick still pending from an earlier click
                    // does not fire as well.
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        /// <summary>
        /// Toggles the information panel, the splitter's second panel, between shown and collapsed.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar_Click(object sender, EventArgs e)
        {
            if (spl_P_EntradaMercanciaCabecera_Principal.Panel2Collapsed)
            {
                spl_P_EntradaMercanciaCabecera_Principal.Panel2Collapsed = false;
            }
            else
            {
                spl_P_EntradaMercanciaCabecera_Principal.Panel2Collapsed = true;
            }
        }
        /// <summary>
        /// Keeps the information panel at its stored width when the form resizes, by moving the
        /// splitter. With a splitter 1000 wide and a stored width of 250, the distance becomes 750.
        /// </summary>
        private void P_EntradaMercanciaCabecera_SizeChanged(object sender, EventArgs e)
        {
            int m_int_DistanciaSeparador = spl_P_EntradaMercanciaCabecera_Principal.Width - g_int_CentroInformacion_Ancho;
            // A distance below the first panel's minimum is not applied. For example, a minimum of
            // 800 in the case above leaves the splitter where it was.
            if (m_int_DistanciaSeparador >= spl_P_EntradaMercanciaCabecera_Principal.Panel1MinSize)
            {
                spl_P_EntradaMercanciaCabecera_Principal.SplitterDistance = m_int_DistanciaSeparador;
            }
        }
        private void spl_P_EntradaMercanciaCabecera_Principal_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while the panel has no area, as when it is collapsed, so the tree is
                // never given a zero or negative size.
                if (spl_P_EntradaMercanciaCabecera_Principal.Panel2.Width > 0 && spl_P_EntradaMercanciaCabecera_Principal.Panel2.Height > 0)
                {
                    // The tree fills the panel less 2 pixels each way.
                    this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.Size = new Size(spl_P_EntradaMercanciaCabecera_Principal.Panel2.Width - 2, spl_P_EntradaMercanciaCabecera_Principal.Panel2.Height - 2);
                }

                // Records the panel's current width, which the form's SizeChanged handler uses to
                // place the splitter and FormClosed saves. Any exception in this handler is
                // ignored.
                g_int_CentroInformacion_Ancho = spl_P_EntradaMercanciaCabecera_Principal.Width - spl_P_EntradaMercanciaCabecera_Principal.SplitterDistance;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Saves the information panel's width as this screen's configuration, both in the
        /// dictionary shared through Variables and in the XML file of screen settings.
        /// </summary>
        private void P_EntradaMercanciaCabecera_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //ACTUALIZA VARIABLES CONFIGURACION PANTALLA
                INTERNO_ConfiguracionPantalla_Modelo mdl_INTERNO_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
                // Only the width is filled in, so whatever model the dictionary held for this
                // screen is replaced by this new one.
                mdl_INTERNO_ConfiguracionPantalla_Modelo.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                // An existing, non-empty dictionary gets the entry replaced or added under the
                // screen's name. A null or empty one is swapped for a new dictionary holding just
                // this entry.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_EntradaMercanciaCabecera"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_EntradaMercanciaCabecera"] = mdl_INTERNO_ConfiguracionPantalla_Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_EntradaMercanciaCabecera", mdl_INTERNO_ConfiguracionPantalla_Modelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<String, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_EntradaMercanciaCabecera", mdl_INTERNO_ConfiguracionPantalla_Modelo);
                }

                //ACTUALIZA XML FICHERO DE VARIABLES
                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_EntradaMercanciaCabecera", mdl_INTERNO_ConfiguracionPantalla_Modelo);
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                // Control_Errores exceptions are dropped silently, and any other exception is
                // logged with this handler's location.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera/P_EntradaMercanciaCabecera_FormClosed");
            }
        }    }
}
