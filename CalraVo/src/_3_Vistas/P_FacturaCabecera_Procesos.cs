// Process screen of the facturas de compra (close, open, post to and unpost from accounting the selected records or the bag), the form its controller
// P_FacturaCabecera_Procesos_Controladora drives: the choice between the selected rows and the bag, the number of records,
// and per process its counters, its start button and its result summary.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Procesos : P_Base_Mantenimientos
    {
        /// <summary>
        /// The controller behind every process on this screen. It is created once in the
        /// constructor, after the controls exist. Each handler wired in Construir_Pantalla reads
        /// this field only when its event is raised.
        /// </summary>
        private readonly P_FacturaCabecera_Procesos_Controladora g_obj_Controladora;
        /// <summary>Detalle de la opción (PRV_OpcionesDetalle) con que se abrió la pantalla.</summary>
        public object g_mdl_INTERNO_OpcionesDetalle_Modelo;

        /// <summary>
        /// The two record choices and the total label sit in the "Registros" group. The setters are
        /// private, so only this form assigns them; the internal getters let other code in the same
        /// assembly, such as the controller, read them.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_Registros_Seleccionados { get; private set; }
        internal Selsaro_RadioButton Selsaro_RadioButton_Registros_Bolsa { get; private set; }
        /// <summary>
        /// Label beside the two choices, created with no text of its own, for the number of records
        /// of whichever choice is checked.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Registros_Total { get; private set; }
        /// <summary>
        /// Holds four pages in this order: Cerrar, Abrir, Volcar a contabilidad and Desvolcar de
        /// contabilidad. TabPages.Add appends, so their tab indexes are 0 to 3.
        /// </summary>
        internal Selsaro_TabControl Selsaro_TabControl_Procesos { get; private set; }

        /// <summary>
        /// Every process page gets the same five controls: three counters (abiertos, cerrados,
        /// volcados), an "Iniciar proceso" button and a summary box. The page name is the middle
        /// part of each property name, which gives twenty properties, five per page.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Abiertos { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Cerrados { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Volcados { get; private set; }
        /// <summary>
        /// Multiline and read-only, so the user can scroll the Cerrar summary but cannot edit it.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_Cerrar_Resumen { get; private set; }
        internal Selsaro_Button Selsaro_Button_Cerrar_IniciarProceso { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Abiertos { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Cerrados { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Volcados { get; private set; }
        internal Selsaro_TextBox Selsaro_TextBox_Abrir_Resumen { get; private set; }
        internal Selsaro_Button Selsaro_Button_Abrir_IniciarProceso { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Volcar_Total_Abiertos { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Volcar_Total_Cerrados { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Volcar_Total_Volcados { get; private set; }
        internal Selsaro_TextBox Selsaro_TextBox_Volcar_Resumen { get; private set; }
        internal Selsaro_Button Selsaro_Button_Volcar_IniciarProceso { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Desvolcar_Total_Abiertos { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Desvolcar_Total_Cerrados { get; private set; }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Desvolcar_Total_Volcados { get; private set; }
        internal Selsaro_TextBox Selsaro_TextBox_Desvolcar_Resumen { get; private set; }
        internal Selsaro_Button Selsaro_Button_Desvolcar_IniciarProceso { get; private set; }

        /// <summary>
        /// _str_Opcion selects the option detail, _lst_Seleccionados carries the selected records,
        /// and _bol_UtilizarBolsa_Pordefecto goes to the controller unchanged.
        /// </summary>
        public P_FacturaCabecera_Procesos(string _str_Opcion, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, List<object> _lst_Seleccionados, bool _bol_UtilizarBolsa_Pordefecto)
        {
            // The base values and the working date are set before the screen and the controller
            // are built, so both already hold them when the controller is created.
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;
            // Looked up from the option code and kept as object, so any use of its members needs a
            // cast.
            g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion);
            Text = "Procesos de facturas de compra";
            // 640 by 460 is the whole window, borders and title bar included. The tab pages get
            // what is left below the 60-pixel records group.
            Size = new Size(640, 460);
            // The controls must exist before the controller is created. The controller receives
            // this form, and the form exposes its controls only through the properties that
            // Construir_Pantalla assigns.
            Construir_Pantalla();
            // A null selection becomes an empty list, so the controller never receives null for
            // it.
            g_obj_Controladora = new P_FacturaCabecera_Procesos_Controladora(this, _lst_Seleccionados ?? new List<object>(), _bol_UtilizarBolsa_Pordefecto);
            // Carga_Inicial runs on Load, after the constructor has finished and before the form
            // is first shown, so the controller and every control are in place by then.
            Load += (s, e) => g_obj_Controladora.Carga_Inicial();
        }

        /// <summary>
        /// Builds the whole screen in code. The records group goes on top and the four process
        /// pages below it. Every page has the same layout, and each button is wired to its own
        /// process on the controller.
        /// </summary>
        private void Construir_Pantalla()
        {
            GroupBox grp_Registros = new Selsaro_GroupBox { Text = "Registros", Dock = DockStyle.Top, Height = 60 };
            // x=12, x=140 and x=260 put the two choices and the total side by side on one row. The
            // label sits at y=26, two pixels lower than the choices at y=24.
            Selsaro_RadioButton_Registros_Seleccionados = new Selsaro_RadioButton { Text = "Seleccionados", Location = new Point(12, 24), AutoSize = true };
            Selsaro_RadioButton_Registros_Bolsa = new Selsaro_RadioButton { Text = "Bolsa", Location = new Point(140, 24), AutoSize = true };
            Selsaro_Label_SinColor_Registros_Total = new Selsaro_Label_SinColor { Location = new Point(260, 26), AutoSize = true };
            grp_Registros.Controls.AddRange(new Control[] { Selsaro_RadioButton_Registros_Seleccionados, Selsaro_RadioButton_Registros_Bolsa, Selsaro_Label_SinColor_Registros_Total });
            // Passes Bolsa's state on every change, including when it is unchecked, so leaving the
            // bag also calls Mostrar_Registros_Totales with false.
            Selsaro_RadioButton_Registros_Bolsa.CheckedChanged += (s, e) => g_obj_Controladora.Mostrar_Registros_Totales(Selsaro_RadioButton_Registros_Bolsa.Checked);
            // Neither choice starts checked: the initial load checks its own when it ends, which shows its counts.
            Selsaro_RadioButton_Registros_Seleccionados.CheckedChanged += (s, e) => { if (Selsaro_RadioButton_Registros_Seleccionados.Checked) g_obj_Controladora.Mostrar_Registros_Totales(false); };

            // Fills whatever space the records group leaves. This depends on the order in which
            // both are added at the end of this method.
            Selsaro_TabControl_Procesos = new Selsaro_TabControl { Dock = DockStyle.Fill };

            {
                // First page, index 0. Each page is built in its own block so that tbp and int_Y
                // can be declared again for the next page.
                TabPage tbp = new TabPage("Cerrar");
                // int_Y is the top of the current row. The rows sit at y=12, 36 and 60, 24 pixels
                // apart, and int_Y ends at 84 after the third row.
                int int_Y = 12;
                // The caption sits at x=12, and the counter it names sits on the same row at
                // x=120.
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Abiertos:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Cerrar_Total_Abiertos = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Cerrar_Total_Abiertos);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Cerrados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Cerrar_Total_Cerrados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Cerrar_Total_Cerrados);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Volcados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Cerrar_Total_Volcados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Cerrar_Total_Volcados);
                int_Y += 24;
                // With int_Y at 84, the button goes at y=88 and the summary box at y=124. The box
                // is 180 pixels high, so it reaches y=304 before anchoring resizes it.
                Selsaro_Button_Cerrar_IniciarProceso = new Selsaro_Button { Text = "Iniciar proceso", Location = new Point(12, int_Y + 4), AutoSize = true };
                // Only the wiring lives here; the work of closing the records belongs to
                // Proceso_Cerrar.
                Selsaro_Button_Cerrar_IniciarProceso.Click += (s, e) => g_obj_Controladora.Proceso_Cerrar();
                tbp.Controls.Add(Selsaro_Button_Cerrar_IniciarProceso);
                // Anchored to all four sides of the page, so the box grows and shrinks with the
                // window while the rows above keep their place.
                Selsaro_TextBox_Cerrar_Resumen = new Selsaro_TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, int_Y + 40), Size = new Size(580, 180), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
                tbp.Controls.Add(Selsaro_TextBox_Cerrar_Resumen);
                Selsaro_TabControl_Procesos.TabPages.Add(tbp);
            }
            {
                // Second page, index 1. It has the same rows and positions as Cerrar; only its
                // title, its properties and the process its button starts differ.
                TabPage tbp = new TabPage("Abrir");
                int int_Y = 12;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Abiertos:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Abrir_Total_Abiertos = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Abrir_Total_Abiertos);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Cerrados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Abrir_Total_Cerrados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Abrir_Total_Cerrados);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Volcados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Abrir_Total_Volcados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Abrir_Total_Volcados);
                int_Y += 24;
                Selsaro_Button_Abrir_IniciarProceso = new Selsaro_Button { Text = "Iniciar proceso", Location = new Point(12, int_Y + 4), AutoSize = true };
                // Starts Proceso_Abrir on the controller.
                Selsaro_Button_Abrir_IniciarProceso.Click += (s, e) => g_obj_Controladora.Proceso_Abrir();
                tbp.Controls.Add(Selsaro_Button_Abrir_IniciarProceso);
                Selsaro_TextBox_Abrir_Resumen = new Selsaro_TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, int_Y + 40), Size = new Size(580, 180), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
                tbp.Controls.Add(Selsaro_TextBox_Abrir_Resumen);
                Selsaro_TabControl_Procesos.TabPages.Add(tbp);
            }
            {
                // Third page, index 2, for posting the records to accounting.
                TabPage tbp = new TabPage("Volcar a contabilidad");
                int int_Y = 12;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Abiertos:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Volcar_Total_Abiertos = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Volcar_Total_Abiertos);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Cerrados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Volcar_Total_Cerrados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Volcar_Total_Cerrados);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Volcados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Volcar_Total_Volcados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Volcar_Total_Volcados);
                int_Y += 24;
                Selsaro_Button_Volcar_IniciarProceso = new Selsaro_Button { Text = "Iniciar proceso", Location = new Point(12, int_Y + 4), AutoSize = true };
                // Starts Proceso_Volcar on the controller.
                Selsaro_Button_Volcar_IniciarProceso.Click += (s, e) => g_obj_Controladora.Proceso_Volcar();
                tbp.Controls.Add(Selsaro_Button_Volcar_IniciarProceso);
                Selsaro_TextBox_Volcar_Resumen = new Selsaro_TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, int_Y + 40), Size = new Size(580, 180), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
                tbp.Controls.Add(Selsaro_TextBox_Volcar_Resumen);
                Selsaro_TabControl_Procesos.TabPages.Add(tbp);
            }
            {
                // Fourth and last page, index 3, for removing the posting from accounting.
                TabPage tbp = new TabPage("Desvolcar de contabilidad");
                int int_Y = 12;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Abiertos:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Desvolcar_Total_Abiertos = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Desvolcar_Total_Abiertos);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Cerrados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Desvolcar_Total_Cerrados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Desvolcar_Total_Cerrados);
                int_Y += 24;
                tbp.Controls.Add(new Selsaro_Label_SinColor { Text = "Volcados:", Location = new Point(12, int_Y), AutoSize = true });
                Selsaro_Label_SinColor_Desvolcar_Total_Volcados = new Selsaro_Label_SinColor { Location = new Point(120, int_Y), AutoSize = true };
                tbp.Controls.Add(Selsaro_Label_SinColor_Desvolcar_Total_Volcados);
                int_Y += 24;
                Selsaro_Button_Desvolcar_IniciarProceso = new Selsaro_Button { Text = "Iniciar proceso", Location = new Point(12, int_Y + 4), AutoSize = true };
                // Starts Proceso_Desvolcar on the controller.
                Selsaro_Button_Desvolcar_IniciarProceso.Click += (s, e) => g_obj_Controladora.Proceso_Desvolcar();
                tbp.Controls.Add(Selsaro_Button_Desvolcar_IniciarProceso);
                Selsaro_TextBox_Desvolcar_Resumen = new Selsaro_TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, int_Y + 40), Size = new Size(580, 180), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
                tbp.Controls.Add(Selsaro_TextBox_Desvolcar_Resumen);
                Selsaro_TabControl_Procesos.TabPages.Add(tbp);
            }
            // WinForms docks controls in reverse order of addition. The group, added last,
            // therefore takes its 60 pixels at the top first, and the tab control, added before
            // it, fills the rest. Adding the Fill control first is what keeps it below the group.
            Controls.Add(Selsaro_TabControl_Procesos);
            Controls.Add(grp_Registros);
        }
    }
}
