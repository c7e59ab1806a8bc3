// Stand-in for the host's Selsaro_Aplicacion.Herencia.Capas.ABS_Datos: the base of every *_Datos class. It declares the
// operations the host calls on a data class (listings, secondary listings, F3 look-ups, read, save, delete) and the
// query hooks (ConsultaRellenar_*) that fill them; each data class overrides the ones its option uses. An operation a
// data class does not provide fails with NotSupportedException naming the class.
using System;
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Aplicacion.Herencia.Capas
{
    public abstract partial class ABS_Datos
    {
        private NotSupportedException No_Implementado(string _str_Metodo)
        {
            return new NotSupportedException(GetType().Name + " no implementa " + _str_Metodo);
        }

        #region Listado
        public virtual List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            throw No_Implementado("Obtener_Listado");
        }

        public virtual object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            throw No_Implementado("Obtener_RegistroListado");
        }

        /// <summary>Consulta del listado: la clase de datos rellena con ella su lista interna.</summary>
        protected virtual void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #region Listado secundario
        public virtual List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            throw No_Implementado("Obtener_Listado_Secundario");
        }

        public virtual object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            throw No_Implementado("Obtener_RegistroListado_Secundario");
        }

        protected virtual void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #region F3
        public virtual object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            throw No_Implementado("Obtener_F3");
        }

        public virtual object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            throw No_Implementado("Obtener_F3_PorId");
        }

        protected virtual void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #region Registro
        public virtual dynamic Obtener(long _lng_id)
        {
            throw No_Implementado("Obtener");
        }

        public virtual object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw No_Implementado("Obtener_Registro_PorCampo");
        }

        public virtual INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            throw No_Implementado("Grabar");
        }

        public virtual INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            throw No_Implementado("Borrar");
        }

        public virtual INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            throw No_Implementado("Borrar");
        }

        public virtual INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            throw No_Implementado("Borrar");
        }
        #endregion
    }
}
