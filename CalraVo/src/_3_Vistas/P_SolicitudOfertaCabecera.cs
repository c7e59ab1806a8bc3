#region USING

using System;
using System.Windows.Forms;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using BrireRio;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;
using Selsaro_Controles;
using System.Collections.Generic;
using System.Transactions;
using System.Media;
using System.ComponentModel;
using System.Dynamic;

#endregion

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera : P_Base_Mantenimientos
    {
        #region DECLARACIONES

        #region DECLARACIONES CONTROLES

        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Borrar;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Grabar;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.Panel pnl_Scroll;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_Principal;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.TabPage tbp_Lineas;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_SolicitudOfertaCabecera_Fecha;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Descripcion;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_SolicitudOfertaCabecera_Descripcion;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_BarraProgreso_Lineas;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Lineas;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Add;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Moneda;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.TabPage tbp_Anexo;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label9;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label8;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label7;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label6;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label5;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label3;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label2;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label10;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.TabPage tbp_Resumen;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Resumen;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Label selsaro_Label11;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.TabPage tbp_Otros;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Empleado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button_Situacion ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button_Situacion ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button_Situacion ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.TabPage tbp_Observaciones;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Observaciones;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private System.Windows.Forms.SplitContainer spl_P_SolicitudOfertaCabecera_Principal;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion;
#endif
        // Declarado también en P_SolicitudOfertaCabecera.Designer.cs, que es la copia que se compila.
#if false
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar;
#endif

        /// <summary>
        /// Exposes the secondary selection tree so the controller created in the constructor can
        /// drive it; the getter returns the designer field as is and adds no logic.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras
        {
            get
            {
                return ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion;
            }
        }

        /// <summary>
        /// The properties from here to the end of the control block give the controller read access
        /// to the designer fields, which stay private. Renaming a field means updating only its
        /// getter, not the controller.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas
        {
            get
            {
                return ex_pgb_BarraProgreso_Lineas;
            }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar
        {
            get
            {
                return ex_btn_P_SolicitudOfertaCabecera_Borrar;
            }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_CerrarAbrir
        {
            get
            {
                return ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir;
            }
        }

        internal Selsaro_Controles.Selsaro_Button_Situacion Selsaro_Button_Situacion_Pendiente
        {
            get
            {
                return ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente;
            }
        }

        internal Selsaro_Controles.Selsaro_Button_Situacion Selsaro_Button_Situacion_Rechazado
        {
            get
            {
                return ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado;
            }
        }

        internal Selsaro_Controles.Selsaro_Button_Situacion Selsaro_Button_Situacion_Aceptado
        {
            get
            {
                return ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado;
            }
        }

        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_RecargoEquivalencia
        {
            get
            {
                return ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia;
            }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Lineas
        {
            get
            {
                return ex_dgv_P_SolicitudOfertaCabecera_Lineas;
            }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Resumen
        {
            get
            {
                return ex_dgv_P_SolicitudOfertaCabecera_Resumen;
            }
        }

        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha
        {
            get
            {
                return ex_usc_P_SolicitudOfertaCabecera_Fecha;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Moneda
        {
            get
            {
                return ex_usc_F3_P_SolicitudOfertaCabecera_Moneda;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ImpuestoCabecera
        {
            get
            {
                return ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Empleado
        {
            get
            {
                return ex_usc_F3_P_SolicitudOfertaCabecera_Empleado;
            }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Delegacion
        {
            get
            {
                return ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion;
            }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Proveedor
        {
            get
            {
                return ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor;
            }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_NumeroDocumento
        {
            get
            {
                return ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento;
            }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get
            {
                return ex_lbl_Advertencia_Ejercicio;
            }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TotalImporte_Valor
        {
            get
            {
                return ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor;
            }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_PedidoCompra
        {
            get
            {
                return ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra;
            }
        }

        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_SolicitudOfertaCabecera
        {
            get
            {
                return ex_Paginador;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroDocumento
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descripcion
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Descripcion;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Observaciones
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Observaciones;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_SuOferta
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_PlazoEntrega
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Transporte
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_CondicionesEspeciales
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_PuntoDestino
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Documentacion
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Descuentos
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_AtencionDe
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura
        {
            get
            {
                return ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura;
            }
        }

        #endregion

        #region VARIABLES

        //Controladora
        private CalraVo._3_Vistas.Controladoras.P_SolicitudOfertaCabecera_Controladora g_obj_Controladora;

        //Termina el constructor de pantalla correctamente
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;

        //Permisos
        internal System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;

        //Variables
        private int g_int_CentroInformacion_Ancho;                      //Configuracion_Pantalla

        //Cambios manuales que alteran el prorrateado gasto y descuento final
        private bool g_bol_Cambio_DescuentoProntoPago;
        /// <summary>
        /// Together with the other two flags, this records manual edits that change how expenses
        /// and the final discount are prorated. All three start false in the constructor, so a
        /// freshly opened screen counts as having no manual changes.
        /// </summary>
        private bool g_bol_Cambio_DescuentoFinal;                       //Descuento Final
        private bool g_bol_Cambio_Fecha;

        //Funciones Paginador
        public Selsaro_Aplicacion.General.Funciones_Paginador g_obj_Funciones_Paginador;

        //Timer de la barra de progreso de Paginar Listados Pequenyos
        private Timer g_timer_Paginar;

        //Configuracion_Pantalla
        private Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea;
        /// <summary>
        /// Stays null unless a saved layout exists under the summary listing's storage name; code
        /// reading it must allow for null.
        /// </summary>
        private Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen;

        //Opcion del mantenimiento
        public BrireRio.PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;

        /// <summary>
        /// Set to null before InitializeComponent runs, so the designer code decides whether a
        /// container is created.
        /// </summary>
        private IContainer components;
        #endregion

        #endregion DECLARACIONES

        #region CONSTRUCTOR

        /// <summary>
        /// Builds the screen from the general values, the working date and the maintenance option.
        /// If any step fails, g_bol_ConstructorPantalla_Terminado_Correctamente ends up false so
        /// the caller can stop opening the form. The form is always re-enabled in the finally
        /// block, whether or not an error occurred.
        /// </summary>
        public P_SolicitudOfertaCabecera(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            // Inicializar
            this.g_int_CentroInformacion_Ancho = 150;
            // Starts true and is only cleared by the catch blocks, so a constructor that finishes
            // without an exception reports success.
            this.g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            this.g_mdl_PRV_OpcionesDetalle = null;
            this.g_lst_INTERNO_Permisos_Modelo = null;
            this.g_bol_Cambio_DescuentoProntoPago = false;
            this.g_bol_Cambio_DescuentoFinal = false;
            this.g_bol_Cambio_Fecha = false;
            // The timer is created here, before InitializeComponent, so it exists even if the rest
            // of the setup throws.
            this.g_timer_Paginar = new Timer();
            this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea = null;
            this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen = null;

            //Inicilizar Formulario
            this.components = null;

            // Runs outside the try, so an exception from the designer code is not logged here and
            // does not set the completion flag; it reaches the caller directly.
            InitializeComponent();
            try
            {
                Repintar.Empezar(this);
                // Turns off the Windows Forms cross-thread check for the whole process, not just
                // this form. Controls touched from worker threads then raise no
                // InvalidOperationException.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

                // Inicializar Parametros
                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                // These parameters must be assigned before the controller is created and before
                // the company caption is built, because both read them.
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                this.g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                // Inicializar controles
                this.g_obj_Controladora = new P_SolicitudOfertaCabecera_Controladora(this);
                // Depends on _mdl_PRV_OpcionesDetalle not being null. With a null option this line
                // throws and the constructor ends with the completion flag set to false.
                this.g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(this.g_mdl_PRV_OpcionesDetalle.opcion);

                // The buttons below are marked as not lockable, so they stay usable when read-only
                // mode is applied next. This matters only because these assignments come before
                // SoloLectura.Empezar; moving them after it would lose that effect.
                this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;

                this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Bloqueable = false;
                this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_Bloqueable = false;
                this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Bloqueable = false;

                this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                //Solo lectura si el tipo de apertura es 0 o no se tiene permiso de actualizar
                if (this.P_Base_TipoAperturaPantalla == 0 || !Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)E_Permisos.ACTUALIZAR, false))
                {
                    // Read-only applies when the opening type is 0, or when the permission list
                    // found above does not grant ACTUALIZAR for this option. Either condition
                    // alone is enough.
                    SoloLectura.Empezar(this, true);
                }

                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                #region CONFIGURACION_PANTALLA
                //Comprobar si hay configuracion de pantalla para el listado de Lineas
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // Layouts are keyed by the listing's storage name, so a listing without an
                    // entry keeps its null model and falls back to its default columns. The
                    // dictionary lookup is repeated with the same key on the next line.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_SolicitudesOfertasCabecera_Resumen.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_SolicitudesOfertasCabecera_Resumen.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    //Centro de Informacion
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_SolicitudOfertaCabecera"))
                    {
                        // Replaces the default width of 150 only when a layout is stored under the
                        // screen's own class name.
                        this.g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_SolicitudOfertaCabecera"].CENTROINFORMACION_Ancho;
                    }
                }
                #endregion

                #region P_InformacionEmpresaSeleccionada
                // Without general values the company caption is never set. A formatting failure is
                // only logged, so it does not mark the constructor as failed.
                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Shows the company and the working date in day/month/year form. For
                        // example, a company "Norte" with date 5 March 2024 gives "Norte -
                        // (05/03/2024)".
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Ex)
                    {
                        Control_Errores.Errores_Log("", Ex, "P_SolicitudOfertaCabecera/P_SolicitudOfertaCabecera");
                    }
                }
                #endregion

                // Keeps the form disabled while the selectors are wired; the finally block turns
                // it back on even after an error.
                this.Enabled = false;

                //Funciones Paginador
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                //Cabecera
                ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                // Each selector gets the option it searches and this form as its container, so its
                // lookup windows are opened from this screen.
                ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_MONEDA;
                ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOCABECERA;
                ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
            }
            catch (Control_Errores)
            {
                //Hacemos esto para que el formulario no continue creándose en el mantenimiento (P_Mantenimientos)
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Ex)
            {
                //Hacemos esto para que el formulario no continue creándose en el mantenimiento (P_Mantenimientos)
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                // Control_Errores is caught separately above and not logged again there; only
                // other exceptions are written to the log here.
                Control_Errores.Errores_Log("", Ex, "P_SolicitudOfertaCabecera/P_SolicitudOfertaCabecera");
            }
            finally
            {
                // Runs on both success and failure, so a constructor that failed still leaves the
                // form enabled. The completion flag, not Enabled, is what reports the failure.
                this.Enabled = true;
            }
        }

        #endregion CONSTRUCTOR
    }
}
