using System.Linq;
using Xunit;

namespace ThermalConductivity.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void CatalogueLoads()
        {
            Assert.Equal(23, AppContext.db.Diameters.Local.Count);
            Assert.True(AppContext.db.CablePowers.Local.Count > 1000);
            Assert.Contains(AppContext.db.PipeTypes.Local, x => x.Type == "SS-DN");
            Assert.True(AppContext.db.ThermalInsulations.Local.All(x => !x.IsBlocked));
        }
    }
}
