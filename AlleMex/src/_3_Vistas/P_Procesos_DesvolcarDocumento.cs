/*
 * Builds a screen for a set of grid rows selected on a listing form and, after a yes/no prompt,
 * passes them to its controller's Desvolcar_Documentos. The constructor copies the general values
 * and work date into the base properties. It then creates the controller and hands it the rows,
 * the listing form and the option string, and shows the row count. The Ejecutar button clears the
 * result box, asks for confirmation and calls the controller only when there is at least one row.
 * The result box is exposed internally so code outside the form, such as the controller built with
 * this form, can reach it.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlleMex._3_Vistas.Controladoras;

namespace AlleMex._3_Vistas
{
    public class P_Procesos_DesvolcarDocumento : P_Base_Mantenimientos
    {
        /// <summary>
        /// Created once in the constructor and holds the rows, listing form and option that
        /// Ejecutar later relies on.
        /// </summary>
        private P_Procesos_DesvolcarDocumento_Controladora g_obj_Controladora;

        private System.ComponentModel.IContainer components = null;
        private Selsaro_Label_SinColor ex_lbl_P_Procesos_DesvolcarDocumento_Total;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Button ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar;
        private Selsaro_Label selsaro_Label2;
        private Selsaro_TextBox ex_txt_Resultado;

        // Algunos elementos en modo internal para ser accedidos
        internal Selsaro_TextBox Selsaro_TextBox_Resultado { get { return ex_txt_Resultado; } }

        public P_Procesos_DesvolcarDocumento(P_Base _frm_P_Base_Listado, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, List<DataGridViewRow> _lst_Filas, string _str_Opcion)
        {
            components = null;

            InitializeComponent();
            Repintar.Empezar(this);

            // 1. Actualizamos los valores generales por si se ha modificado
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;

            // The controller is filled before the try block, so its state is set even if the label
            // or header code below fails.
            g_obj_Controladora = new P_Procesos_DesvolcarDocumento_Controladora(this);
            g_obj_Controladora.g_lst_Filas = _lst_Filas;
            g_obj_Controladora.g_frm_P_Base_Listado = _frm_P_Base_Listado;
            g_obj_Controladora.g_str_Opcion = _str_Opcion;

            try
            {
                // With null rows the label keeps its designer text "0"; three rows show "3".
                if (g_obj_Controladora.g_lst_Filas != null) { ex_lbl_P_Procesos_DesvolcarDocumento_Total.Text = g_obj_Controladora.g_lst_Filas.Count.ToString(); }

                if (P_Base_ValoresGenerales != null)
                {
                    // The header reads as the company description, " - (", the date as dd/MM/yyyy
                    // and ")"; a failure here is logged and construction continues.
                    try { P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")"; }
                    catch (Exception ex) { Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_DesvolcarDocumento/P_Procesos_DesvolcarDocumento"); }
                }

            #region Comprobaciones
                // The form is disabled while the checks run, and the finally block enables it
                // again whether they succeed or throw.
                Enabled = false;

                // Fin Comprobaciones
            #endregion
            }
            catch (Control_Errores) { }
            catch (Exception exError) { Control_Errores.Errores_Log(exError.Message, exError, "P_Procesos_DesvolcarDocumento/P_Procesos_DesvolcarDocumento"); }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Ejecuta el proceso
        /// </summary>
        private void ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar_Click(object sender, EventArgs e)
        {
            Ejecutar();
        }

        private void Ejecutar()
        {
            // Cleared before the prompt, so earlier results disappear even if the user answers no.
            ex_txt_Resultado.Text = "";

            if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_PREGUNTA_DESVOLCAR()))
            {
                // Null or zero rows show a "no records selected" message instead of calling the
                // controller.
                if (g_obj_Controladora.g_lst_Filas != null && g_obj_Controladora.g_lst_Filas.Count > 0) { g_obj_Controladora.Desvolcar_Documentos(); }
                else { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS()); }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor and never assigned in
            // InitializeComponent, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Designer layout; the button's Click is wired to the handler, and the read-only multiline
        /// result box is anchored on all sides so it grows with the form.
        /// </summary>
        private void InitializeComponent()
        {
            ex_lbl_P_Procesos_DesvolcarDocumento_Total = new Selsaro_Label_SinColor();
            selsaro_Label1 = new Selsaro_Label();
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar = new Selsaro_Button();
            selsaro_Label2 = new Selsaro_Label();
            ex_txt_Resultado = new Selsaro_TextBox();
            SuspendLayout();
            // 
            // ex_lbl_P_Procesos_DesvolcarDocumento_Total
            // 
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.BackColor = System.Drawing.Color.WhiteSmoke;
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.Location = new System.Drawing.Point(137, 80);
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.Name = "ex_lbl_P_Procesos_DesvolcarDocumento_Total";
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.Size = new System.Drawing.Size(74, 19);
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.TabIndex = 386;
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.Text = "0";
            ex_lbl_P_Procesos_DesvolcarDocumento_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar
            // 
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Imagen_32px_Accion_Ejecutar;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Selsaro_Button_ToolTip = "Ejecutar";
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.FlatAppearance.BorderSize = 0;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Location = new System.Drawing.Point(753, 44);
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Name = "ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar";
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Size = new System.Drawing.Size(32, 37);
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.TabIndex = 387;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.TabStop = false;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.UseVisualStyleBackColor = false;
            ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar.Click += new EventHandler(ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar_Click);
            // 
            // selsaro_Label2
            // 
            selsaro_Label2.AutoSize = true;
            selsaro_Label2.BackColor = System.Drawing.Color.White;
            selsaro_Label2.Location = new System.Drawing.Point(13, 120);
            selsaro_Label2.Name = "selsaro_Label2";
            selsaro_Label2.Size = new System.Drawing.Size(55, 13);
            selsaro_Label2.TabIndex = 392;
            selsaro_Label2.Text = "Resultado";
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
            ex_txt_Resultado.Selsaro_TextBox_Tipos = Enumerados.G_ENUM_TEXTBOX_TIPODATO.Alfanumerico;
            ex_txt_Resultado.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_Resultado.Location = new System.Drawing.Point(10, 136);
            ex_txt_Resultado.Name = "ex_txt_Resultado";
            ex_txt_Resultado.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_Resultado.Size = new System.Drawing.Size(738, 522);
            ex_txt_Resultado.TabIndex = 391;
            // 
            // P_Procesos_DesvolcarDocumento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(797, 670);
            Controls.Add(selsaro_Label2);
            Controls.Add(ex_txt_Resultado);
            Controls.Add(ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar);
            Controls.Add(ex_lbl_P_Procesos_DesvolcarDocumento_Total);
            Controls.Add(selsaro_Label1);
            Name = "P_Procesos_DesvolcarDocumento";
            P_Base_TituloPantalla = "Desvolcar";
            Text = " ";
            Controls.SetChildIndex(selsaro_Label1, 0);
            Controls.SetChildIndex(ex_lbl_P_Procesos_DesvolcarDocumento_Total, 0);
            Controls.SetChildIndex(ex_btn_P_Procesos_DesvolcarDocumento_Ejecutar, 0);
            Controls.SetChildIndex(ex_txt_Resultado, 0);
            Controls.SetChildIndex(selsaro_Label2, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
