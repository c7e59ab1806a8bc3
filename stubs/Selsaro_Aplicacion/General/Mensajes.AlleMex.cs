// Stand-in for the host's Selsaro_Aplicacion.General.Mensajes: the message texts that only the accounting
// module (AlleMex) shows. Each G_STR_ member returns the text, with the names it is given put in.
namespace Selsaro_Aplicacion.General
{
    public static partial class Mensajes
    {
        // Amortizaciones e inmovilizado
        public static string G_STR_AMORTIZACIONES_VALIDACION_INMOVILIZADO_TOTALMENTEAMORTIZADO() { return "El inmovilizado está totalmente amortizado."; }
        public static string G_STR_AMORTIZACIONES_VALIDACION_INMOVILIZADO_TOTALMENTEAMORTIZADO_PORFECHA() { return "El inmovilizado está totalmente amortizado a esa fecha."; }
        public static string G_STR_AMORTIZACIONES_VALIDACION_INMOVILIZADO_YASELECCIONADO() { return "El inmovilizado ya está seleccionado en esta amortización."; }
        public static string G_STR_INMOVILIZADO_VALIDACION_IMPORTEAMORTIZABLE_MENOR_IMPORTEAMORTIZADO(string _str_ImporteAmortizable, string _str_ImporteAmortizado) { return "El campo '" + _str_ImporteAmortizable + "' no puede ser menor que el campo '" + _str_ImporteAmortizado + "'."; }

        // Esperas y errores generales
        public static string G_STR_ESPERANDO_CAPTURANDOLINEAS() { return "Capturando líneas..."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS() { return "Se ha producido un error al capturar las líneas."; }
        public static string G_STR_MENSAJES_GENERAL_ERROR_COPIAR() { return "Se ha producido un error al copiar."; }
        public static string G_STR_MENSAJES_GENERAL_NOEXISTE_EJERCICIO() { return "No existe un ejercicio para esa fecha."; }

        // Validaciones generales
        public static string G_STR_GENERAL_VALIDACIONES_CARACTERESMINIMOS(string _str_Campo, int _int_Caracteres) { return "El campo '" + _str_Campo + "' debe tener al menos " + _int_Caracteres + " caracteres."; }
        public static string G_STR_GENERAL_VALIDACIONES_FECHA_MAYORQUEOTRAAFECHA(string _str_Fecha1, string _str_Fecha2) { return "La fecha '" + _str_Fecha2 + "' debe ser mayor o igual que la fecha '" + _str_Fecha1 + "'."; }
        public static string G_STR_GENERAL_VALIDACIONES_USC_INCORRECTO(string _str_Campo) { return "El campo '" + _str_Campo + "' no es correcto."; }
        public static string G_STR_VALIDACIONES_NOHAYREGISTROSSELECCIONADOS(string _str_Campo) { return "No hay registros seleccionados en '" + _str_Campo + "'."; }
        public static string G_STR_PRUTAS_VALIDACION_NOEXISTE_RUTA(string _str_Ruta) { return "No existe la ruta '" + _str_Ruta + "'."; }

        // Informes contables
        public static string G_STR_INFORMESCONTABLES_VALIDACION_DEBESELECCIONAR_TIPOCAMBOPESPECIAL_CORRECTO(string _str_Tipo) { return "Debe seleccionar un tipo de campo especial correcto (" + _str_Tipo + ")."; }

        // Volcado, cierre y apertura de documentos
        public static string G_STR_MENSAJES_DOCUMENTO_VOLCADO_REVISARLINEASVOLCADO() { return "Revise las líneas del volcado."; }
        public static string G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO() { return "No se puede modificar un asiento volcado desde otro documento."; }
        public static string G_STR_MENSAJES_PREGUNTA_ABRIR() { return "¿Desea abrir los documentos seleccionados?"; }
        public static string G_STR_MENSAJES_PREGUNTA_CERRAR() { return "¿Desea cerrar los documentos seleccionados?"; }
        public static string G_STR_MENSAJES_PREGUNTA_DESVOLCAR() { return "¿Desea desvolcar de contabilidad los documentos seleccionados?"; }
        public static string G_STR_MENSAJES_PREGUNTA_VOLCAR() { return "¿Desea volcar a contabilidad los documentos seleccionados?"; }
        public static string G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_TIENECIERRECONTABLE() { return "La fecha pertenece a un ejercicio con cierre contable."; }
        public static string G_STR_VALIDACION_VOLCAR_NOCUADRA_DEBEHABER() { return "El asiento no cuadra: el debe y el haber son distintos."; }
        public static string G_STR_VALIDACION_VOLCAR_TODASLASLINEASDEBETENERCUENTA(string _str_Campo) { return "Todas las líneas deben tener '" + _str_Campo + "'."; }

        // Diario
        public static string G_STR_PDIARIO_ADDLINEA_NOTIENECABECERA(string _str_NumeroAsiento) { return "El asiento '" + _str_NumeroAsiento + "' no tiene cabecera: no se pueden añadir líneas."; }
        public static string G_STR_PDIARIO_MENSAJES_ERROR_CUADRARASIENTO() { return "Se ha producido un error al cuadrar el asiento."; }

        // Utilidades contables
        public static string G_STR_UTILIDADESCONTABLES_MENSAJES_PREGUNTA_ESTASEGURO() { return "¿Está seguro de que desea continuar?"; }
        public static string G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTECIERRE(string _str_Fichero) { return "Ya existe un asiento de " + _str_Fichero + " en el ejercicio."; }
        public static string G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTEPREDEFINIDOFICHERO_FEMENINO(string _str_Fichero) { return "Ya existe una " + _str_Fichero + " en el ejercicio."; }
        public static string G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTEPREDEFINIDOFICHERO_MASCULINO(string _str_Fichero) { return "Ya existe un " + _str_Fichero + " en el ejercicio."; }
    }
}
