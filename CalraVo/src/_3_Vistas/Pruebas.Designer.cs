using Selsaro_Aplicacion.General;
using Selsaro_Controles;

namespace CalraVo._3_Vistas
{
    partial class Pruebas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_usc_F3_P_Inmovilizado_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.SuspendLayout();
            // 
            // ex_usc_F3_P_Inmovilizado_FacturaCabecera
            // 
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_Auxiliar_Ancho_Titulo = default(Enumerados.G_ENUM_F3_TITULO);
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Número";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Location = new System.Drawing.Point(10, 97);
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Name = "ex_usc_F3_P_Inmovilizado_FacturaCabecera";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Size = new System.Drawing.Size(327, 23);
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.TabIndex = 362;
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Inmovilizado_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_Inmovilizado_Ejercicio
            // 
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Codigo = default(Enumerados.G_ENUM_F3_CODIGO);
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Titulo = default(Enumerados.G_ENUM_F3_TITULO);
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = default(Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion);
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Location = new System.Drawing.Point(10, 74);
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Name = "ex_usc_F3_P_Inmovilizado_Ejercicio";
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Size = new System.Drawing.Size(698, 22);
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.TabIndex = 363;
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Tag = "";
            this.ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Inmovilizado_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // Pruebas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_FacturaCabecera);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_Ejercicio);
            this.Name = "Pruebas";
            this.P_Base_PantallaPadre_Nombre = "d";
            this.P_Base_TituloPantalla_CaminoHormigas = "lllll";
            this.Tag = "lllll";
            this.Controls.SetChildIndex(this.ex_usc_F3_P_Inmovilizado_Ejercicio, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_Inmovilizado_FacturaCabecera, 0);
            this.ResumeLayout(false);

        }

        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_Inmovilizado_FacturaCabecera;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Inmovilizado_Ejercicio;
    }
}
