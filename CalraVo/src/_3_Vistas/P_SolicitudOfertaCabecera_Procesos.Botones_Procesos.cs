/*
 * Button handlers on this process form switch the tab control to a single process tab, each only
 * after a permission check from the shared Permisos_Comprobar helper. The start-process buttons
 * hand the actual work to the controller in g_obj_Controladora. A helper fills the supplier filter
 * combo on the copy tab from the filterable description columns of the controller's supplier
 * listing, and records the same entries in a list held by the controller.
 */
using System;
using System.Windows.Forms;
using System.Data.Entity;
using System.Linq;
using Selsaro_Formularios;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using BrireRio;
using Selsaro_Controles;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        #region Eventos

        //Botones
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir_Click(object sender, EventArgs e)
        {
            // Checks ADMINISTRADOR rights on the option stored in the current options-detail
            // model, passing this button's name as the last argument; if the check fails, the tabs
            // are left untouched.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOPERMISOS.ADMINISTRADOR, true, nameof(ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir)))
            {
                // All five process tabs are removed first so that only one is visible afterwards.
                // RemoveByKey does nothing when the key is absent, so a tab that is not currently
                // shown causes no error.
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Cerrar.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Abrir.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_CrearPedidos.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Copiar.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Rechazar.Name);

                // Adds the TabPage_Abrir field, while the removals above match on the Name of
                // tbp_Abrir. The removals clear it on a later click only if the two have the same
                // name.
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Abrir);
            }
        }
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Click(object sender, EventArgs e)
        {
            // Unlike opening, this needs only CONSULTAR rights, checked against a fixed option
            // constant for converting to a purchase order rather than the form's own option.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOPERMISOS.CONSULTAR, true))
            {
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Cerrar.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Abrir.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_CrearPedidos.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Copiar.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Rechazar.Name);

                // Repeated clicks do not stack copies, because the removal above has just taken
                // this tab out by name.
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_CrearPedidos);
            }
        }
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_Click(object sender, EventArgs e)
        {
            // The copy process uses its own option constant with CONSULTAR rights, the same level
            // as converting to orders.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOPERMISOS.CONSULTAR, true))
            {
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Cerrar.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Abrir.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_CrearPedidos.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Copiar.Name);
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Rechazar.Name);

                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Copiar);
            }
        }
        /// <summary>
        /// Rejecting shows its tab after the same permission check as opening.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_Click(object sender, EventArgs e)
        {
            // Uses the same check as opening, except that the button name passed is the reject
            // button's own.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOPERMISOS.ADMINISTRADOR, true, nameof(ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar)))
            {
            ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Cerrar.Name);
            ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Abrir.Name);
            ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_CrearPedidos.Name);
            ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Copiar.Name);
            ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey(tbp_Rechazar.Name);

            ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Rechazar);
            }
        }
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar_IniciarProceso_Click(object sender, EventArgs e)
        {
            // The close, open and convert buttons only trigger the matching controller procedure.
            // Any validation or data access happens inside the controller.
            g_obj_Controladora.Proceso_Cerrar();
        }
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir_IniciarProceso_Click(object sender, EventArgs e)
        {
            g_obj_Controladora.Proceso_Abrir();
        }
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso_Click(object sender, EventArgs e)
        {
            g_obj_Controladora.Proceso_ConvertirAPedidoCompra();
        }

        #endregion

        #region Códigos Funciones

        //Cargamos el resto de los filtros
        private void Cargar_Filtros_Textos_ProveedoresASeleccionar()
        {
            // Clearing the combo first means repeated calls do not duplicate its visible items.
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Items.Clear();
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Items.Add(new INTERNO_ComboBox_Modelo("-1", "Todos"));
            // Keeps only columns marked Mostrar_ParaFiltrar whose data type is Descripciones. For
            // example, a column with Mostrar_ParaFiltrar set but a different type is left out. The
            // result is materialised with ToList before the loop.
            var x_lst = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.Mostrar_ParaFiltrar && m.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Descripciones)).ToList();
            foreach (var item in x_lst)
            {
                // Each entry pairs the column's internal name, used as the key, with its display
                // text.
                INTERNO_ComboBox_Modelo x_obj_INTERNOComboBoxModelo = new INTERNO_ComboBox_Modelo(
                  item.Descripcion_Interna, item.Descripcion_AMostrar);

                // The same object goes into the controller's filter list and the combo, so the
                // controller can look up the column that matches the selected item.
                g_obj_Controladora.g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresASeleccionar_COPIAR.Add(x_obj_INTERNOComboBoxModelo);

                ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Items.Add(x_obj_INTERNOComboBoxModelo);
            }
        }

        #endregion
    }
}
