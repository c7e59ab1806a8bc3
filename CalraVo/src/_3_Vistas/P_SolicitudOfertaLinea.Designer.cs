namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea : global::Selsaro_Formularios.P_Base_Mantenimientos
    {
        
        /// <summary>
        /// Variable del controlador
        /// </summary>
        private global::CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaLinea_Controladora g_obj_Controladora;

        /// <summary>
        /// Variable que controla el ancho del panel Platform_Aplicacion.ex_pnl_platform_Principal_P_Mantenimiento_Pie_Derecha
        /// Ex_Nombre_003
        /// </summary>
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private int g_int_CentroInformacion_Ancho;
#endif

        #region "Importar en caso de que no estén creados estos tabpage"
            // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
            internal global::System.Windows.Forms.TabPage TabPage_TarifasPromociones_Principal;
#endif
            // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
            internal global::System.Windows.Forms.TabPage TabPage_TarifasPromociones_ArticuloEnPromocion;
#endif
        #endregion

        /// <summary>
        /// Proceso de KeyDown y KeyUp de la ventana
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
        {
            if (keyData == global::System.Windows.Forms.Keys.F10)
            {
                this.Salir_P_Base();
                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.F2)
            {
                this.Grabar();
                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.F5)
            {
                this.Borrar();
                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.F4) //Añadir
            {               
                this.Add_TarifaPromocion();
                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.F6)
            {
                this.Ver_TarifaPromocion();
                return true;
            }
            else if (keyData == (global::System.Windows.Forms.Keys.F5 | global::System.Windows.Forms.Keys.Control)) //Borrar Tarifa de Venta o una promoción
            {
                if (this.ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.SelectedTab != null)
                {
                    if (this.ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.SelectedTab.Name.Equals(this.TabPage_TarifasPromociones_Principal.Name))
                    {
                        this.Borrar_TarifaPromocion();
                    }
                    else if (this.ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.SelectedTab.Name.Equals(this.TabPage_TarifasPromociones_ArticuloEnPromocion.Name))
                    {
                        this.Borrar_PromocionPorUnidad();
                    }
                }

                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.F8) //Buscar Tarifa de venta o promocion
            {
                this.Buscar_TarifaPromocion();
                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.Up && !this.EsControlConNavegacionPropia(msg.HWnd)) //Mover la fila arriba
            {
                if (this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows.Count > 0 && this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows.Count > 0 && this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows[0].Index > 0)
                {
                    int v_int_IndexSeleccionado = this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows[0].Index - 1;
                    this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.ClearSelection();
                    this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[v_int_IndexSeleccionado].Selected = true;
                    if (this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.FirstDisplayedScrollingRowIndex > (int)v_int_IndexSeleccionado)
                    {
                        this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.FirstDisplayedScrollingRowIndex = this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.FirstDisplayedScrollingRowIndex - 1;
                    }
                }
                return true;
            }
            else if (keyData == global::System.Windows.Forms.Keys.Down && !this.EsControlConNavegacionPropia(msg.HWnd)) //Mover la fila abajo
            {
                if (this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows.Count > 0 && this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows.Count > 0 && this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows[0].Index < (this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows.Count - 1))
                {
                    int v_int_IndexSeleccionado = this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows[0].Index + 1;
                    this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.ClearSelection();
                    this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[v_int_IndexSeleccionado].Selected = true;
                    try
                    {
                        if ((this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.DisplayedRowCount(false) - 1) + this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.FirstDisplayedScrollingRowIndex < v_int_IndexSeleccionado)
                        {
                            this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.FirstDisplayedScrollingRowIndex = this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    catch (System.Exception eI)
                    { }
                }
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Indica si el control que recibe la tecla gestiona sus propias flechas
        /// </summary>
        private bool EsControlConNavegacionPropia(global::System.IntPtr _ptr_Handle)
        {
            global::System.Windows.Forms.Control ctl_Control = global::System.Windows.Forms.Control.FromChildHandle(_ptr_Handle);
            return (ctl_Control is global::System.Windows.Forms.ComboBox
                || ctl_Control is global::System.Windows.Forms.TreeView
                || (ctl_Control is global::System.Windows.Forms.DataGridView && ctl_Control != this.ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones));
        }

        private void btn_ParaFuncionamientoTabulacion_TarifasPromociones_GotFocus(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        private void P_SolicitudOfertaLinea_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //Hacer tratamiento al cerrar la ventana para que guarde la posición de botones de las pestañas y posición del Splliter
            try
            {
                ///Splitter
                Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo v_obj_Config_P_Mantenimiento = new Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo();
                ///Panel_CentroInformacion
                v_obj_Config_P_Mantenimiento.CENTROINFORMACION_Ancho = this.g_int_CentroInformacion_Ancho;
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey((string)"P_SolicitudOfertaLinea")) { Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA["P_SolicitudOfertaLinea"] = v_obj_Config_P_Mantenimiento; }
                    else { Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add((string)"P_SolicitudOfertaLinea", v_obj_Config_P_Mantenimiento); }
                }
                else
                {
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA = new System.Collections.Generic.Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo>();
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add((string)"P_SolicitudOfertaLinea", v_obj_Config_P_Mantenimiento);
                }
                Selsaro_Aplicacion.General.Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Selsaro_Aplicacion.General.Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_SolicitudOfertaLinea", v_obj_Config_P_Mantenimiento);
                
                Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo v_obj_Config_P_Listado = new Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo();
                
                System.Collections.Generic.Dictionary<string, int> v_dct_ListadoColumnasOrden = new System.Collections.Generic.Dictionary<string, int>();
                System.Collections.Generic.Dictionary<string, int> v_dct_ListadoColumnasAncho = new System.Collections.Generic.Dictionary<string, int>();

                foreach (global::System.Windows.Forms.DataGridViewColumn dgv_col in this.ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns)
                {
                    if (dgv_col.Visible)
                    {
                        v_dct_ListadoColumnasOrden.Add(dgv_col.Name, dgv_col.DisplayIndex);
                        v_dct_ListadoColumnasAncho.Add(dgv_col.Name, dgv_col.Width);
                    }
                }

                v_obj_Config_P_Listado.LISTADO_COLUMNASAMOSTRAR = this.g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas;
                v_obj_Config_P_Listado.LISTADO_COLUMNAS_ORDEN = v_dct_ListadoColumnasOrden;
                v_obj_Config_P_Listado.LISTADO_COLUMNAS_ANCHO = v_dct_ListadoColumnasAncho;
                if (this.ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem != null)
                {
                    v_obj_Config_P_Listado.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)this.ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem).Descripcion;
                }
                v_obj_Config_P_Listado.LISTADO_ORDEN_DIRECCION_PORDEFECTO = this.ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag.ToString();
                
                if(Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION())) { Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()] = v_obj_Config_P_Listado; }
                    else { Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), v_obj_Config_P_Listado); }
                }
                else
                {
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA = new System.Collections.Generic.Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo>();
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), v_obj_Config_P_Listado);
                }
                Selsaro_Aplicacion.General.Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Selsaro_Aplicacion.General.Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, this.g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), v_obj_Config_P_Listado);
                
                /// Tabs de entidades
                Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo v_obj_Config_Tabs = new Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo();
                v_obj_Config_Tabs.P_TAB_ACTIVO = this.ex_tbc_P_SolicitudOfertaLinea_Principal.SelectedIndex;
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.ex_tbc_P_SolicitudOfertaLinea_Principal.Name)) { Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[this.ex_tbc_P_SolicitudOfertaLinea_Principal.Name] = v_obj_Config_Tabs; }
                    else { Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.ex_tbc_P_SolicitudOfertaLinea_Principal.Name, v_obj_Config_Tabs); }
                }
                else
                {
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA = new System.Collections.Generic.Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo>();
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), v_obj_Config_Tabs);
                }
                Selsaro_Aplicacion.General.Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Selsaro_Aplicacion.General.Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS_TAB_ACTIVO, this.ex_tbc_P_SolicitudOfertaLinea_Principal.Name, v_obj_Config_Tabs);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores eE)
            { }
            catch (System.Exception eE)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", eE, "P_SolicitudOfertaLinea/P_SolicitudOfertaLinea_FormClosed");
            }
        }

        private void P_SolicitudOfertaLinea_SizeChanged(object sender, System.EventArgs e)
        {
            int int_DistanciaSeparador = (this.spl_P_SolicitudOfertaLinea_Principal.Width - g_int_CentroInformacion_Ancho);
            if (int_DistanciaSeparador >= this.spl_P_SolicitudOfertaLinea_Principal.Panel1MinSize)
            {
                this.spl_P_SolicitudOfertaLinea_Principal.SplitterDistance = int_DistanciaSeparador;
            }
        }

        private void spl_P_SolicitudOfertaLinea_Principal_Panel2_SizeChanged(object sender, System.EventArgs e)
        {
            try
            {
                if(spl_P_SolicitudOfertaLinea_Principal.Panel2.Width > 0 && spl_P_SolicitudOfertaLinea_Principal.Panel2.Height > 0)
                {
                    this.ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(this.spl_P_SolicitudOfertaLinea_Principal.Panel2.Width - 2, this.spl_P_SolicitudOfertaLinea_Principal.Panel2.Height - 2);
                }

                this.g_int_CentroInformacion_Ancho = (this.spl_P_SolicitudOfertaLinea_Principal.Width - this.spl_P_SolicitudOfertaLinea_Principal.SplitterDistance);
            }
            catch (System.Exception eE)
            {
            }
        }

        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Form Designer generated code"

        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private global::Selsaro_Controles.Selsaro_TabControl ex_tbc_P_SolicitudOfertaLinea_Principal;
#endif
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private global::Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones;
#endif
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private global::Selsaro_Controles.Selsaro_TabControl ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones;
#endif
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private global::Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private global::Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private global::Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_SolicitudOfertaLinea_Lineas;
#endif
        
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.SplitContainer spl_P_SolicitudOfertaLinea_Principal;
#endif
        // Declarado también en P_SolicitudOfertaLinea.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion;
#endif
        #endregion
    }
}
