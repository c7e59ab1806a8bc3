using System.Linq;
using BrireRio.Script_Actualizacion;
using Xunit;

namespace Tests.BrireRio
{
    public class VersionesEFTests
    {
        // Every Scripts_Version_NNNN class of BrireRio is listed once, in ascending order, with its
        // version matching its number (1407 -> 1.4.0.7).
        [Fact]
        public void Versiones_EF_ListaTodasLasVersionesEnOrden()
        {
            var _lst_Versiones = new Versiones_EF().G_LST_VERSIONES_EF;

            var _lst_Clases = typeof(Versiones_EF).Assembly.GetTypes()
                .Where(t => t.Name.StartsWith("Scripts_Version_"))
                .Select(t => long.Parse(t.Name.Substring("Scripts_Version_".Length)))
                .OrderBy(n => n).ToList();

            Assert.Equal(_lst_Clases, _lst_Versiones.Select(v => v.NumeroVersion).ToList());
            Assert.All(_lst_Versiones, v => Assert.Equal(v.NumeroVersion.ToString(), v.Version.ToString().Replace(".", "")));
        }
    }
}
