/*
 * Screen that closes the documents behind the grid rows chosen on a listing form, after the user
 * confirms. The constructor moves the shared values and work date into the base form. It creates
 * the controller with a reference to this form and gives it the rows, the listing form and the
 * option string. Then it shows the row count and company header. The execute button clears the
 * result box, asks for confirmation and, only when rows exist, calls the controller's close
 * routine.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;

namespace AlleMex._3_Vistas {

    public class P_Procesos_CerrarDocumento : P_Base_Mantenimientos {

        #region VARIABLES GLOBALES

        /// <summary>
        /// Keeps the rows, listing form and option that the counter and Ejecutar depend on. All
        /// three are assigned right after construction.
        /// </summary>
        private P_Procesos_CerrarDocumento_Controladora g_obj_Controladora;

        private System.ComponentModel.IContainer components;
        private Selsaro_Label_SinColor ex_lbl_P_Procesos_CerrarDocumento_Total;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Button ex_btn_P_Procesos_CerrarDocumento_Ejecutar;
        private Selsaro_TextBox ex_txt_Resultado;
        private Selsaro_Label selsaro_Label2;

        #endregion VARIABLES GLOBALES

        #region INTERNALS

        /// <summary>
        /// Exposes the read-only result box to other classes in the assembly.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_Resultado => ex_txt_Resultado;

        #endregion INTERNALS

        #region METODOS INICIALES

        public P_Procesos_CerrarDocumento(P_Base _frm_P_Base_Listado,
                                         INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                         DateTime _dtt_FechaTrabajo,
                                         List<DataGridViewRow> _lst_Filas,
                                         String _str_Opcion) {

            components = null;
            InitializeComponent();

            //Empezamos a controlar la posible pintura
            Repintar.Empezar(this);

            //Cargamos las variables con los valores pasados por la pantalla principal
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;

            //Instanciamos la clase controladora del formulario y le pasamos la referencia del formulario actual
            g_obj_Controladora = new P_Procesos_CerrarDocumento_Controladora(this);
            g_obj_Controladora.g_lst_Filas = _lst_Filas;
            g_obj_Controladora.g_frm_P_Base_Listado = _frm_P_Base_Listado;
            g_obj_Controladora.g_str_Opcion = _str_Opcion;

            try {
                try {
                    if (g_obj_Controladora.g_lst_Filas != null) {
                        // Null list leaves the designer's "0"; a list of five rows displays "5".
                        ex_lbl_P_Procesos_CerrarDocumento_Total.Text = g_obj_Controladora.g_lst_Filas.Count.ToString();
                    }

                    //Informamos la empresa seleccionada del desplegable.
                    if (P_Base_ValoresGenerales != null) {
                        try {
                            // Company description plus the work date as dd/MM/yyyy inside
                            // parentheses. An error is logged and the constructor continues.
                            P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                        } catch (Exception _exc_Excepcion) {
                            Control_Errores.Errores_Log(_exc_Excepcion.Message, _exc_Excepcion, "P_Procesos_CerrarDocumento/P_Procesos_CerrarDocumento");
                        }
                    }

                    //Inicialmente no permitimos a la pantalla realizar ninguna accion hasta que se haya cargado todo correctamente
                    Enabled = false;

                } catch (Control_Errores) {
                    //No me sirve para nada
                } catch (Exception _exc_Excepcion) {
                    Control_Errores.Errores_Log(_exc_Excepcion.Message, _exc_Excepcion, "P_Procesos_CerrarDocumento/P_Procesos_CerrarDocumento");
                }
            } finally {
                // Executes whatever happens above, so the form never stays disabled. A
                // Control_Errores exception is swallowed without logging.
                Enabled = true;
            }
        }

        #endregion METODOS INICIALES

        #region METODOS ESPECÍFICOS DEL FORMULARIO

        private void ex_btn_P_Procesos_CerrarDocumento_Ejecutar_Click(object sender, EventArgs e) {

            Ejecutar();
        }

        private void Ejecutar() {

            // Cleared before asking, so cancelling the question also leaves it empty.
            ex_txt_Resultado.Text = "";

            if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_PREGUNTA_CERRAR())) {
                // No rows, or a null list, produce the no-records message and skip the controller.
                if (g_obj_Controladora.g_lst_Filas != null && g_obj_Controladora.g_lst_Filas.Count > 0) {
                    g_obj_Controladora.Cerrar_Documentos();
                } else {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    return;
                }
            }
        }

        #endregion METODOS ESPECÍFICOS DEL FORMULARIO

        #region DESIGNER

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Successive SetChildIndex(…, 0) calls move each control to the front in turn, leaving the
        /// Resultado label on top. The all-side anchor makes the result box resize with the form.
        /// </summary>
        private void InitializeComponent() {
            ex_lbl_P_Procesos_CerrarDocumento_Total = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar = new Selsaro_Controles.Selsaro_Button();
            ex_txt_Resultado = new Selsaro_Controles.Selsaro_TextBox();
            selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            SuspendLayout();
            // 
            // ex_lbl_P_Procesos_CerrarDocumento_Total
            // 
            ex_lbl_P_Procesos_CerrarDocumento_Total.BackColor = System.Drawing.Color.WhiteSmoke;
            ex_lbl_P_Procesos_CerrarDocumento_Total.Location = new System.Drawing.Point(137, 80);
            ex_lbl_P_Procesos_CerrarDocumento_Total.Name = "ex_lbl_P_Procesos_CerrarDocumento_Total";
            ex_lbl_P_Procesos_CerrarDocumento_Total.Size = new System.Drawing.Size(74, 19);
            ex_lbl_P_Procesos_CerrarDocumento_Total.TabIndex = 386;
            ex_lbl_P_Procesos_CerrarDocumento_Total.Text = "0";
            ex_lbl_P_Procesos_CerrarDocumento_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label1
            // 
            selsaro_Label1.AutoSize = true;
            selsaro_Label1.BackColor = System.Drawing.Color.White;
            selsaro_Label1.Location = new System.Drawing.Point(11, 84);
            selsaro_Label1.Name = "selsaro_Label1";
            selsaro_Label1.Size = new System.Drawing.Size(120, 13);
            selsaro_Label1.TabIndex = 385;
            selsaro_Label1.Text = "Regitros seleccionados:";
            // 
            // ex_btn_P_Procesos_CerrarDocumento_Ejecutar
            // 
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.BD64_Mant_Grid_Procesar_24x24;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Selsaro_Button_ToolTip = "Ejecutar";
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.FlatAppearance.BorderSize = 0;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Location = new System.Drawing.Point(753, 44);
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Name = "ex_btn_P_Procesos_CerrarDocumento_Ejecutar";
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Size = new System.Drawing.Size(32, 37);
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.TabIndex = 388;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.TabStop = false;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.UseVisualStyleBackColor = false;
            ex_btn_P_Procesos_CerrarDocumento_Ejecutar.Click += new System.EventHandler(ex_btn_P_Procesos_CerrarDocumento_Ejecutar_Click);
            // 
            // ex_txt_Resultado
            // 
            ex_txt_Resultado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_txt_Resultado.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_Resultado.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_Resultado.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            ex_txt_Resultado.Selsaro_TextBox_MaxLength = 32;
            ex_txt_Resultado.Selsaro_TextBox_Multiline = true;
            ex_txt_Resultado.Selsaro_TextBox_NoBloquear = true;
            ex_txt_Resultado.Selsaro_TextBox_Obligatorio = false;
            ex_txt_Resultado.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_Resultado.Selsaro_TextBox_ReadOnly = true;
            ex_txt_Resultado.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ex_txt_Resultado.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_Resultado.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_Resultado.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_Resultado.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_Resultado.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_Resultado.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_Resultado.Selsaro_TextBox_Tipos = Enumerados.G_ENUM_TEXTBOX_TIPODATO.CHAR;
            ex_txt_Resultado.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_Resultado.Location = new System.Drawing.Point(10, 136);
            ex_txt_Resultado.Name = "ex_txt_Resultado";
            ex_txt_Resultado.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_Resultado.Size = new System.Drawing.Size(738, 522);
            ex_txt_Resultado.TabIndex = 389;
            // 
            // selsaro_Label2
            // 
            selsaro_Label2.AutoSize = true;
            selsaro_Label2.BackColor = System.Drawing.Color.White;
            selsaro_Label2.Location = new System.Drawing.Point(13, 120);
            selsaro_Label2.Name = "selsaro_Label2";
            selsaro_Label2.Size = new System.Drawing.Size(55, 13);
            selsaro_Label2.TabIndex = 390;
            selsaro_Label2.Text = "Resultado";
            // 
            // P_Procesos_CerrarDocumento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(797, 670);
            Controls.Add(selsaro_Label2);
            Controls.Add(ex_txt_Resultado);
            Controls.Add(ex_btn_P_Procesos_CerrarDocumento_Ejecutar);
            Controls.Add(ex_lbl_P_Procesos_CerrarDocumento_Total);
            Controls.Add(selsaro_Label1);
            Name = "P_Procesos_CerrarDocumento";
            P_Base_TituloPantalla = "Cerrar documento";
            Text = " ";
            Controls.SetChildIndex(selsaro_Label1, 0);
            Controls.SetChildIndex(ex_lbl_P_Procesos_CerrarDocumento_Total, 0);
            Controls.SetChildIndex(ex_btn_P_Procesos_CerrarDocumento_Ejecutar, 0);
            Controls.SetChildIndex(ex_txt_Resultado, 0);
            Controls.SetChildIndex(selsaro_Label2, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion DESIGNER
    }
}
