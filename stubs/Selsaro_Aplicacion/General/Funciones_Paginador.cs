// Stand-in for the host library Selsaro_Aplicacion: Funciones_Paginador, the helper behind the pager of the
// maintenance screens. It walks the list of records the listing had filtered (Listado_ARecorrer), in pages
// of a given size, and hands back the records of the current page (Objeto_Devuelto).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selsaro_Aplicacion.General
{
    public partial class Funciones_Paginador
    {
        private List<dynamic> g_lst_Listado = new List<dynamic>();
        private int g_int_RegistrosPorPagina = 1;
        private int g_int_IndicePagina; // base 0

        /// <summary>Registros de la página actual.</summary>
        public List<dynamic> Objeto_Devuelto { get; private set; } = new List<dynamic>();

        /// <summary>Número de páginas del listado que se recorre.</summary>
        public long Numero_Paginas_Totales
        {
            get { return g_lst_Listado.Count == 0 ? 0 : (g_lst_Listado.Count + g_int_RegistrosPorPagina - 1) / g_int_RegistrosPorPagina; }
        }

        /// <summary>Fija el listado a recorrer y el número de registros por página; queda en la primera página.</summary>
        public void Listado_ARecorrer<T>(List<T> _lst_Listado, int _int_RegistrosPorPagina)
        {
            g_lst_Listado = _lst_Listado == null ? new List<dynamic>() : _lst_Listado.Cast<dynamic>().ToList();
            g_int_RegistrosPorPagina = Math.Max(1, _int_RegistrosPorPagina);
            g_int_IndicePagina = 0;
            Cargar_Pagina();
        }

        /// <summary>Página actual, empezando en 1.</summary>
        public long GetPaginaActual() { return g_int_IndicePagina + 1; }

        /// <summary>Sitúa el paginador en la página de índice _int_Indice (base 0), ajustado a las que hay.</summary>
        public void SetPaginaActual(long _lng_Indice)
        {
            long lng_Ultima = Math.Max(0, Numero_Paginas_Totales - 1);
            g_int_IndicePagina = (int)Math.Min(Math.Max(0, _lng_Indice), lng_Ultima);
            Cargar_Pagina();
        }

        public bool Primera() { return Mover(0); }
        public bool Anterior() { return Mover(g_int_IndicePagina - 1); }
        public bool Siguiente() { return Mover(g_int_IndicePagina + 1); }
        public bool Ultima() { return Mover((int)Numero_Paginas_Totales - 1); }

        /// <summary>Pasa a la página _int_Indice si existe y es distinta de la actual; devuelve si se ha movido.</summary>
        private bool Mover(int _int_Indice)
        {
            if (_int_Indice < 0 || _int_Indice >= Numero_Paginas_Totales || _int_Indice == g_int_IndicePagina) return false;
            g_int_IndicePagina = _int_Indice;
            Cargar_Pagina();
            return true;
        }

        private void Cargar_Pagina()
        {
            Objeto_Devuelto = g_lst_Listado.Skip(g_int_IndicePagina * g_int_RegistrosPorPagina).Take(g_int_RegistrosPorPagina).ToList();
        }
    }
}
