namespace CalraVo._3_Vistas
{
    partial class P_EntradaMercanciaLinea
    {
        private void InitializeComponentPart6()
        {
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Numerico;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Location = new System.Drawing.Point(706, 5);
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Name = "ex_txt_P_EntradaMercanciaLinea_NumeroLinea";
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.TabIndex = 400;

            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.Location = new System.Drawing.Point(103, 31);
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.Name = "ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo";
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.Size = new System.Drawing.Size(220, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.TabIndex = 444;
            this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.selsaro_Label1.Location = new System.Drawing.Point(12, 31);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(116, 18);
            this.selsaro_Label1.TabIndex = 443;
            this.selsaro_Label1.Text = "Tipo impuesto";
            this.selsaro_Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.selsaro_Label_SinColor5.AutoSize = true;
            this.selsaro_Label_SinColor5.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(4, 7);
            this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            this.selsaro_Label_SinColor5.Size = new System.Drawing.Size(117, 16);
            this.selsaro_Label_SinColor5.TabIndex = 411;
            this.selsaro_Label_SinColor5.Text = "OTROS DATOS";

            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Titulo = "Tipo compra";
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Location = new System.Drawing.Point(9, 57);
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Name = "ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra";
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Size = new System.Drawing.Size(783, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.TabIndex = 315;
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);

            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.IsSplitterFixed = true;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Location = new System.Drawing.Point(8, 136);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Name = "spc_P_EntradaMercanciaLinea_CantidadPrecios";
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1
            // 
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.selsaro_Label5);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Relacion);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_pnl_P_EntradaMercanciaLinea_Precios);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_txt_P_EntradaMercanciaLinea_Cantidad);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Cantidad);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.Controls.Add(this.selsaro_Label27);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.Controls.Add(this.selsaro_Label_SinColor5);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.Controls.Add(this.selsaro_Label1);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Size = new System.Drawing.Size(345, 462);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.SplitterDistance = 267;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.TabIndex = 7;
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.TabStop = false;

            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.Location = new System.Drawing.Point(171, 50);
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.Name = "ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo";
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.Size = new System.Drawing.Size(153, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.TabIndex = 428;
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.Tag = "";
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.selsaro_Label5.AutoSize = true;
            this.selsaro_Label5.Location = new System.Drawing.Point(7, 55);
            this.selsaro_Label5.Name = "selsaro_Label5";
            this.selsaro_Label5.Size = new System.Drawing.Size(49, 13);
            this.selsaro_Label5.TabIndex = 427;
            this.selsaro_Label5.Text = "Relación";

            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.Location = new System.Drawing.Point(95, 50);
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.Name = "ex_lbl_P_EntradaMercanciaLinea_Relacion";
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.TabIndex = 426;
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.Tag = "";
            this.ex_lbl_P_EntradaMercanciaLinea_Relacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.Location = new System.Drawing.Point(103, 56);
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.Name = "ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad";
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.Size = new System.Drawing.Size(220, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.TabIndex = 446;
            this.ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.selsaro_Label27.Location = new System.Drawing.Point(12, 56);
            this.selsaro_Label27.Name = "selsaro_Label27";
            this.selsaro_Label27.Size = new System.Drawing.Size(86, 18);
            this.selsaro_Label27.TabIndex = 445;
            this.selsaro_Label27.Text = "Tipo trazabilidad";
            this.selsaro_Label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Titulo = "Almacen";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Location = new System.Drawing.Point(9, 7);
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Name = "ex_usc_F3_P_EntradaMercanciaLinea_Almacen";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Size = new System.Drawing.Size(639, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.TabIndex = 300;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen_Selsaro_F3_Evento_TerminoBusqueda);

            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMinSize = new System.Drawing.Size(800, 500);
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra);
            this.panel2.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_Almacen);
            this.panel2.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_Articulo);
            this.panel2.Controls.Add(this.spc_P_EntradaMercanciaLinea_CantidadPrecios);
            this.panel2.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion);
            this.panel2.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea);
            this.panel2.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor);
            this.panel2.Controls.Add(this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea);
            this.panel2.Controls.Add(this.ex_tbc_P_EntradaMercanciaLinea_Principal);
            this.panel2.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(806, 618);
            this.panel2.TabIndex = 1002;

            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Ref. Proveedor";
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Location = new System.Drawing.Point(9, 81);
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Name = "ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor";
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Size = new System.Drawing.Size(294, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.TabIndex = 320;
            this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);

            this.spl_P_EntradaMercanciaLinea_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_EntradaMercanciaLinea_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_EntradaMercanciaLinea_Principal.Location = new System.Drawing.Point(11, 111);
            this.spl_P_EntradaMercanciaLinea_Principal.Name = "spl_P_EntradaMercanciaLinea_Principal";
            // 
            // spl_P_EntradaMercanciaLinea_Principal.Panel1
            // 
            this.spl_P_EntradaMercanciaLinea_Principal.Panel1.Controls.Add(this.panel2);
            // 
            // spl_P_EntradaMercanciaLinea_Principal.Panel2
            // 
            this.spl_P_EntradaMercanciaLinea_Principal.Panel2.Controls.Add(this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion);
            this.spl_P_EntradaMercanciaLinea_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_EntradaMercanciaLinea_Principal_Panel2_SizeChanged);
            this.spl_P_EntradaMercanciaLinea_Principal.Panel2Collapsed = true;
            this.spl_P_EntradaMercanciaLinea_Principal.Size = new System.Drawing.Size(814, 626);
            this.spl_P_EntradaMercanciaLinea_Principal.SplitterDistance = 706;
            this.spl_P_EntradaMercanciaLinea_Principal.TabIndex = 1003;
            // 
            // ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.Name = "ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion";
            this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(98, 568);
            this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.TabIndex = 0;
            this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Flecha_Izquierda_Corta_16;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(831, 128);
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1004;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar_Click);

            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Enabled = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Titulo = "Almacen";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Location = new System.Drawing.Point(7, 29);
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Name = "ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Size = new System.Drawing.Size(369, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.TabIndex = 446;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Tag = "";
            // 
            // P_EntradaMercanciaLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(874, 786);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_EntradaMercanciaLinea_Principal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Grabar);
            this.Controls.Add(this.ex_Paginador);
            this.Name = "P_EntradaMercanciaLinea";
            this.P_Base_Evento_AntesSalir += new System.EventHandler(this.P_EntradaMercanciaLinea_P_Base_Evento_AntesSalir);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_EntradaMercanciaLinea_FormClosed);
            this.Load += new System.EventHandler(this.P_EntradaMercanciaLinea_Load);
            this.Shown += new System.EventHandler(this.P_EntradaMercanciaLinea_Shown);
            this.SizeChanged += new System.EventHandler(this.P_EntradaMercanciaLinea_SizeChanged);
            this.Enter += new System.EventHandler(this.P_EntradaMercanciaLinea_Enter);

            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.spl_P_EntradaMercanciaLinea_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar, 0);

            this.ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.ResumeLayout(false);
            this.ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.PerformLayout();
            this.ex_pnl_P_EntradaMercanciaLinea_Precios.ResumeLayout(false);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ex_tbc_P_EntradaMercanciaLinea_Principal.ResumeLayout(false);
            this.tbp_LineasTrazabilidad.ResumeLayout(false);
            this.ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad.ResumeLayout(false);
            this.tbp_LineasTraszabilidad_Principal.ResumeLayout(false);
            this.tbp_LineasTraszabilidad_Principal.PerformLayout();
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.EndInit();
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Principal.ResumeLayout(false);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Principal.PerformLayout();
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Relacional.ResumeLayout(false);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Relacional.PerformLayout();
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.ResumeLayout(false);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.PerformLayout();
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.ResumeLayout(false);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.PerformLayout();
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.EndInit();
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.ResumeLayout(false);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.PerformLayout();
            this.tbp_TarifasPromociones.ResumeLayout(false);
            this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.ResumeLayout(false);
            this.tbp_TarifasPromociones_Principal.ResumeLayout(false);
            this.ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.EndInit();
            this.tbp_TarifasPromociones_ArticuloEnPromocion.ResumeLayout(false);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.ResumeLayout(false);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.PerformLayout();
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.ResumeLayout(false);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion)).EndInit();
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.ResumeLayout(false);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.ResumeLayout(false);
            this.ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.PerformLayout();
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.ResumeLayout(false);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.PerformLayout();
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.EndInit();
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.ResumeLayout(false);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.PerformLayout();
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.ResumeLayout(false);
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_EntradaMercanciaLinea_CantidadPrecios)).EndInit();
            this.spc_P_EntradaMercanciaLinea_CantidadPrecios.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.spl_P_EntradaMercanciaLinea_Principal.Panel1.ResumeLayout(false);
            this.spl_P_EntradaMercanciaLinea_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_EntradaMercanciaLinea_Principal)).EndInit();
            this.spl_P_EntradaMercanciaLinea_Principal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
