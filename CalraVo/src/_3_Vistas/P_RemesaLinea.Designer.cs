using Selsaro_Controles;
using Selsaro_Formularios;
using System.Drawing;
using System.Windows.Forms;
namespace CalraVo._3_Vistas
{
    public partial class P_RemesaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {


        private void InitializeComponent()
        {
            this.ex_usc_F3_P_RemesaLinea_Vencimiento = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_usc_F3_P_RemesaLinea_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_RemesaLinea_Delegacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_RemesaLinea_Proveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_chk_P_RemesaLinea_Bloqueo = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_RemesaLinea_Contabilizado = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_txt_P_RemesaLinea_Concepto = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_RemesaLinea_Concepto = new Selsaro_Controles.Selsaro_Label();
            this.ex_tab_P_RemesaLinea_Tab = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_General = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label_SinColor2 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_EmisionCheque = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_P_RemesaLinea_Transferencias = new System.Windows.Forms.Panel();
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia = new Selsaro_Controles.Selsaro_CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor4 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel6 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_RemesaLinea_TotalAPagar = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_RemesaLinea_TotalAPagar = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_RemesaLinea_PagosRealizados = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_P_RemesaLinea_Cheque = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor10 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor9 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta = new Selsaro_Controles.Selsaro_RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor8 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.tbp_Pagos = new System.Windows.Forms.TabPage();
            this.ctu_P_RemesaLinea_CarteraCompras = new Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras();
            this.ex_btn_P_RemesaLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_usc_P_RemesaLinea_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_tab_P_RemesaLinea_Tab.SuspendLayout();
            this.tbp_General.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_P_RemesaLinea_Transferencias.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnl_P_RemesaLinea_Cheque.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tbp_Pagos.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_usc_F3_P_RemesaLinea_Vencimiento
            // 
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = new System.Nullable<System.DateTime>();
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = ((long?)(null));
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = ((System.Collections.Generic.List<Selsaro_Controles.Selsaro_F3_SoloSeleccion>)(null));
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.SinRelacion;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo = "Vencimiento";
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Location = new System.Drawing.Point(10, 171);
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Name = "ex_usc_F3_P_RemesaLinea_Vencimiento";
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.TabIndex = 402;
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Tag = "";
            this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_RemesaLinea_Vencimiento_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_RemesaLinea_FacturaCabecera
            // 
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = new System.Nullable<System.DateTime>();
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = ((long?)(null));
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Documento";
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Location = new System.Drawing.Point(10, 147);
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Name = "ex_usc_F3_P_RemesaLinea_FacturaCabecera";
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Size = new System.Drawing.Size(319, 22);
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.TabIndex = 401;
            this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_RemesaLinea_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_RemesaLinea_Ejercicio
            // 
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = new System.Nullable<System.DateTime>();
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = ((long?)(null));
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = ((System.Collections.Generic.List<Selsaro_Controles.Selsaro_F3_SoloSeleccion>)(null));
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.SinRelacion;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Location = new System.Drawing.Point(10, 79);
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Name = "ex_usc_F3_P_RemesaLinea_Ejercicio";
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.TabIndex = 398;
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Tag = "";
            this.ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_RemesaLinea_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_RemesaLinea_Delegacion
            // 
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaLinea_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = new System.Nullable<System.DateTime>();
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = ((long?)(null));
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = ((System.Collections.Generic.List<Selsaro_Controles.Selsaro_F3_SoloSeleccion>)(null));
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.SinRelacion;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Titulo = "Delegación";
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Location = new System.Drawing.Point(10, 125);
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Name = "ex_usc_F3_P_RemesaLinea_Delegacion";
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaLinea_Delegacion.TabIndex = 400;
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Tag = "";
            this.ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_RemesaLinea_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_RemesaLinea_Proveedor
            // 
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaLinea_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = new System.Nullable<System.DateTime>();
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = ((long?)(null));
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = ((System.Collections.Generic.List<Selsaro_Controles.Selsaro_F3_SoloSeleccion>)(null));
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.SinRelacion;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Titulo = "Proveedor";
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Location = new System.Drawing.Point(10, 102);
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Name = "ex_usc_F3_P_RemesaLinea_Proveedor";
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaLinea_Proveedor.TabIndex = 399;
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Tag = "";
            this.ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_RemesaLinea_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_RemesaLinea_CuentaBancaria
            // 
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.enum_F3_Codigo_Medio;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.enum_F3_Codigo_Normal;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = new System.Nullable<System.DateTime>();
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = ((long?)(null));
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = ((System.Collections.Generic.List<Selsaro_Controles.Selsaro_F3_SoloSeleccion>)(null));
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.GestionCuentaBancaria;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_Titulo = "Cuenta bancaria";
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Location = new System.Drawing.Point(10, 217);
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Name = "ex_usc_F3_P_RemesaLinea_CuentaBancaria";
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.TabIndex = 409;
            this.ex_usc_F3_P_RemesaLinea_CuentaBancaria.Tag = "1";
            // 
            // ex_chk_P_RemesaLinea_Bloqueo
            // 
            this.ex_chk_P_RemesaLinea_Bloqueo.AutoSize = true;
            this.ex_chk_P_RemesaLinea_Bloqueo.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaLinea_Bloqueo.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaLinea_Bloqueo.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaLinea_Bloqueo.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaLinea_Bloqueo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaLinea_Bloqueo.Location = new System.Drawing.Point(211, 267);
            this.ex_chk_P_RemesaLinea_Bloqueo.Name = "ex_chk_P_RemesaLinea_Bloqueo";
            this.ex_chk_P_RemesaLinea_Bloqueo.Size = new System.Drawing.Size(65, 17);
            this.ex_chk_P_RemesaLinea_Bloqueo.TabIndex = 406;
            this.ex_chk_P_RemesaLinea_Bloqueo.TabStop = false;
            this.ex_chk_P_RemesaLinea_Bloqueo.Text = "Bloqueo";
            this.ex_chk_P_RemesaLinea_Bloqueo.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaLinea_Bloqueo.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_chk_P_RemesaLinea_Contabilizado
            // 
            this.ex_chk_P_RemesaLinea_Contabilizado.AutoSize = true;
            this.ex_chk_P_RemesaLinea_Contabilizado.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaLinea_Contabilizado.Enabled = false;
            this.ex_chk_P_RemesaLinea_Contabilizado.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaLinea_Contabilizado.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaLinea_Contabilizado.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaLinea_Contabilizado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaLinea_Contabilizado.Location = new System.Drawing.Point(116, 267);
            this.ex_chk_P_RemesaLinea_Contabilizado.Name = "ex_chk_P_RemesaLinea_Contabilizado";
            this.ex_chk_P_RemesaLinea_Contabilizado.Size = new System.Drawing.Size(89, 17);
            this.ex_chk_P_RemesaLinea_Contabilizado.TabIndex = 405;
            this.ex_chk_P_RemesaLinea_Contabilizado.TabStop = false;
            this.ex_chk_P_RemesaLinea_Contabilizado.Text = "Contabilizado";
            this.ex_chk_P_RemesaLinea_Contabilizado.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaLinea_Contabilizado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_txt_P_RemesaLinea_Concepto
            // 
            this.ex_txt_P_RemesaLinea_Concepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_RemesaLinea_Concepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_MaxLength = 140;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaLinea_Concepto.Location = new System.Drawing.Point(116, 241);
            this.ex_txt_P_RemesaLinea_Concepto.Name = "ex_txt_P_RemesaLinea_Concepto";
            this.ex_txt_P_RemesaLinea_Concepto.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaLinea_Concepto.Size = new System.Drawing.Size(605, 20);
            this.ex_txt_P_RemesaLinea_Concepto.TabIndex = 403;
            this.ex_txt_P_RemesaLinea_Concepto.TabStop = true;
            this.ex_txt_P_RemesaLinea_Concepto.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_RemesaLinea_Concepto
            // 
            this.ex_lbl_P_RemesaLinea_Concepto.AutoSize = true;
            this.ex_lbl_P_RemesaLinea_Concepto.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaLinea_Concepto.Location = new System.Drawing.Point(11, 245);
            this.ex_lbl_P_RemesaLinea_Concepto.Name = "ex_lbl_P_RemesaLinea_Concepto";
            this.ex_lbl_P_RemesaLinea_Concepto.Size = new System.Drawing.Size(53, 13);
            this.ex_lbl_P_RemesaLinea_Concepto.TabIndex = 407;
            this.ex_lbl_P_RemesaLinea_Concepto.Text = "Concepto";
            // 
            // ex_tab_P_RemesaLinea_Tab
            // 
            this.ex_tab_P_RemesaLinea_Tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tab_P_RemesaLinea_Tab.Controls.Add(this.tbp_General);
            this.ex_tab_P_RemesaLinea_Tab.Controls.Add(this.tbp_Pagos);
            this.ex_tab_P_RemesaLinea_Tab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tab_P_RemesaLinea_Tab.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tab_P_RemesaLinea_Tab.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tab_P_RemesaLinea_Tab.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tab_P_RemesaLinea_Tab.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tab_P_RemesaLinea_Tab.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tab_P_RemesaLinea_Tab.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tab_P_RemesaLinea_Tab.Location = new System.Drawing.Point(14, 288);
            this.ex_tab_P_RemesaLinea_Tab.Name = "ex_tab_P_RemesaLinea_Tab";
            this.ex_tab_P_RemesaLinea_Tab.SelectedIndex = 0;
            this.ex_tab_P_RemesaLinea_Tab.Size = new System.Drawing.Size(734, 365);
            this.ex_tab_P_RemesaLinea_Tab.TabIndex = 1039;
            // 
            // tbp_General
            // 
            this.tbp_General.Controls.Add(this.panel3);
            this.tbp_General.Controls.Add(this.panel1);
            this.tbp_General.Controls.Add(this.panel2);
            this.tbp_General.Controls.Add(this.pnl_P_RemesaLinea_Transferencias);
            this.tbp_General.Controls.Add(this.panel6);
            this.tbp_General.Controls.Add(this.pnl_P_RemesaLinea_Cheque);
            this.tbp_General.Location = new System.Drawing.Point(4, 22);
            this.tbp_General.Name = "tbp_General";
            this.tbp_General.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_General.Size = new System.Drawing.Size(726, 339);
            this.tbp_General.TabIndex = 0;
            this.tbp_General.Text = "General";
            this.tbp_General.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.selsaro_Label4);
            this.panel3.Controls.Add(this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe);
            this.panel3.Controls.Add(this.selsaro_Label_SinColor5);
            this.panel3.Controls.Add(this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha);
            this.panel3.Controls.Add(this.selsaro_Label2);
            this.panel3.Location = new System.Drawing.Point(214, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(199, 77);
            this.panel3.TabIndex = 436;
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label4.Location = new System.Drawing.Point(12, 47);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(42, 13);
            this.selsaro_Label4.TabIndex = 438;
            this.selsaro_Label4.Text = "Importe";
            // 
            // ex_lbl_P_RemesaLinea_DatosVencimiento_Importe
            // 
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.Location = new System.Drawing.Point(67, 43);
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.Name = "ex_lbl_P_RemesaLinea_DatosVencimiento_Importe";
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.Size = new System.Drawing.Size(99, 20);
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.TabIndex = 437;
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.Text = "0,00";
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Importe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label_SinColor5
            // 
            this.selsaro_Label_SinColor5.AutoSize = true;
            this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(-1, 0);
            this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            this.selsaro_Label_SinColor5.Size = new System.Drawing.Size(200, 16);
            this.selsaro_Label_SinColor5.TabIndex = 435;
            this.selsaro_Label_SinColor5.Text = "DATOS DEL VENCIMIENTO";
            // 
            // ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha
            // 
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha.Location = new System.Drawing.Point(68, 20);
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha.Name = "ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha";
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha.Size = new System.Drawing.Size(98, 19);
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha.TabIndex = 412;
            this.ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label2.Location = new System.Drawing.Point(12, 24);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(37, 13);
            this.selsaro_Label2.TabIndex = 413;
            this.selsaro_Label2.Text = "Fecha";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.selsaro_Label1);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor2);
            this.panel1.Controls.Add(this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento);
            this.panel1.Controls.Add(this.selsaro_Label3);
            this.panel1.Controls.Add(this.ex_lbl_P_RemesaLinea_DatosFactura_Importe);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(207, 77);
            this.panel1.TabIndex = 416;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label1.Location = new System.Drawing.Point(12, 47);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(42, 13);
            this.selsaro_Label1.TabIndex = 435;
            this.selsaro_Label1.Text = "Importe";
            // 
            // selsaro_Label_SinColor2
            // 
            this.selsaro_Label_SinColor2.AutoSize = true;
            this.selsaro_Label_SinColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor2.Location = new System.Drawing.Point(6, 0);
            this.selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
            this.selsaro_Label_SinColor2.Size = new System.Drawing.Size(182, 16);
            this.selsaro_Label_SinColor2.TabIndex = 434;
            this.selsaro_Label_SinColor2.Text = "DATOS DE LA FACTURA";
            // 
            // ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento
            // 
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento.Location = new System.Drawing.Point(68, 20);
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento.Name = "ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento";
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento.Size = new System.Drawing.Size(98, 19);
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento.TabIndex = 414;
            this.ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label3.Location = new System.Drawing.Point(12, 24);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(40, 13);
            this.selsaro_Label3.TabIndex = 415;
            this.selsaro_Label3.Text = "Fecha ";
            // 
            // ex_lbl_P_RemesaLinea_DatosFactura_Importe
            // 
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.Location = new System.Drawing.Point(68, 43);
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.Name = "ex_lbl_P_RemesaLinea_DatosFactura_Importe";
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.Size = new System.Drawing.Size(97, 20);
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.TabIndex = 433;
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.Text = "0,00";
            this.ex_lbl_P_RemesaLinea_DatosFactura_Importe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaLinea_EmisionCheque);
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaLinea_EmisionChequeBancario);
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA);
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaLinea_TransferenciaSEPA);
            this.panel2.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel2.Location = new System.Drawing.Point(4, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(717, 45);
            this.panel2.TabIndex = 1027;
            // 
            // ex_rdb_P_RemesaLinea_EmisionCheque
            // 
            this.ex_rdb_P_RemesaLinea_EmisionCheque.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Location = new System.Drawing.Point(523, 22);
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Name = "ex_rdb_P_RemesaLinea_EmisionCheque";
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Size = new System.Drawing.Size(119, 17);
            this.ex_rdb_P_RemesaLinea_EmisionCheque.TabIndex = 1033;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.TabStop = true;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Tag = "4";
            this.ex_rdb_P_RemesaLinea_EmisionCheque.Text = "Emisión de Cheque ";
            this.ex_rdb_P_RemesaLinea_EmisionCheque.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_EmisionCheque.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaLinea_TipoPagos_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_EmisionChequeBancario
            // 
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Location = new System.Drawing.Point(349, 22);
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Name = "ex_rdb_P_RemesaLinea_EmisionChequeBancario";
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Size = new System.Drawing.Size(161, 17);
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.TabIndex = 1032;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.TabStop = true;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Tag = "3";
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.Text = "Emisión de Cheque Bancario";
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_EmisionChequeBancario.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaLinea_TipoPagos_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TransferenciaNoSEPA
            // 
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Location = new System.Drawing.Point(180, 22);
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Name = "ex_rdb_P_RemesaLinea_TransferenciaNoSEPA";
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Size = new System.Drawing.Size(136, 17);
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Tag = "2";
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.Text = "Transferencia no SEPA";
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaNoSEPA.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaLinea_TipoPagos_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TransferenciaSEPA
            // 
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Checked = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Location = new System.Drawing.Point(31, 22);
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Name = "ex_rdb_P_RemesaLinea_TransferenciaSEPA";
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Size = new System.Drawing.Size(121, 17);
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Tag = "1";
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.Text = "Transferencia SEPA";
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TransferenciaSEPA.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaLinea_TipoPagos_CheckedChanged);
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(6, 4);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(114, 16);
            this.selsaro_Label_SinColor1.TabIndex = 433;
            this.selsaro_Label_SinColor1.Text = "TIPO DE PAGO";
            // 
            // pnl_P_RemesaLinea_Transferencias
            // 
            this.pnl_P_RemesaLinea_Transferencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.pnl_P_RemesaLinea_Transferencias.BackColor = System.Drawing.Color.Transparent;
            this.pnl_P_RemesaLinea_Transferencias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_P_RemesaLinea_Transferencias.Controls.Add(this.ex_chk_P_RemesaLinea_TransferenciaMismoDia);
            this.pnl_P_RemesaLinea_Transferencias.Controls.Add(this.panel5);
            this.pnl_P_RemesaLinea_Transferencias.Controls.Add(this.panel4);
            this.pnl_P_RemesaLinea_Transferencias.Controls.Add(this.selsaro_Label_SinColor4);
            this.pnl_P_RemesaLinea_Transferencias.Controls.Add(this.selsaro_Label_SinColor3);
            this.pnl_P_RemesaLinea_Transferencias.Location = new System.Drawing.Point(4, 132);
            this.pnl_P_RemesaLinea_Transferencias.Name = "pnl_P_RemesaLinea_Transferencias";
            this.pnl_P_RemesaLinea_Transferencias.Size = new System.Drawing.Size(211, 204);
            this.pnl_P_RemesaLinea_Transferencias.TabIndex = 1033;
            // 
            // ex_chk_P_RemesaLinea_TransferenciaMismoDia
            // 
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.AutoSize = true;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Location = new System.Drawing.Point(32, 179);
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Name = "ex_chk_P_RemesaLinea_TransferenciaMismoDia";
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Size = new System.Drawing.Size(142, 17);
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.TabIndex = 1039;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.Text = "Transferencia mismo día";
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaLinea_TransferenciaMismoDia.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos);
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado);
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario);
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante);
            this.panel5.Location = new System.Drawing.Point(32, 76);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(162, 66);
            this.panel5.TabIndex = 1035;
            // 
            // ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos
            // 
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Name = "ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos";
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Size = new System.Drawing.Size(118, 17);
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.TabIndex = 1032;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.Text = "Gastos compartidos";
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado
            // 
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Checked = true;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Location = new System.Drawing.Point(0, 48);
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Name = "ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado";
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.TabIndex = 1033;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.Text = "Nivel de servicio acordado";
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario
            // 
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Name = "ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario";
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Size = new System.Drawing.Size(152, 17);
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.Text = "Por cuenta del Beneficiario";
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante
            // 
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Name = "ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante";
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Size = new System.Drawing.Size(147, 17);
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.Text = "Por cuenta del Ordenante";
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ex_rdb_P_RemesaLinea_Prioridad_Normal);
            this.panel4.Controls.Add(this.ex_rdb_P_RemesaLinea_Prioridad_Alta);
            this.panel4.Location = new System.Drawing.Point(32, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(86, 32);
            this.panel4.TabIndex = 1034;
            // 
            // ex_rdb_P_RemesaLinea_Prioridad_Normal
            // 
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Checked = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Name = "ex_rdb_P_RemesaLinea_Prioridad_Normal";
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Size = new System.Drawing.Size(58, 17);
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.Text = "Normal";
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Normal.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Prioridad_Alta
            // 
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Name = "ex_rdb_P_RemesaLinea_Prioridad_Alta";
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Size = new System.Drawing.Size(43, 17);
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.Text = "Alta";
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Prioridad_Alta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor4
            // 
            this.selsaro_Label_SinColor4.AutoSize = true;
            this.selsaro_Label_SinColor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(6, 58);
            this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
            this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(70, 16);
            this.selsaro_Label_SinColor4.TabIndex = 1033;
            this.selsaro_Label_SinColor4.Text = "GASTOS";
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(6, 4);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(91, 16);
            this.selsaro_Label_SinColor3.TabIndex = 433;
            this.selsaro_Label_SinColor3.Text = "PRIORIDAD";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.selsaro_Label_SinColor6);
            this.panel6.Controls.Add(this.ex_lbl_P_RemesaLinea_TotalAPagar);
            this.panel6.Controls.Add(this.selsaro_Label5);
            this.panel6.Controls.Add(this.ex_txt_P_RemesaLinea_TotalAPagar);
            this.panel6.Controls.Add(this.ex_lbl_P_RemesaLinea_PagosRealizados);
            this.panel6.Location = new System.Drawing.Point(416, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(305, 77);
            this.panel6.TabIndex = 1038;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(-1, 0);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(139, 16);
            this.selsaro_Label_SinColor6.TabIndex = 1039;
            this.selsaro_Label_SinColor6.Text = "DATOS DEL PAGO";
            // 
            // ex_lbl_P_RemesaLinea_TotalAPagar
            // 
            this.ex_lbl_P_RemesaLinea_TotalAPagar.AutoSize = true;
            this.ex_lbl_P_RemesaLinea_TotalAPagar.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaLinea_TotalAPagar.Location = new System.Drawing.Point(12, 47);
            this.ex_lbl_P_RemesaLinea_TotalAPagar.Name = "ex_lbl_P_RemesaLinea_TotalAPagar";
            this.ex_lbl_P_RemesaLinea_TotalAPagar.Size = new System.Drawing.Size(70, 13);
            this.ex_lbl_P_RemesaLinea_TotalAPagar.TabIndex = 439;
            this.ex_lbl_P_RemesaLinea_TotalAPagar.Text = "Total a pagar";
            // 
            // selsaro_Label5
            // 
            this.selsaro_Label5.AutoSize = true;
            this.selsaro_Label5.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label5.Location = new System.Drawing.Point(12, 24);
            this.selsaro_Label5.Name = "selsaro_Label5";
            this.selsaro_Label5.Size = new System.Drawing.Size(92, 13);
            this.selsaro_Label5.TabIndex = 438;
            this.selsaro_Label5.Text = "Pagos Realizados";
            // 
            // ex_txt_P_RemesaLinea_TotalAPagar
            // 
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_MaxLength = 12;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Tipo_Decimal_Enteros = 12;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Location = new System.Drawing.Point(107, 43);
            this.ex_txt_P_RemesaLinea_TotalAPagar.Name = "ex_txt_P_RemesaLinea_TotalAPagar";
            this.ex_txt_P_RemesaLinea_TotalAPagar.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaLinea_TotalAPagar.Size = new System.Drawing.Size(93, 22);
            this.ex_txt_P_RemesaLinea_TotalAPagar.TabIndex = 437;
            this.ex_txt_P_RemesaLinea_TotalAPagar.Text = "0,00";
            // 
            // ex_lbl_P_RemesaLinea_PagosRealizados
            // 
            this.ex_lbl_P_RemesaLinea_PagosRealizados.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_RemesaLinea_PagosRealizados.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_RemesaLinea_PagosRealizados.Location = new System.Drawing.Point(107, 20);
            this.ex_lbl_P_RemesaLinea_PagosRealizados.Name = "ex_lbl_P_RemesaLinea_PagosRealizados";
            this.ex_lbl_P_RemesaLinea_PagosRealizados.Size = new System.Drawing.Size(93, 20);
            this.ex_lbl_P_RemesaLinea_PagosRealizados.TabIndex = 435;
            this.ex_lbl_P_RemesaLinea_PagosRealizados.Text = "0,00";
            this.ex_lbl_P_RemesaLinea_PagosRealizados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_P_RemesaLinea_Cheque
            // 
            this.pnl_P_RemesaLinea_Cheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_P_RemesaLinea_Cheque.BackColor = System.Drawing.Color.Transparent;
            this.pnl_P_RemesaLinea_Cheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.panel10);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.selsaro_Label_SinColor10);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.panel9);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.selsaro_Label_SinColor9);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.panel7);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.panel8);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.selsaro_Label_SinColor7);
            this.pnl_P_RemesaLinea_Cheque.Controls.Add(this.selsaro_Label_SinColor8);
            this.pnl_P_RemesaLinea_Cheque.Enabled = false;
            this.pnl_P_RemesaLinea_Cheque.Location = new System.Drawing.Point(218, 132);
            this.pnl_P_RemesaLinea_Cheque.Name = "pnl_P_RemesaLinea_Cheque";
            this.pnl_P_RemesaLinea_Cheque.Size = new System.Drawing.Size(503, 204);
            this.pnl_P_RemesaLinea_Cheque.TabIndex = 1036;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ex_rdb_P_RemesaLinea_Carta_SinCarta);
            this.panel10.Controls.Add(this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado);
            this.panel10.Controls.Add(this.ex_rdb_P_RemesaLinea_Carta_ConCarta);
            this.panel10.Location = new System.Drawing.Point(32, 149);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(181, 50);
            this.panel10.TabIndex = 1038;
            // 
            // ex_rdb_P_RemesaLinea_Carta_SinCarta
            // 
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Name = "ex_rdb_P_RemesaLinea_Carta_SinCarta";
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Size = new System.Drawing.Size(67, 17);
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.TabIndex = 1032;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.Text = "Sin carta";
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Carta_SinCarta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado
            // 
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Checked = true;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Name = "ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado";
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.Text = "Nivel de servicio acordado";
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Carta_ConCarta
            // 
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Name = "ex_rdb_P_RemesaLinea_Carta_ConCarta";
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Size = new System.Drawing.Size(71, 17);
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.Text = "Con carta";
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Carta_ConCarta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor10
            // 
            this.selsaro_Label_SinColor10.AutoSize = true;
            this.selsaro_Label_SinColor10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor10.Location = new System.Drawing.Point(6, 131);
            this.selsaro_Label_SinColor10.Name = "selsaro_Label_SinColor10";
            this.selsaro_Label_SinColor10.Size = new System.Drawing.Size(59, 16);
            this.selsaro_Label_SinColor10.TabIndex = 1037;
            this.selsaro_Label_SinColor10.Text = "CARTA";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante);
            this.panel9.Location = new System.Drawing.Point(312, 23);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(181, 118);
            this.panel9.TabIndex = 1036;
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Location = new System.Drawing.Point(0, 80);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Size = new System.Drawing.Size(177, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.TabIndex = 1035;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.Text = "Correo certificado al Beneficiario";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Location = new System.Drawing.Point(0, 96);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Size = new System.Drawing.Size(172, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.TabIndex = 1036;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.Text = "Correo certificado al Ordenante";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Checked = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Location = new System.Drawing.Point(0, 64);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Size = new System.Drawing.Size(174, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.TabIndex = 1034;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.Text = "Recoger en oficina (Ordenante)";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Size = new System.Drawing.Size(156, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.TabIndex = 1032;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.Text = "Correo postal al Beneficiario";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Location = new System.Drawing.Point(0, 48);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.TabIndex = 1033;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.Text = "Correo postal al Ordenante";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Size = new System.Drawing.Size(127, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.Text = "Courier al Beneficiario";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante
            // 
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Name = "ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Size = new System.Drawing.Size(122, 17);
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.Text = "Courier al Ordenante";
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor9
            // 
            this.selsaro_Label_SinColor9.AutoSize = true;
            this.selsaro_Label_SinColor9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor9.Location = new System.Drawing.Point(293, 4);
            this.selsaro_Label_SinColor9.Name = "selsaro_Label_SinColor9";
            this.selsaro_Label_SinColor9.Size = new System.Drawing.Size(120, 16);
            this.selsaro_Label_SinColor9.TabIndex = 1036;
            this.selsaro_Label_SinColor9.Text = "TIPO ENTREGA";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado);
            this.panel7.Controls.Add(this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado);
            this.panel7.Controls.Add(this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta);
            this.panel7.Location = new System.Drawing.Point(32, 76);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(181, 53);
            this.panel7.TabIndex = 1035;
            // 
            // ex_rdb_P_RemesaLinea_Cruzado_NoCruzado
            // 
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Name = "ex_rdb_P_RemesaLinea_Cruzado_NoCruzado";
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Size = new System.Drawing.Size(80, 17);
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.TabIndex = 1032;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.Text = "No cruzado";
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NoCruzado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado
            // 
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Checked = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Name = "ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado";
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.Text = "Nivel de servicio acordado";
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta
            // 
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Name = "ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta";
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Size = new System.Drawing.Size(178, 17);
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.TabStop = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.Text = "Cruzado/Para abonar en cuenta";
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario);
            this.panel8.Controls.Add(this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina);
            this.panel8.Location = new System.Drawing.Point(32, 22);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(123, 33);
            this.panel8.TabIndex = 1034;
            // 
            // ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario
            // 
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Checked = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Name = "ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario";
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Size = new System.Drawing.Size(106, 17);
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.TabIndex = 1030;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.Text = "Cheque bancario";
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina
            // 
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.AutoSize = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Name = "ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina";
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Size = new System.Drawing.Size(99, 17);
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.TabIndex = 1031;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.TabStop = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.Text = "Cheque nomina";
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor7
            // 
            this.selsaro_Label_SinColor7.AutoSize = true;
            this.selsaro_Label_SinColor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor7.Location = new System.Drawing.Point(6, 58);
            this.selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            this.selsaro_Label_SinColor7.Size = new System.Drawing.Size(81, 16);
            this.selsaro_Label_SinColor7.TabIndex = 1033;
            this.selsaro_Label_SinColor7.Text = "CRUZADO";
            // 
            // selsaro_Label_SinColor8
            // 
            this.selsaro_Label_SinColor8.AutoSize = true;
            this.selsaro_Label_SinColor8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor8.Location = new System.Drawing.Point(6, 4);
            this.selsaro_Label_SinColor8.Name = "selsaro_Label_SinColor8";
            this.selsaro_Label_SinColor8.Size = new System.Drawing.Size(110, 16);
            this.selsaro_Label_SinColor8.TabIndex = 433;
            this.selsaro_Label_SinColor8.Text = "TIPO CHEQUE";
            // 
            // tbp_Pagos
            // 
            this.tbp_Pagos.Controls.Add(this.ctu_P_RemesaLinea_CarteraCompras);
            this.tbp_Pagos.Location = new System.Drawing.Point(4, 22);
            this.tbp_Pagos.Name = "tbp_Pagos";
            this.tbp_Pagos.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Pagos.Size = new System.Drawing.Size(726, 339);
            this.tbp_Pagos.TabIndex = 1;
            this.tbp_Pagos.Text = "Pagos";
            this.tbp_Pagos.UseVisualStyleBackColor = true;
            // 
            // ctu_P_RemesaLinea_CarteraCompras
            // 
            this.ctu_P_RemesaLinea_CarteraCompras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctu_P_RemesaLinea_CarteraCompras.Location = new System.Drawing.Point(3, 3);
            this.ctu_P_RemesaLinea_CarteraCompras.Name = "ctu_P_RemesaLinea_CarteraCompras";
            this.ctu_P_RemesaLinea_CarteraCompras.Size = new System.Drawing.Size(720, 330);
            this.ctu_P_RemesaLinea_CarteraCompras.TabIndex = 0;
            // 
            // ex_btn_P_RemesaLinea_Borrar
            // 
            this.ex_btn_P_RemesaLinea_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.delete_nuevoPeque;
            this.ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_RemesaLinea_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaLinea_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_RemesaLinea_Borrar.Name = "ex_btn_P_RemesaLinea_Borrar";
            this.ex_btn_P_RemesaLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaLinea_Borrar.TabIndex = 1041;
            this.ex_btn_P_RemesaLinea_Borrar.TabStop = false;
            this.ex_btn_P_RemesaLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_RemesaLinea_Borrar_Click);
            // 
            // ex_btn_P_RemesaLinea_Grabar
            // 
            this.ex_btn_P_RemesaLinea_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.save_nuevoPeque;
            this.ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_RemesaLinea_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaLinea_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_RemesaLinea_Grabar.Name = "ex_btn_P_RemesaLinea_Grabar";
            this.ex_btn_P_RemesaLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaLinea_Grabar.TabIndex = 1040;
            this.ex_btn_P_RemesaLinea_Grabar.TabStop = false;
            this.ex_btn_P_RemesaLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_RemesaLinea_Grabar_Click);
            // 
            // ex_usc_P_RemesaLinea_Fecha
            // 
            this.ex_usc_P_RemesaLinea_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaLinea_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaLinea_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha vencimiento";
            this.ex_usc_P_RemesaLinea_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaLinea_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_RemesaLinea_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaLinea_Fecha.Location = new System.Drawing.Point(8, 194);
            this.ex_usc_P_RemesaLinea_Fecha.Name = "ex_usc_P_RemesaLinea_Fecha";
            this.ex_usc_P_RemesaLinea_Fecha.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_RemesaLinea_Fecha.TabIndex = 1042;
            this.ex_usc_P_RemesaLinea_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(241, 200);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 1043;
            this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(16, 657);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(405, 39);
            this.ex_Paginador.TabIndex = 1044;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // P_RemesaLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 701);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.Controls.Add(this.ex_usc_P_RemesaLinea_Fecha);
            this.Controls.Add(this.ex_btn_P_RemesaLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_RemesaLinea_Grabar);
            this.Controls.Add(this.ex_tab_P_RemesaLinea_Tab);
            this.Controls.Add(this.ex_usc_F3_P_RemesaLinea_Vencimiento);
            this.Controls.Add(this.ex_usc_F3_P_RemesaLinea_FacturaCabecera);
            this.Controls.Add(this.ex_usc_F3_P_RemesaLinea_Ejercicio);
            this.Controls.Add(this.ex_usc_F3_P_RemesaLinea_Delegacion);
            this.Controls.Add(this.ex_usc_F3_P_RemesaLinea_Proveedor);
            this.Controls.Add(this.ex_usc_F3_P_RemesaLinea_CuentaBancaria);
            this.Controls.Add(this.ex_chk_P_RemesaLinea_Bloqueo);
            this.Controls.Add(this.ex_chk_P_RemesaLinea_Contabilizado);
            this.Controls.Add(this.ex_txt_P_RemesaLinea_Concepto);
            this.Controls.Add(this.ex_lbl_P_RemesaLinea_Concepto);
            this.Name = "P_RemesaLinea";
            this.Load += new System.EventHandler(this.P_RemesaLinea_Load);
            this.Shown += new System.EventHandler(this.P_RemesaLinea_Shown);
            this.Controls.SetChildIndex(this.ex_lbl_P_RemesaLinea_Concepto, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_RemesaLinea_Concepto, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_RemesaLinea_Contabilizado, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_RemesaLinea_Bloqueo, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaLinea_CuentaBancaria, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaLinea_Proveedor, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaLinea_Delegacion, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaLinea_Ejercicio, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaLinea_FacturaCabecera, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaLinea_Vencimiento, 0);
            this.Controls.SetChildIndex(this.ex_tab_P_RemesaLinea_Tab, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_RemesaLinea_Fecha, 0);
            this.Controls.SetChildIndex(this.ex_lbl_Advertencia_Ejercicio, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.ex_tab_P_RemesaLinea_Tab.ResumeLayout(false);
            this.tbp_General.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnl_P_RemesaLinea_Transferencias.ResumeLayout(false);
            this.pnl_P_RemesaLinea_Transferencias.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnl_P_RemesaLinea_Cheque.ResumeLayout(false);
            this.pnl_P_RemesaLinea_Cheque.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tbp_Pagos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
