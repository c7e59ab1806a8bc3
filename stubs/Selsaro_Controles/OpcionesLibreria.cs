// Stand-in helper of the host's controls: reaches the Opciones class of the library that serves an option (PRV_Opciones
// .libreria, loaded from the program's folder) and calls its private methods by name, as the host does.
using System;
using System.Linq;
using System.Reflection;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    internal class OpcionesLibreria
    {
        private readonly object g_obj_Opciones;

        public OpcionesLibreria(string _str_Opcion)
        {
            INTERNO_OpcionesDetalle_Modelo mdl_Opcion = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion);
            if (mdl_Opcion == null || string.IsNullOrEmpty(mdl_Opcion.nombreLibreria))
                throw new Control_Errores("La opción " + _str_Opcion + " no existe.", null, "OpcionesLibreria");
            Assembly asm_Libreria = Assembly.LoadFrom(System.IO.Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, mdl_Opcion.nombreLibreria + ".dll"));
            Type typ_Opciones = asm_Libreria.GetType(mdl_Opcion.nombreLibreria + "." + Variables.G_STR_LIBRERIA_OPCIONES, true);
            g_obj_Opciones = Activator.CreateInstance(typ_Opciones);
        }

        /// <summary>Llama al método (privado o público) de Opciones con ese nombre y ese número de parámetros, completando los opcionales.</summary>
        public object Invocar(string _str_Metodo, params object[] _arr_Parametros)
        {
            MethodInfo mi = g_obj_Opciones.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(m => m.Name == _str_Metodo && m.GetParameters().Length >= _arr_Parametros.Length)
                .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            if (mi == null) throw new MissingMethodException(g_obj_Opciones.GetType().FullName, _str_Metodo);
            ParameterInfo[] arr_pi = mi.GetParameters();
            object[] arr_Valores = new object[arr_pi.Length];
            for (int i = 0; i < arr_pi.Length; i++)
                arr_Valores[i] = i < _arr_Parametros.Length ? _arr_Parametros[i] : (arr_pi[i].HasDefaultValue ? arr_pi[i].DefaultValue : null);
            try
            {
                return mi.Invoke(g_obj_Opciones, arr_Valores);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>Se suscribe al evento de registro seleccionado de Opciones.</summary>
        public void Suscribir_RegistroSeleccionado(EventHandler<INTERNO_EventArgs_Listado> _evh_Manejador)
        {
            EventInfo ei = g_obj_Opciones.GetType().GetEvent(Variables.G_STR_LIBRERIA_OPCIONES_EVENTO_REGISTROSELECCIONADO);
            if (ei != null) ei.AddEventHandler(g_obj_Opciones, _evh_Manejador);
        }

        public static long IdEmpresa()
        {
            return Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO != null ? (long)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.lng_idEmpresa : -1;
        }

        public static long IdEjercicio()
        {
            return Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo != null
                ? (long)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo.id : -1;
        }
    }
}
