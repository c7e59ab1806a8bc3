// Stand-in for the host's Selsaro_Aplicacion.General.ABS_F3: the names of the fields of an option's records that its
// F3 look-up control reads (id, code, description, deletion date, year of removal, auxiliary data).
namespace Selsaro_Aplicacion.General
{
    public abstract partial class ABS_F3
    {
        public virtual string NOMBRE_CAMPO_ID() { return "id"; }
        public virtual string NOMBRE_CAMPO_CODIGO() { return "codigo"; }
        public virtual string NOMBRE_CAMPO_DESCRIPCION() { return "descripcion"; }
        public virtual string NOMBRE_CAMPO_FECHABORRADO() { return "fechaBorrado"; }
        public virtual string NOMBRE_CAMPO_IDEJERCICIO_BAJA() { return ""; }
        public virtual string NOMBRE_CAMPO_DATOSAUXILIARES_1() { return ""; }
        public virtual string NOMBRE_CAMPO_DATOSAUXILIARES_2() { return ""; }
        public virtual string NOMBRE_CAMPO_DATOSAUXILIARES_3() { return ""; }
    }
}
