using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas
{
    partial class P_FacturaCabecera_Auxiliar
    {
        void InitializeComponentPart4()
        {
            #region (Anexo)

            ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais.Tag                                     = string.Empty;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais.Selsaro_F3_Evento_TerminoBusqueda       += new System.EventHandler(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais_Selsaro_F3_Evento_TerminoBusqueda);
            
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion.AutoSize                              = true;
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Location                              = new System.Drawing.Point(11, 37);
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Name                                  = "ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion";
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Size                                  = new System.Drawing.Size(52, 13);
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion.TabIndex                              = 204;
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Text                                  = "Direccion";
            
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Anchor                                = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Bloqueable            = true;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_BordeColor_Foco       = System.Drawing.Color.Red;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_BordeColor_Normal     = System.Drawing.Color.Black;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Fondo                 = System.Drawing.Color.FromArgb(255, 255, 255);
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_MaxLength             = 499;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Multiline             = false;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_NoBloquear            = true;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Obligatorio           = false;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_PasswordChar          = '\0';
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_ReadOnly              = false;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_ScrollBars            = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_SelectionLength       = 0;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_SelectionStart        = 0;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_TabStop_Txt           = true;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_TextAlign             = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Texto_Inicial         = "";
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Tipo_Decimal_Decimales= 2;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Tipo_Decimal_Enteros  = 9;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_Tipos                 = G_ENUM_TEXTBOX_TIPODATO.General;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Location                              = new System.Drawing.Point(117, 32);
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Name                                  = "ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion";
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Padding                               = new System.Windows.Forms.Padding(2);
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.Size                                  = new System.Drawing.Size(795, 22);
            ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion.TabIndex                              = 194;
            
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa.AutoSize                                = true;
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa.Location                                = new System.Drawing.Point(11, 12);
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa.Name                                    = "ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa";
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa.Size                                    = new System.Drawing.Size(48, 13);
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa.TabIndex                                = 203;
            ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa.Text                                    = "Empresa";
         
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Anchor                                           = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Bloqueable                       = true;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_BordeColor_Foco                  = System.Drawing.Color.Red;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_BordeColor_Normal                = System.Drawing.Color.Black;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Fondo                            = System.Drawing.Color.FromArgb(255, 255, 255);
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_MaxLength                        = 199;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Multiline                        = false;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_NoBloquear                       = true;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Obligatorio                      = false;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_PasswordChar                     = '\0';
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Permitir_CambioFuenteAutomatico  = true;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_ReadOnly                         = false;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_ScrollBars                       = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_SelectionLength                  = 0;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_SelectionStart                   = 0;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_TabStop_Txt                      = true;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_TextAlign                        = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Texto_Inicial                    = "";
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Tipo_Decimal_Decimales           = 2;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Tipo_Decimal_Enteros             = 9;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Tipos                            = G_ENUM_TEXTBOX_TIPODATO.General;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_UseSystemPasswordChar            = false;
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Location                                         = new System.Drawing.Point(117, 7);
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Name                                             = "ex_txt_P_FacturaCabecera_Anexo_Empresa";
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Padding                                          = new System.Windows.Forms.Padding(2);
            ex_txt_P_FacturaCabecera_Anexo_Empresa.Size                                             = new System.Drawing.Size(795, 22);
            ex_txt_P_FacturaCabecera_Anexo_Empresa.TabIndex                                         = 193;

            #endregion

            #region (Cartera)

            //tbp_Cartera
            tbp_Cartera.Controls.Add(this.ctu_P_FacturaCabecera_Auxiliar_CarteraCompra);
            tbp_Cartera.Location                                                = new System.Drawing.Point(4, 22);
            tbp_Cartera.Name                                                    = "tbp_Cartera";
            tbp_Cartera.Size                                                    = new System.Drawing.Size(936, 361);
            tbp_Cartera.TabIndex                                                = 10;
            tbp_Cartera.Text                                                    = "Cartera";
            tbp_Cartera.UseVisualStyleBackColor                                 = true;

            //ctu_P_FacturaCabecera_Auxiliar_CarteraCompra
            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Anchor                 = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Location               = new System.Drawing.Point(3, 3);
            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Name                   = "ctu_P_FacturaCabecera_Auxiliar_CarteraCompra";
            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Size                   = new System.Drawing.Size(930, 355);
            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.TabIndex               = 392;

            #endregion

            #region (Contabilidad)

            //tbp_Contabilidad
            tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono);
            tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica);
            tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura);
            tbp_Contabilidad.Location   = new System.Drawing.Point(4, 22);
            tbp_Contabilidad.Name       = "tbp_Contabilidad";
            tbp_Contabilidad.Size       = new System.Drawing.Size(936, 361);
            tbp_Contabilidad.TabIndex   = 8;
            tbp_Contabilidad.Text       = "Contabilidad";
            tbp_Contabilidad.UseVisualStyleBackColor = true;

            //ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Anchor                                                              = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.BackColor                                                           = System.Drawing.Color.Transparent;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Ancho_Codigo                               = G_ENUM_F3_CODIGO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Ancho_Titulo                               = G_ENUM_F3_TITULO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Bloqueable                                 = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo                                     = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1                          = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2                          = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3                          = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion                                = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_FechaBorrado                               = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id                                         = -1;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja                           = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio                      = false;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos               = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos                 = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion                    = Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NoEspecificado;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Titulo                                     = "Predefinido abono";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Location                                                            = new System.Drawing.Point(6, 31);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Name                                                                = "ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Size                                                                = new System.Drawing.Size(927, 22);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.TabIndex                                                            = 206;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Tag                                                                 = "";
         
            //ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Anchor                                                                      = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.BackColor                                                                   = System.Drawing.Color.Transparent;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Codigo                                       = G_ENUM_F3_CODIGO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Titulo                                       = G_ENUM_F3_TITULO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Bloqueable                                         = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo                                             = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1                                  = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2                                  = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3                                  = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion                                        = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado                                       = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id                                                 = -1;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja                                   = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio                              = false;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos                       = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos                         = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion                            = Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NoEspecificado;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo                                             = "Analítica";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Location                                                                    = new System.Drawing.Point(6, 55);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Name                                                                        = "ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Size                                                                        = new System.Drawing.Size(927, 22);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.TabIndex                                                                    = 205;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Tag                                                                         = "";

            //ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Anchor                                                            = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.BackColor                                                         = System.Drawing.Color.Transparent;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Ancho_Codigo                             = G_ENUM_F3_CODIGO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Ancho_Titulo                             = G_ENUM_F3_TITULO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Bloqueable                               = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo                                   = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1                        = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2                        = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3                        = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion                              = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado                             = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id                                       = -1;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja                         = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio                    = false;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos             = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos               = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion                  = Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NoEspecificado;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo                                   = "Predefinido compra";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Location                                                          = new System.Drawing.Point(6, 7);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Name                                                              = "ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Size                                                              = new System.Drawing.Size(927, 22);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.TabIndex                                                          = 200;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Tag                                                               = "";

            #endregion
       
            #region (Observaciones)

            //tbp_Observaciones
            tbp_Observaciones.Controls.Add(this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones);
            tbp_Observaciones.Location  = new System.Drawing.Point(4, 22);
            tbp_Observaciones.Name      = "tbp_Observaciones";
            tbp_Observaciones.Size      = new System.Drawing.Size(936, 361);
            tbp_Observaciones.TabIndex  = 6;
            tbp_Observaciones.Text      = "Observaciones";
            tbp_Observaciones.UseVisualStyleBackColor = true;

            //ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Anchor                                          = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.EditorBackColor                                 = System.Drawing.Color.FromArgb(255, 255, 255);
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.EditorForeColor                                 = System.Drawing.Color.FromArgb(0, 0, 0);
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.EditorSombreadoColor                            = System.Drawing.Color.FromArgb(255, 255, 255);
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Selsaro_RichTextBox_RTF                         = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang3082{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Location                                        = new System.Drawing.Point(3, 3);
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Name                                            = "ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones";
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.SelectionAlignment                              = Selsaro_Controles.Selsaro_RichTextBox_ConBotones.TextAlign.Left;
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Size                                            = new System.Drawing.Size(930, 355);
            ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.TabIndex                                        = 2;

            #endregion

            #region (Proveedor, Fecha, Codigo, NumeroDocumento, FechaHora)

            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.BackColor                                       = System.Drawing.Color.Transparent;
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Bloqueable               = true;
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Descripcion              = "Fecha introducción";
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha                    = "  /  /";
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Obligatorio              = true;
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_ReadOnly                 = false;
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Location                                        = new System.Drawing.Point(239, 51);
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Name                                            = "ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion";
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Size                                            = new System.Drawing.Size(221, 22);
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.TabIndex                                        = 16;
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_TextBox_KeyPress         += new System.Windows.Forms.KeyPressEventHandler(this.ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion_Selsaro_FechaSeleccion_TextBox_KeyPress);
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_TextBox_TextChanged      += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
            ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_LostFocus                += new System.EventHandler(this.ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion_Selsaro_FechaSeleccion_LostFocus);

            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Anchor                                           = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.BackColor                                        = System.Drawing.Color.Transparent;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Ancho_Codigo                          = G_ENUM_F3_CODIGO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Ancho_Titulo                          = G_ENUM_F3_TITULO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Bloqueable                            = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Bloquear_F3_Descripcion               = false;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Codigo                                = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_DatosAuxiliares_1                     = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_DatosAuxiliares_2                     = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_DatosAuxiliares_3                     = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Descripcion                           = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_FechaBorrado                          = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Id                                    = -1;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_IdEjercicio_Baja                      = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Objeto_ParaEnviarAMantenimiento       = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_PRINCIPAL_Obligatorio                 = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos          = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_PRINCIPAL_PermitirAdd                 = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_RELACIONADOS_Objetos_Hijos            = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_RELACIONAL_TipoRelacion               = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoEspecificado;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Titulo                                = "Proveedor";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Location                                         = new System.Drawing.Point(9, 28);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Name                                             = "ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Size                                             = new System.Drawing.Size(944, 22);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.TabIndex                                         = 12;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Tag                                              = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Evento_TerminoBusqueda                += new System.EventHandler(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor_Selsaro_F3_Evento_TerminoBusqueda);

            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Anchor                                          = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.BackColor                                       = System.Drawing.Color.Transparent;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Ancho_Codigo                         = G_ENUM_F3_CODIGO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Ancho_Titulo                         = G_ENUM_F3_TITULO.Normal;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Bloqueable                           = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Bloquear_F3_Descripcion              = false;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Codigo                               = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_DatosAuxiliares_1                    = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_DatosAuxiliares_2                    = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_DatosAuxiliares_3                    = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Descripcion                          = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_FechaBorrado                         = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Id                                   = -1;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_IdEjercicio_Baja                     = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento      = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio                = true;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos         = "";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_PRINCIPAL_PermitirAdd                = false;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos           = null;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_RELACIONAL_TipoRelacion              = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoEspecificado;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_Titulo                               = "Delegación";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Location                                        = new System.Drawing.Point(9, 74);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Name                                            = "ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion";
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Size                                            = new System.Drawing.Size(944, 22);
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.TabIndex                                        = 20;
            ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Tag                                             = "";

            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.BackColor                               = System.Drawing.Color.Maroon;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.BackgroundImageLayout                   = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable               = true;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Selsaro_Button_Imagen                   = Imagenes.G_ENUM_IMAGENES.left_blue;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly                 = false;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Selsaro_Button_TabStop                  = false;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Selsaro_Button_ToolTip                  = "Código siguiente";
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.FlatAppearance.BorderSize               = 0;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.FlatStyle                               = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Location                                = new System.Drawing.Point(209, 6);
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Name                                    = "ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente";
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Size                                    = new System.Drawing.Size(20, 20);
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.TabIndex                                = 386;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.TabStop                                 = false;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.TextAlign                               = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.UseVisualStyleBackColor                 = false;
            ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente.Click                                   += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente_Click);

            ex_lbl_Advertencia_Ejercicio.AutoSize                                                           = true;
            ex_lbl_Advertencia_Ejercicio.BackColor                                                          = System.Drawing.Color.Transparent;
            ex_lbl_Advertencia_Ejercicio.ForeColor                                                          = System.Drawing.Color.Red;
            ex_lbl_Advertencia_Ejercicio.Location                                                           = new System.Drawing.Point(243, 10);
            ex_lbl_Advertencia_Ejercicio.Name                                                               = "ex_lbl_Advertencia_Ejercicio";
            ex_lbl_Advertencia_Ejercicio.Size                                                               = new System.Drawing.Size(0, 13);
            ex_lbl_Advertencia_Ejercicio.TabIndex                                                           = 376;
            ex_lbl_Advertencia_Ejercicio.TextAlign                                                          = System.Drawing.ContentAlignment.MiddleRight;
            
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.BackColor                                               = System.Drawing.Color.Transparent;
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_Bloqueable                       = true;
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_Descripcion                      = "Fecha";
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_Fecha                            = "  /  /";
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_Obligatorio                      = true;
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_ReadOnly                         = false;
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Location                                                = new System.Drawing.Point(461, 51);
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Name                                                    = "ex_usc_P_FacturaCabecera_Auxiliar_Fecha";
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Size                                                    = new System.Drawing.Size(158, 22);
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.TabIndex                                                = 18;
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_TextBox_KeyPress                 += new System.Windows.Forms.KeyPressEventHandler(this.ex_usc_P_FacturaCabecera_Auxiliar_Fecha_Selsaro_FechaSeleccion_TextBox_KeyPress);
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged              += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
            ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_LostFocus                        += new System.EventHandler(this.ex_usc_P_FacturaCabecera_Auxiliar_Fecha_Selsaro_FechaSeleccion_LostFocus);

            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Bloqueable                    = true;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_BordeColor_Foco               = System.Drawing.Color.Red;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_BordeColor_Normal             = System.Drawing.Color.Black;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Fondo                         = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_MaxLength                     = 50;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Multiline                     = false;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_NoBloquear                    = true;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Obligatorio                   = true;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_PasswordChar                  = '\0';
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_ReadOnly                      = false;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_ScrollBars                    = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_SelectionLength               = 0;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_SelectionStart                = 0;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_TabStop_Txt                   = true;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_TextAlign                     = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Texto_Inicial                 = "";
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Decimales        = 0;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Enteros          = 16;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_Tipos                         = G_ENUM_TEXTBOX_TIPODATO.General;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Selsaro_TextBox_UseSystemPasswordChar         = false;
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Location                                      = new System.Drawing.Point(115, 6);
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Name                                          = "ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento";
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Padding                                       = new System.Windows.Forms.Padding(2);
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.Size                                          = new System.Drawing.Size(91, 20);
            ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento.TabIndex                                      = 10;

            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.AutoSize                                      = true;
            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.BackColor                                     = System.Drawing.Color.Transparent;
            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.Location                                      = new System.Drawing.Point(9, 10);
            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.Name                                          = "ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento";
            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.Size                                          = new System.Drawing.Size(77, 13);
            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.TabIndex                                      = 53;
            ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento.Text                                          = "Nº Documento";

            ex_Paginador.Anchor                                 = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ex_Paginador.Location                               = new System.Drawing.Point(10, 622);
            ex_Paginador.Name                                   = "ex_Paginador";
            ex_Paginador.PaginaActual                           = 1;
            ex_Paginador.PaginasTotales                         = 1;
            ex_Paginador.Size                                   = new System.Drawing.Size(364, 39);
            ex_Paginador.TabIndex                               = 390;
            ex_Paginador.TabStop                                = false;
            ex_Paginador.txt_ValorPaginaActual                  = 999999999;

            //Paginacion
            ex_Paginador.Selsaro_Paginador_Evento_Primera_Click  += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click+= new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click   += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress  += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);

            #endregion

            #region (Menú Lateral Derecho)

            //ex_btn_P_FacturaCabecera_Auxiliar_Borrar
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Anchor                                                 = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.BackColor                                              = System.Drawing.Color.Maroon;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.BackgroundImageLayout                                  = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_Bloqueable                              = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_Imagen                                  = Imagenes.G_ENUM_IMAGENES.borrar_icono;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico         = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_ReadOnly                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_TabStop                                 = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_ToolTip                                 = "Borrar (F5)";
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.FlatAppearance.BorderSize                              = 0;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.FlatStyle                                              = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Location                                               = new System.Drawing.Point(980, 83);
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Name                                                   = "ex_btn_P_FacturaCabecera_Auxiliar_Borrar";
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Size                                                   = new System.Drawing.Size(31, 36);
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.TabIndex                                               = 1004;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.TabStop                                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.TextAlign                                              = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.UseVisualStyleBackColor                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Click                                                  += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_Borrar_Click);

            //ex_btn_P_FacturaCabecera_Auxiliar_Grabar
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Anchor                                                 = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.BackColor                                              = System.Drawing.Color.Maroon;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.BackgroundImageLayout                                  = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_Bloqueable                              = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_Imagen                                  = Imagenes.G_ENUM_IMAGENES.Guardar;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico         = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_ReadOnly                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_TabStop                                 = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_ToolTip                                 = "Grabar (F2)";
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.FlatAppearance.BorderSize                              = 0;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.FlatStyle                                              = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Location                                               = new System.Drawing.Point(980, 41);
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Name                                                   = "ex_btn_P_FacturaCabecera_Auxiliar_Grabar";
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Size                                                   = new System.Drawing.Size(31, 36);
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.TabIndex                                               = 1003;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.TabStop                                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.TextAlign                                              = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.UseVisualStyleBackColor                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Click                                                  += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_Grabar_Click);

            //ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Anchor                                            = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.BackColor                                         = System.Drawing.Color.Maroon;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.BackgroundImageLayout                             = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_Bloqueable                         = true;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_Imagen                             = Imagenes.G_ENUM_IMAGENES.candado_cerrado;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico    = true;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_ReadOnly                           = false;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_TabStop                            = false;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_ToolTip                            = "Cerrar/Abrir (F9)";
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.FlatAppearance.BorderSize                         = 0;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.FlatStyle                                         = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Location                                          = new System.Drawing.Point(980, 245);
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Name                                              = "ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir";
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Size                                              = new System.Drawing.Size(31, 36);
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.TabIndex                                          = 1005;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.TabStop                                           = false;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Tag                                               = "0";
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.TextAlign                                         = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.UseVisualStyleBackColor                           = false;
            ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Click                                             += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir_Click);

            //ex_btn_P_FacturaCabecera_Auxiliar_Volcado
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Anchor                                                = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.BackColor                                             = System.Drawing.Color.Maroon;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.BackgroundImageLayout                                 = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_Bloqueable                             = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_Imagen                                 = Imagenes.G_ENUM_IMAGENES.excel_icono;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_Permitir_CambioFuenteAutomatico        = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_ReadOnly                               = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_TabStop                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_ToolTip                                = "Volcar";
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.FlatAppearance.BorderSize                             = 0;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.FlatStyle                                             = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Location                                              = new System.Drawing.Point(980, 329);
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Name                                                  = "ex_btn_P_FacturaCabecera_Auxiliar_Volcado";
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Size                                                  = new System.Drawing.Size(31, 36);
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.TabIndex                                              = 1025;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.TabStop                                               = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Tag                                                   = "0";
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.TextAlign                                             = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.UseVisualStyleBackColor                               = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Click                                               += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_Volcado_Click);

            //ex_btn_P_FacturaCabecera_Auxiliar_Cuentas
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Anchor                                                = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.BackColor                                             = System.Drawing.Color.Maroon;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.BackgroundImageLayout                                 = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_Bloqueable                             = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_Imagen                                 = Imagenes.G_ENUM_IMAGENES.contabilidad_icono;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_Permitir_CambioFuenteAutomatico        = true;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_ReadOnly                               = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_TabStop                                = false;
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_ToolTip                                = "Cuentas";
            ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.FlatAppearance.BorderSize                             = 0;

            #endregion
        }
    }
}
