using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

namespace Tests
{
    public class SandwichTests
    {
        private const string Wall = "0 0 0\n6000 0 0\n";

        public SandwichTests()
        {
            Model.Clear();
        }

        [Fact]
        public void DefaultWallHasThreeLayersInOneNamedAssembly()
        {
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "elementName=W1"));

            Beam inner = Host.Labelled("s1065");
            Assert.Equal("(45, -75, 10) (5955, -75, 10)", string.Join(" ", inner.GlobalPoints));
            Assert.Equal("(7.5, -270, 10) (5992.5, -270, 10)", string.Join(" ", Host.Labelled("s1188").GlobalPoints));
            Assert.Equal("(7.5, -475, 10) (5992.5, -475, 10)", string.Join(" ", Host.Labelled("s1125").GlobalPoints));
            Assert.Equal("2975s1100150", inner.Profile.ProfileString);

            Assembly assembly = inner.GetAssembly();
            Assert.Equal("W1", assembly.Name);
            Assert.Same(Host.Labelled("s1125"), assembly.GetSecondaries().Single());
            Assert.Same(Host.Labelled("s1188"), assembly.GetSubAssemblies().Single().GetMainPart());
            Assert.Empty(Host.All<CutPlane>());
        }
    }
}
