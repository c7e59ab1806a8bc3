// P_SolicitudOfertaCabecera: the handlers its designer wires that no piece held yet (first show, save, delete, next number,
// branch look-up, lines and summary grids), as the purchase-order header has them; the work is the controller's.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera
    {
        #region INICIO

        /// <summary>
        /// Form.Shown runs after Load, so this flag tells whether both the constructor and Load
        /// finished; when it is false, the screen shows the load error and closes without calling
        /// the controller.
        /// </summary>
        private void P_SolicitudOfertaCabecera_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Opening mode 0 prepares a new record from defaults and hides the pager,
                    // since there is no list to move through; any other mode reloads an existing
                    // record.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += " - Añadir";
                        ex_Paginador.Visible = false;
                        g_obj_Controladora.Datos_Pordefecto();
                        // Los valores por defecto y el foco no cuentan como cambios del usuario.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Foco();
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // Paging needs the calling screen's filtered list; a missing caller, a
                        // null list or an empty one leaves the pager hidden, but the record is
                        // still reloaded below.
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // ToList gives the paginator its own list, so later changes to the
                            // caller's collection do not change the pages already counted.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            ex_Paginador.Visible = false;
                        }
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores is shown and closes the screen without being logged here,
                // unlike the general exception below, which is first logged with this handler's
                // location.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera/P_SolicitudOfertaCabecera_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        #endregion

        #region BOTONES

        /// <summary>
        /// Saving is refused with a message when the controller's close type is ADMINISTRATIVO or
        /// CONTABLE, tested in that order. Otherwise permission level 1 is checked when the screen
        /// was opened to add (mode 0) and level 2 in any other mode; if that check returns false,
        /// this handler does nothing more.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Grabar_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
            {
                // Even with permission, a document whose state equals the closed accounting state
                // is not saved.
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    g_obj_Controladora.GrabarDatos();
                }
            }
        }

        /// <summary>
        /// Deleting goes through the same close-type and state gates as saving, except that the
        /// permission checked is the delete access level, whatever the opening mode.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Borrar_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOACCESOS.ENUM_TIPOACCESOS_BORRAR, true))
            {
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    g_obj_Controladora.BorrarDatos();
                }
            }
        }

        /// <summary>
        /// Only a failed result is reported to the user; on success nothing more is done in this
        /// handler.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Controladora.Buscar_CodigoSiguiente();
            if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        #endregion

        #region CAMPOS

        /// <summary>
        /// Once a branch look-up finishes, the screen checks again for changes to the data.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        #endregion

        #region TABLAS

        /// <summary>
        /// Runs on every selection change of the lines grid and passes the supplier look-up's
        /// current id to the controller.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaCabecera_Lineas_SelectionChanged(object sender, EventArgs e)
        {
            // El árbol de información sigue al artículo de la línea elegida.
            g_obj_Controladora.ArbolSecundario_Cambiar_ProveedorArticulo(ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Id);
        }

        /// <summary>
        /// RowIndex -1 is the header row and is skipped; Columns.Contains avoids an exception when
        /// the summary has no EsLineaTotal column, and true.Equals is false for a null or
        /// non-boolean value, so only rows holding exactly true turn bold.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaCabecera_Resumen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // La fila de totales se muestra en negrita.
            if (e.RowIndex >= 0 && ex_dgv_P_SolicitudOfertaCabecera_Resumen.Columns.Contains("EsLineaTotal") && true.Equals(ex_dgv_P_SolicitudOfertaCabecera_Resumen.Rows[e.RowIndex].Cells["EsLineaTotal"].Value))
            {
                // A new bold Font based on the grid's own font is created each time such a cell is
                // formatted.
                e.CellStyle.Font = new Font(ex_dgv_P_SolicitudOfertaCabecera_Resumen.Font, FontStyle.Bold);
            }
        }

        #endregion
    }
}
