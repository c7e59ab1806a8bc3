using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Enumerados = Selsaro_Aplicacion.General.Enumerados;

using Imagenes = Selsaro_Aplicacion.General.Imagenes;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
        /// <summary>
        /// Lays out both promotion tabs; header and line selectors start disabled.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones
            // 
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Controls.Add(this.tbp_TarifasPromociones_Principal);
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Controls.Add(this.tbp_TarifasPromociones_ArticuloEnPromocion);
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Location = new System.Drawing.Point(3, 3);
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Name = "ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones";
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.SelectedIndex = 0;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.Size = new System.Drawing.Size(425, 447);
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.TabIndex = 0;
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.TabStop = false;
            // 
            // tbp_TarifasPromociones_Principal
            // 
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_pgb_BarraProgreso_TarifasPromociones);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar);
            this.tbp_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add);
            this.tbp_TarifasPromociones_Principal.Location = new System.Drawing.Point(4, 22);
            this.tbp_TarifasPromociones_Principal.Name = "tbp_TarifasPromociones_Principal";
            this.tbp_TarifasPromociones_Principal.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_TarifasPromociones_Principal.Size = new System.Drawing.Size(417, 369);
            this.tbp_TarifasPromociones_Principal.TabIndex = 0;
            this.tbp_TarifasPromociones_Principal.Text = "Principal";
            this.tbp_TarifasPromociones_Principal.UseVisualStyleBackColor = true;
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Enumerados.G_ENUM_F3_CODIGO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NO_HAY_RELACION;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Location = new System.Drawing.Point(6, 4);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Name = "ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Size = new System.Drawing.Size(403, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.TabIndex = 1052;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Enumerados.G_ENUM_F3_CODIGO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NO_HAY_RELACION;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Titulo = "Delegación";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Location = new System.Drawing.Point(6, 29);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Name = "ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Size = new System.Drawing.Size(403, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.TabIndex = 1053;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas
            // 
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.EXCELENT;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_ToolTip = "Buscar tarifas/promociones (F8)";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Location = new System.Drawing.Point(99, 110);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Name = "ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TabIndex = 1051;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas_Click);
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Enabled = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_Auxiliar_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Linea principal";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Location = new System.Drawing.Point(6, 79);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Name = "ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Size = new System.Drawing.Size(403, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.TabIndex = 205;
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Enabled = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Ancho_Codigo = Enumerados.G_ENUM_F3_CODIGO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.ANCHO_DEFECTO_100;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NO_HAY_RELACION;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Titulo = "Doc. principal";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Location = new System.Drawing.Point(6, 55);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Name = "ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Size = new System.Drawing.Size(409, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.TabIndex = 200;
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_pgb_BarraProgreso_TarifasPromociones
            // 
            this.ex_pgb_BarraProgreso_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_TarifasPromociones.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_TarifasPromociones.Location = new System.Drawing.Point(6, 342);
            this.ex_pgb_BarraProgreso_TarifasPromociones.Name = "ex_pgb_BarraProgreso_TarifasPromociones";
            this.ex_pgb_BarraProgreso_TarifasPromociones.Size = new System.Drawing.Size(403, 21);
            this.ex_pgb_BarraProgreso_TarifasPromociones.TabIndex = 1018;
            this.ex_pgb_BarraProgreso_TarifasPromociones.TabStop = false;
            // 
            // ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver
            // 
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ADMINISTRACION;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Location = new System.Drawing.Point(37, 110);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Name = "ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.TabIndex = 1013;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver_Click);
            // 
            // ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones
            // 
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.AllowDrop = true;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.AllowUserToResizeRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.ColumnHeadersHeight = 17;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Location = new System.Drawing.Point(5, 139);
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Name = "ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones";
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.ReadOnly = true;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Size = new System.Drawing.Size(404, 197);
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.TabIndex = 1014;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.TabStop = false;
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones_CellDoubleClick);
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones_CellFormatting);
            // 
            // ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.DEL;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Location = new System.Drawing.Point(68, 110);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Name = "ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.TabIndex = 1011;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar_Click);
            // 
            // ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add
            // 
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ADD;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Location = new System.Drawing.Point(6, 110);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Name = "ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add";
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.TabIndex = 1012;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add_Click);
            // 
            // tbp_TarifasPromociones_ArticuloEnPromocion
            // 
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.selsaro_Label29);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Location = new System.Drawing.Point(4, 22);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Name = "tbp_TarifasPromociones_ArticuloEnPromocion";
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Size = new System.Drawing.Size(417, 421);
            this.tbp_TarifasPromociones_ArticuloEnPromocion.TabIndex = 1;
            this.tbp_TarifasPromociones_ArticuloEnPromocion.Text = "Artículo en promoción";
            this.tbp_TarifasPromociones_ArticuloEnPromocion.UseVisualStyleBackColor = true;
            // 
            // spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion
            // 
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Location = new System.Drawing.Point(7, 98);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Name = "spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion";
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1
            // 
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.selsaro_Label34);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.selsaro_Label4);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.selsaro_Label2);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje);
            // 
            // spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2
            // 
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.selsaro_Label_SinColor7);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.selsaro_Label28);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Size = new System.Drawing.Size(369, 310);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.SplitterDistance = 242;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.TabIndex = 225;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.Location = new System.Drawing.Point(179, 40);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.Size = new System.Drawing.Size(182, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.TabIndex = 1013;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.Tag = "";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label34
            // 
            this.selsaro_Label34.AutoSize = true;
            this.selsaro_Label34.Location = new System.Drawing.Point(9, 45);
            this.selsaro_Label34.Name = "selsaro_Label34";
            this.selsaro_Label34.Size = new System.Drawing.Size(49, 13);
            this.selsaro_Label34.TabIndex = 1012;
            this.selsaro_Label34.Text = "Relación";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.Location = new System.Drawing.Point(103, 40);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.TabIndex = 1011;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.Tag = "";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion
            // 
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.selsaro_Label3);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.selsaro_Label30);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.selsaro_Label_SinColor6);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.White;
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Location = new System.Drawing.Point(7, 170);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Name = "ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion";
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.Size = new System.Drawing.Size(353, 63);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.TabIndex = 1004;
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.Location = new System.Drawing.Point(203, 43);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(42, 13);
            this.selsaro_Label3.TabIndex = 441;
            this.selsaro_Label3.Text = "Importe";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.Location = new System.Drawing.Point(119, 40);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.Size = new System.Drawing.Size(74, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.TabIndex = 434;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.Location = new System.Drawing.Point(251, 40);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.Size = new System.Drawing.Size(90, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.TabIndex = 435;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label30
            // 
            this.selsaro_Label30.AutoSize = true;
            this.selsaro_Label30.Location = new System.Drawing.Point(20, 43);
            this.selsaro_Label30.Name = "selsaro_Label30";
            this.selsaro_Label30.Size = new System.Drawing.Size(59, 13);
            this.selsaro_Label30.TabIndex = 440;
            this.selsaro_Label30.Text = "Descuento";
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(6, 3);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label_SinColor6.TabIndex = 415;
            this.selsaro_Label_SinColor6.Text = "PRECIOS";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.Location = new System.Drawing.Point(119, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.Size = new System.Drawing.Size(74, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.TabIndex = 433;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Location = new System.Drawing.Point(18, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Size = new System.Drawing.Size(96, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.TabIndex = 438;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional
            // 
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.selsaro_Label32);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.selsaro_Label33);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.selsaro_Label8);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional);
        }
    }
}
