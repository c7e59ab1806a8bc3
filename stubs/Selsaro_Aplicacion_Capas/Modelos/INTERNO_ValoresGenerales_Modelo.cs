// Stand-in for the host's Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo: the session values (company,
// branch, stores, fiscal year and years of the company, control rows) that the host sets at its start and passes to
// every screen.
using System;
using System.Collections.Generic;
using BrireRio;

namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_ValoresGenerales_Modelo : INTERNO_ValoresGenerales_Sesion_Modelo
    {
        public long lng_idEmpresa { get; set; }
        public string str_Empresa_Codigo { get; set; }
        public string str_Empresa_Descripcion { get; set; }
        public GEN_Delegaciones Delegacion { get; set; }
        public GEN_Almacenes Almacenes { get; set; }
        public GEN_EjerciciosActivos_Empresa EjercicioActivo { get; set; }
        public List<GEN_EjerciciosActivos_Empresa> Ejercicios_Listado { get; set; }
        public GEN_Control Control { get; set; }
        public GEN_ControlContabilidad Control_Contabilidad { get; set; }
        /// <summary>The profile's screen rows (one per screen type: AlleMex looks up the sales due-dates screen by its tipo).</summary>
        public List<GEN_ControlPantallas> Control_Pantallas { get; set; }
        public GEN_ControlSGA Control_SGA { get; set; }

        // Lo que se lee de Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.
        dynamic INTERNO_ValoresGenerales_Sesion_Modelo.EjercicioActivo { get { return EjercicioActivo; } }
        INTERNO_Control_Sesion_Modelo INTERNO_ValoresGenerales_Sesion_Modelo.Control
        {
            get { return Control == null ? null : new INTERNO_Control_Sesion_Modelo { tipoContabilidad = Control.tipoContabilidad, idVolcadoExportacion = Control.idVolcadoExportacion }; }
        }
    }
}
