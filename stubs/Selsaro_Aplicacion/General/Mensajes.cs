// Stand-in for the host's Selsaro_Aplicacion.General.Mensajes: the message texts the purchasing module shows (named
// after what they say, with the values they are given) and the message boxes that show them.
using System;
using System.Windows.Forms;

namespace Selsaro_Aplicacion.General
{
    public static partial class Mensajes
    {
        public static string G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_INFERIOR(object _obj_Valor0, object _obj_Valor1) { return string.Format("Advertencia cantidadmovimiento inferior: {0}, {1}.", _obj_Valor0, _obj_Valor1); }
        public static string G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_NOTRAZADOCORRECTAMENTE(object _obj_Valor0) { return string.Format("Advertencia cantidadmovimiento notrazadocorrectamente: {0}.", _obj_Valor0); }
        public static string G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_SOBREPASADO(object _obj_Valor0, object _obj_Valor1) { return string.Format("Advertencia cantidadmovimiento sobrepasado: {0}, {1}.", _obj_Valor0, _obj_Valor1); }
        public static string G_STR_ADVERTENCIA_DESEACONTINUAR() { return "Advertencia deseacontinuar."; }
        public static string G_STR_ADVERTENCIA_NOEXISTEREGISTRO_SEVAACREAR(object _obj_Valor0) { return string.Format("Advertencia noexisteregistro sevaacrear: {0}.", _obj_Valor0); }
        public static string G_STR_ENTRADASMERCANCIA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_1() { return "Añadir en esta línea"; }
        public static string G_STR_ENTRADASMERCANCIA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_2() { return "Abrir la línea existente"; }
        public static string G_STR_ENTRADASMERCANCIA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_3() { return "Cancelar"; }
        public static string G_STR_ENTRADASMERCANCIA_FACTURAASOCIADA(object _obj_Valor0) { return string.Format("Entradasmercancia facturaasociada: {0}.", _obj_Valor0); }
        public static string G_STR_ENTRADASMERCANCIA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR(object _obj_Valor0) { return string.Format("Entradasmercancia pregunta noexiste codigoarticuloproveedor: {0}.", _obj_Valor0); }
        public static string G_STR_ENTRADASMERCANCIA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR_ENPROMOCION(object _obj_Valor0) { return string.Format("Entradasmercancia pregunta noexiste codigoarticuloproveedor enpromocion: {0}.", _obj_Valor0); }
        public static string G_STR_ENTRADASMERCANCIA_VALIDACION_ENTRADASMERCANCIALINEA_NOEXISTE() { return "Entradasmercancia validacion entradasmercancialinea noexiste."; }
        public static string G_STR_ENTRADASMERCANCIA_VALIDACION_NOHAYLINEAS() { return "Entradasmercancia validacion nohaylineas."; }
        public static string G_STR_ENTRADASMERCANCIA_VALIDACION_NOHAYNOMENCLATURAPRECIO() { return "Entradasmercancia validacion nohaynomenclaturaprecio."; }
        public static string G_STR_ERROR_GRABAR() { return "Error grabar."; }
        public static string G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO() { return "Abrienndo documento..."; }
        public static string G_STR_ESPERANDO_ACTUALIZANDO_REGISTROCABECERA(object _obj_Valor0) { return string.Format("Actualizando registrocabecera: {0}...", _obj_Valor0); }
        public static string G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO() { return "Actualizando registroslistado..."; }
        public static string G_STR_ESPERANDO_AGREGANDODATOS() { return "Agregandodatos..."; }
        public static string G_STR_ESPERANDO_AGREGANDOLINEAS() { return "Agregandolineas..."; }
        public static string G_STR_ESPERANDO_AUTORIZANDO_DOCUMENTO() { return "Autorizando documento..."; }
        public static string G_STR_ESPERANDO_BORRANDODATOS() { return "Borrandodatos..."; }
        public static string G_STR_ESPERANDO_BORRANDO_REGISTROSANTIGUOS() { return "Borrando registrosantiguos..."; }
        public static string G_STR_ESPERANDO_CERRANDO_DOCUMENTO() { return "Cerrando documento..."; }
        public static string G_STR_ESPERANDO_DESAUTORIZANDO_DOCUMENTO() { return "Desautorizando documento..."; }
        public static string G_STR_ESPERANDO_DESSELECCIONANDO_REGISTROS() { return "Desseleccionando registros..."; }
        public static string G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO() { return "Desvolcando documento..."; }
        public static string G_STR_ESPERANDO_GENERANDODATOS() { return "Generandodatos..."; }
        public static string G_STR_ESPERANDO_GENERANDO_CUADERNO19() { return "Generando cuaderno19..."; }
        public static string G_STR_ESPERANDO_GENERO_CUADERNO19_CORRECTAMENTE() { return "Genero cuaderno19 correctamente..."; }
        public static string G_STR_ESPERANDO_GRABANDODATOS() { return "Grabandodatos..."; }
        public static string G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO() { return "Recalculando registroslistado..."; }
        public static string G_STR_ESPERANDO_SELECCIONANDO_REGISTROS() { return "Seleccionando registros..."; }
        public static string G_STR_ESPERANDO_VALIDANDODATOS() { return "Validandodatos..."; }
        public static string G_STR_ESPERANDO_VOLCANDO_DOCUMENTO() { return "Volcando documento..."; }
        public static string G_STR_FACTURAS_VALIDACION_NOENCONTRO_IMPUESTOS_PROVEEDOR() { return "Facturas validacion noencontro impuestos proveedor."; }
        public static string G_STR_FACTURAS_VALIDACION_NOENCONTRO_PROVEEDOR() { return "Facturas validacion noencontro proveedor."; }
        public static string G_STR_FACTURAS_VALIDACION_NOHAYLINEAS() { return "Facturas validacion nohaylineas."; }
        public static string G_STR_GENERAL_VALIDACIONES_CERO(object _obj_Valor0) { return string.Format("Validaciones cero: {0}.", _obj_Valor0); }
        public static string G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(object _obj_Valor0) { return string.Format("Validaciones codigosiguiente limitealcanzado: {0}.", _obj_Valor0); }
        public static string G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(object _obj_Valor0) { return string.Format("Validaciones f3 incorrecto: {0}.", _obj_Valor0); }
        public static string G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(object _obj_Valor0) { return string.Format("Validaciones fecha incorrecta: {0}.", _obj_Valor0); }
        public static string G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(object _obj_Valor0) { return string.Format("Validaciones noseleccionado: {0}.", _obj_Valor0); }
        public static string G_STR_GENERAL_VALIDACIONES_REPETIDO(object _obj_Valor0) { return string.Format("Validaciones repetido: {0}.", _obj_Valor0); }
        public static string G_STR_GENERAL_VALIDACIONES_VACIO(object _obj_Valor0) { return string.Format("Validaciones vacio: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_DOCUMENTO_ABRIR_SITUACIONNOAUTORIZABLE() { return "Documento abrir situacionnoautorizable."; }
        public static string G_STR_MENSAJES_DOCUMENTO_AUTORIZARDESAUTORIZAR_SITUACIONINCORRECTA() { return "Documento autorizardesautorizar situacionincorrecta."; }
        public static string G_STR_MENSAJES_DOCUMENTO_CERRADO() { return "Documento cerrado."; }
        public static string G_STR_MENSAJES_DOCUMENTO_NOCERRADO() { return "Documento nocerrado."; }
        public static string G_STR_MENSAJES_DOCUMENTO_VOLCADO() { return "Documento volcado."; }
        public static string G_STR_MENSAJES_DOCUMENTO_VOLCADO_VALOR_CERO_NOSEVUELCA() { return "Documento volcado valor cero nosevuelca."; }
        public static string G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO() { return "Error abrir documento."; }
        public static string G_STR_MENSAJES_ERROR_AUTORIZAR_DOCUMENTO() { return "Error autorizar documento."; }
        public static string G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO() { return "Error cerrar documento."; }
        public static string G_STR_MENSAJES_ERROR_DESAUTORIZAR_DOCUMENTO() { return "Error desautorizar documento."; }
        public static string G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO() { return "Error desvolcar documento."; }
        public static string G_STR_MENSAJES_ERROR_GENERAR_CUADERNO19() { return "Error generar cuaderno19."; }
        public static string G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO() { return "Error volcar documento."; }
        public static string G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO() { return "Fechasejercicios etiqueta fueraejercicio."; }
        public static string G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO() { return "Fechasejercicios etiqueta tienecierreadministrativo."; }
        public static string G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE() { return "Fechasejercicios etiqueta tienecierrecontable."; }
        public static string G_STR_MENSAJES_GENERAL_ARTICULOEXISTEENLINEA(object _obj_Valor0) { return string.Format("Articuloexisteenlinea: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(object _obj_Valor0) { return string.Format("Debegrabarprimero: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_GENERAL_ERROR_AGREGARLINEAS() { return "Error agregarlineas."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA() { return "Error borrardatospantalla."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE() { return "Error buscarcodigosiguiente."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO() { return "Error cargardatoslistado."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA() { return "Error cargardatospantalla."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO() { return "Error codigovalidacionrepetido."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL() { return "Error exportarexcel."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS() { return "Error generardatos."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA() { return "Error grabardatospantalla."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_IMPRIMIR(object _obj_Valor0) { return string.Format("Error imprimir: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA() { return "Error validardatospantalla."; }
        public static string G_STR_MENSAJES_GENERAL_ESTASSEGURO() { return "Estasseguro."; }
        public static string G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO() { return "Exportarexcel correcto."; }
        public static string G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(object _obj_Valor0, object _obj_Valor1) { return string.Format("Impuestotipo noactivo articulofecha: {0}, {1}.", _obj_Valor0, _obj_Valor1); }
        public static string G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_IMPUESTOCABECERAPORDEFECTO(object _obj_Valor0, object _obj_Valor1) { return string.Format("Impuestotipo noactivo impuestocabecerapordefecto: {0}, {1}.", _obj_Valor0, _obj_Valor1); }
        public static string G_STR_MENSAJES_GENERAL_NOENCUENTRAREGISTRO() { return "Noencuentraregistro."; }
        public static string G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO() { return "Notienemodulocontabilidadactivo."; }
        public static string G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR() { return "Pregunta borrar."; }
        public static string G_STR_MENSAJES_GENERAL_PREGUNTA_CAMBIO_RECALCULARTARIFASPROMOCIONES(object _obj_Valor0) { return string.Format("Pregunta cambio recalculartarifaspromociones: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_GENERAL_PREGUNTA_DESEASCONTINUAR() { return "Pregunta deseascontinuar."; }
        public static string G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS() { return "Pregunta guardarcambios."; }
        public static string G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD() { return "Trazabilidad sintrazabilidad."; }
        public static string G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS() { return "Listados nohayregistrosseleccionados."; }
        public static string G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(object _obj_Valor0) { return string.Format("Nosepuedeabrir datosrelacionados: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_NOSEPUEDEBORRAR_DATOSRELACIONADOS(object _obj_Valor0) { return string.Format("Nosepuedeborrar datosrelacionados: {0}.", _obj_Valor0); }
        public static string G_STR_MENSAJES_NOTIENEREGISTROSGENERADOS() { return "Notieneregistrosgenerados."; }
        public static string G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS() { return "Validacion fechasejercicios notieneejercicioscreados."; }
        public static string G_STR_MENSAJES_VALIDACION_YASELECCIONADO(object _obj_Valor0) { return string.Format("Validacion yaseleccionado: {0}.", _obj_Valor0); }
        public static string G_STR_PDEVOLUCION_VALIDACION_IMPORTE_SUPERIOR_COBROASOCIADO(object _obj_Valor0) { return string.Format("Devolución validacion importe superior cobroasociado: {0}.", _obj_Valor0); }
        public static string G_STR_PEDIDOCOMPRA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_1() { return "Añadir en esta línea"; }
        public static string G_STR_PEDIDOCOMPRA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_2() { return "Abrir la línea existente"; }
        public static string G_STR_PEDIDOCOMPRA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_3() { return "Cancelar"; }
        public static string G_STR_PEDIDOCOMPRA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR(object _obj_Valor0) { return string.Format("Pedidocompra pregunta noexiste codigoarticuloproveedor: {0}.", _obj_Valor0); }
        public static string G_STR_PEDIDOCOMPRA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR_ENPROMOCION(object _obj_Valor0) { return string.Format("Pedidocompra pregunta noexiste codigoarticuloproveedor enpromocion: {0}.", _obj_Valor0); }
        public static string G_STR_PEDIDOCOMPRA_VALIDACION_NOENCONTRO_IMPUESTOS() { return "Pedidocompra validacion noencontro impuestos."; }
        public static string G_STR_PEDIDOCOMPRA_VALIDACION_NOHAYLINEAS() { return "Pedidocompra validacion nohaylineas."; }
        public static string G_STR_PEDIDOCOMPRA_VALIDACION_NOHAYNOMENCLATURAPRECIO() { return "Pedidocompra validacion nohaynomenclaturaprecio."; }
        public static string G_STR_PPAGO_VALIDACION_PENDIENTE_INFERIOR_INPORTE(object _obj_Valor0) { return string.Format("Pago validacion pendiente inferior inporte: {0}.", _obj_Valor0); }
        public static string G_STR_PREMESACABECERACOMPRAS_VALIDACION_NOHAYPAGOS_RELACIONADOS(object _obj_Valor0) { return string.Format("Remesa de compras validacion nohaypagos relacionados: {0}.", _obj_Valor0); }
        public static string G_STR_PREMESACABECERA_VALIDACION_ACUMULADOS_HAYLINEAS() { return "Remesa validacion acumulados haylineas."; }
        public static string G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_ACUMULADOS_NOHAYLINEAS(object _obj_Valor0) { return string.Format("Remesa validacion generacionautomatica acumulados nohaylineas: {0}.", _obj_Valor0); }
        public static string G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_ACUMULADOS_TIENEDATOS(object _obj_Valor0) { return string.Format("Remesa validacion generacionautomatica acumulados tienedatos: {0}.", _obj_Valor0); }
        public static string G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_TIENEDATOS(object _obj_Valor0) { return string.Format("Remesa validacion generacionautomatica tienedatos: {0}.", _obj_Valor0); }
        public static string G_STR_PVENCIMIENTO_VALIDACION_COBROSASOCIADOS_SUPERIOR(object _obj_Valor0) { return string.Format("Vencimiento validacion cobrosasociados superior: {0}.", _obj_Valor0); }
        public static string G_STR_PVENCIMIENTO_VALIDACION_PENDIENTE_INFERIOR_IMPORTE(object _obj_Valor0) { return string.Format("Vencimiento validacion pendiente inferior importe: {0}.", _obj_Valor0); }
        public static string G_STR_SOLICITUDOFERTA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_1() { return "Añadir en esta línea"; }
        public static string G_STR_SOLICITUDOFERTA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_2() { return "Abrir la línea existente"; }
        public static string G_STR_SOLICITUDOFERTA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_3() { return "Cancelar"; }
        public static string G_STR_SOLICITUDOFERTA_MENSAJES_DOCUMENTOCERRADO_Y_ACEPTADO() { return "Solicitudoferta documentocerrado y aceptado."; }
        public static string G_STR_SOLICITUDOFERTA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR(object _obj_Valor0) { return string.Format("Solicitudoferta pregunta noexiste codigoarticuloproveedor: {0}.", _obj_Valor0); }
        public static string G_STR_SOLICITUDOFERTA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR_ENPROMOCION(object _obj_Valor0) { return string.Format("Solicitudoferta pregunta noexiste codigoarticuloproveedor enpromocion: {0}.", _obj_Valor0); }
        public static string G_STR_SOLICITUDOFERTA_VALIDACION_NOENCONTRO_IMPUESTOS() { return "Solicitudoferta validacion noencontro impuestos."; }
        public static string G_STR_SOLICITUDOFERTA_VALIDACION_NOHAYLINEAS() { return "Solicitudoferta validacion nohaylineas."; }
        public static string G_STR_SOLICITUDOFERTA_VALIDACION_NOHAYNOMENCLATURAPRECIO() { return "Solicitudoferta validacion nohaynomenclaturaprecio."; }
        public static string G_STR_TARIFASPROMOCIONES_VALIDACIONES_TARIFAPROMOCION_CONPRECIO() { return "Tarifaspromociones validaciones tarifapromocion conprecio."; }
        public static string G_STR_TITULOMANTENIMIENTO_VERDETALLE() { return "Titulomantenimiento verdetalle."; }

        /// <summary>Muestra el mensaje en una ventana con el botón Aceptar.</summary>
        public static void MostrarMensaje(string _str_Mensaje)
        {
            MessageBox.Show(_str_Mensaje, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Pregunta Sí/No; true si se responde Sí.</summary>
        public static bool MostrarMensaje_Pregunta(string _str_Mensaje)
        {
            return MessageBox.Show(_str_Mensaje, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Muestra el mensaje con la ruta del fichero al que se refiere.</summary>
        public static void MostrarMensaje_Ruta(string _str_Mensaje, string _str_Ruta)
        {
            MostrarMensaje(_str_Mensaje + Environment.NewLine + _str_Ruta);
        }

        /// <summary>Pregunta con tres respuestas (los textos de los botones); devuelve 1, 2 o 3 según el botón pulsado (0 si se cierra la ventana).</summary>
        public static int MostrarMensaje_Pregunta_3Respuesta(string _str_Mensaje, string _str_Titulo, string _str_Boton_1, string _str_Boton_2, string _str_Boton_3)
        {
            using (Form frm = new Form())
            {
                frm.Text = string.IsNullOrEmpty(_str_Titulo) ? Application.ProductName : _str_Titulo;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MinimizeBox = frm.MaximizeBox = false;
                frm.ClientSize = new System.Drawing.Size(480, 130);
                Label lbl = new Label { Text = _str_Mensaje, Dock = DockStyle.Top, Height = 80, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
                frm.Controls.Add(lbl);
                string[] arr_Botones = { _str_Boton_1, _str_Boton_2, _str_Boton_3 };
                int int_Respuesta = 0;
                for (int i = 0; i < 3; i++)
                {
                    int int_Boton = i + 1;
                    Button btn = new Button { Text = arr_Botones[i], Left = 10 + i * 155, Top = 90, Width = 150 };
                    btn.Click += (s, e) => { int_Respuesta = int_Boton; frm.Close(); };
                    frm.Controls.Add(btn);
                }
                frm.ShowDialog();
                return int_Respuesta;
            }
        }
    }
}
