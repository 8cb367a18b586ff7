/*
 * Runs the CyrilixSandwich plug-in through Host with two picked points and optional fields, then
 * checks the beams, cut planes and assembly it builds. Each layer is found by its label constant,
 * and the constructor clears the model so each label matches at most one beam.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

namespace Tests
{
    public class SandwichTests
    {
        /// <summary>
        /// Two picks 6000 apart along global X, fed to the plug-in as the wall's start and end.
        /// </summary>
        private const string Wall = "0 0 0\n6000 0 0\n";
        private const string Inner = "s1065", Insulation = "s1188", Outer = "s1125";
        private const string LeftReturn = "s1321", RightReturn = "s1367", LeftEnd = "s1240", RightEnd = "s1277";

        public SandwichTests()
        {
            Model.Clear();
        }

        /// <summary>
        /// Joins the beam's global points, such as "(45, -75, 10) (5955, -75, 10)".
        /// </summary>
        private static string Points(string label) => string.Join(" ", Host.Labelled(label).GlobalPoints);

        /// <summary>
        /// Counts the cut planes whose father is the labelled beam.
        /// </summary>
        private static int CutsOf(string label) => Host.All<CutPlane>().Count(c => c.Father == Host.Labelled(label));

        [Fact]
        public void DefaultWallHasThreeLayersInOneNamedAssembly()
        {
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "elementName=W1", "sisakuoriPrefix=IS", "sisakuoriStartNo=3"));

            Beam inner = Host.Labelled(Inner);
            // The IS and 3 fields show up inside the inner part's prefix.
            Assert.Equal("s1103ISs11223", inner.PartNumber.Prefix);
            // Along X the layers lie on the -Y side: the inner shell at -75, the insulation at
            // -270 and the outer shell at -475, with the inner shell 37.5 shorter at each end.
            Assert.Equal("(45, -75, 10) (5955, -75, 10)", Points(Inner));
            Assert.Equal("(7.5, -270, 10) (5992.5, -270, 10)", Points(Insulation));
            Assert.Equal("(7.5, -475, 10) (5992.5, -475, 10)", Points(Outer));
            Assert.Equal(new[] { "2975s1100150", "2985s1100240", "2985s110085" },
                         new[] { Inner, Insulation, Outer }.Select(l => Host.Labelled(l).Profile.ProfileString));
            Assert.Equal(new[] { "1", "104", "4" }, new[] { Inner, Insulation, Outer }.Select(l => Host.Labelled(l).Class));

            // The inner shell is the main part, the outer shell the only secondary, and the
            // insulation heads its own sub-assembly.
            Assembly assembly = inner.GetAssembly();
            Assert.Equal("W1", assembly.Name);
            Assert.Same(Host.Labelled(Outer), assembly.GetSecondaries().Single());
            Assert.Same(Host.Labelled(Insulation), assembly.GetSubAssemblies().Single().GetMainPart());
            // With no angle or return fields set, nothing is cut.
            Assert.Empty(Host.All<CutPlane>());

            // A wall picked along Y gets the same layout relative to its own direction.
            Model.Clear();
            Assert.True(Host.Run("0 0 0\n0 6000 0\n", "CyrilixSandwich"));
            // Heading +Y the layers lie on +X, so in both runs they sit to the right of the wall
            // direction.
            Assert.Equal("(75, 45, 10) (75, 5955, 10)", Points(Inner));
            Assert.Equal("(475, 7.5, 10) (475, 5992.5, 10)", Points(Outer));
        }

        [Fact]
        public void ReturnTypesSetReturnsEndInsulationAndMitres()
        {
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "pieliLeftType=1", "pieliRightType=2", "pieliRightWidth=100"));

            // Type 1 covers the outer shell only; type 2 reaches across to OffsetY and adds end insulation.
            Assert.Equal("(7.5, -390, 10) (7.5, -475, 10)", Points(LeftReturn));
            Assert.Equal("(5992.5, -475, 10) (5992.5, 0, 10)", Points(RightReturn));
            Assert.Equal("2985s1100100", Host.Labelled(RightReturn).Profile.ProfileString);
            Assert.Null(Host.Labelled(LeftEnd));
            // The right end insulation sits 100, the return width, in from the wall end at 5992.5
            // - 100 = 5892.5, and spans from the insulation face at -390 to 0.
            Assert.Equal("(5892.5, -390, 10) (5892.5, 0, 10)", Points(RightEnd));
            // The inner shell and insulation stop before the return and the end insulation.
            Assert.Equal("(45, -75, 10) (5652.5, -75, 10)", Points(Inner));
            Assert.Equal("(7.5, -270, 10) (5652.5, -270, 10)", Points(Insulation));
            // The outer shell is cut at both returns, and each return once.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { Outer, LeftReturn, RightReturn }.Select(CutsOf));
            Assembly assembly = Host.Labelled(Inner).GetAssembly();
            // There are three secondaries and two sub-assemblies now, against one of each without
            // returns.
            Assert.Equal(3, assembly.GetSecondaries().Count);
            Assert.Equal(2, assembly.GetSubAssemblies().Count);
        }

        [Fact]
        public void EndInsulationResetsAnOffsetPastTheInsulation()
        {
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "pieliLeftType=2", "pieliLeftOffset=390"));
            // An offset of 390 ends up as 0, so both parts start at the wall line.
            Assert.Equal("(92.5, 0, 10) (92.5, -390, 10)", Points(LeftEnd));
            Assert.Equal("(7.5, 0, 10) (7.5, -475, 10)", Points(LeftReturn));

            Model.Clear();
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "pieliLeftType=2", "pieliLeftOffset=100"));
            // An offset of 100 is kept, so both parts start at -100.
            Assert.Equal("(92.5, -100, 10) (92.5, -390, 10)", Points(LeftEnd));
            Assert.Equal("(7.5, -100, 10) (7.5, -475, 10)", Points(LeftReturn));
        }

        [Fact]
        public void AngleCutsOnlyWhereThereIsNoReturn()
        {
            string[] angles = { "eristeAngle1=30", "eristeAngle2=-20", "ulkokuoriAngle2=15" };
            // This wall lies at y = 500, so the insulation's outer face is at 500 - 390 = 110.
            Assert.True(Host.Run("1000 500 0\n7000 500 0\n", "CyrilixSandwich", angles));
            // eristeAngle1 and eristeAngle2 cut the insulation at both ends, while ulkokuoriAngle2
            // cuts the outer shell at one.
            Assert.Equal(2, CutsOf(Insulation));
            Assert.Equal(1, CutsOf(Outer));
            // The start cut pivots on the insulation's outer face, tilted 30° back past the wall's start.
            Assert.Equal("(1007.5, 110, 10) (957.5, 23.397, 10) (1007.5, 110, 110)",
                         string.Join(" ", Host.All<CutPlane>().First().GlobalPoints));

            Model.Clear();
            Assert.True(Host.Run(Wall, "CyrilixSandwich", angles.Concat(new[] { "pieliLeftType=1", "pieliRightType=1" }).ToArray()));
            // With returns at both ends the angles are dropped, and the outer shell's two cuts are
            // those at its returns.
            Assert.Equal(0, CutsOf(Insulation));
            Assert.Equal(2, CutsOf(Outer));
        }

        [Fact]
        public void OuterShellNeedsInsulationAndWidth()
        {
            // With no outer shell, the type 1 return, which covers only the outer shell, is not
            // made either.
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "ulkokuoriWidth=0", "pieliLeftType=1"));
            Assert.Null(Host.Labelled(Outer));
            Assert.Null(Host.Labelled(LeftReturn));
            Assert.NotNull(Host.Labelled(Insulation));

            Model.Clear();
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "eristeWidth=0"));
            // Without insulation the outer shell is dropped too, leaving the inner shell alone.
            Assert.Equal(Inner, Host.All<Beam>().Single().Label);
        }

        [Fact]
        public void SwapReversesOnlyTheInnerShell()
        {
            Assert.True(Host.Run(Wall, "CyrilixSandwich", "swap=1"));
            // The inner shell's points change ends while the insulation keeps its direction.
            Assert.Equal("(5955, -75, 10) (45, -75, 10)", Points(Inner));
            Assert.Equal("(7.5, -270, 10) (5992.5, -270, 10)", Points(Insulation));
        }

        [Fact]
        public void BadPicksCreateNothing()
        {
            // Coincident picks give no wall direction, so the run fails.
            Assert.False(Host.Run("1000 0 0\n1000 0 0\n", "CyrilixSandwich"));
            // Too short for the inner shell, which the other layers join: nothing is inserted.
            Assert.False(Host.Run("0 0 0\n90 0 0\n", "CyrilixSandwich"));

            var noValues = new Dictionary<string, string>();
            // Direct runs fail with no input, with a single point and with input that is not a
            // point list, and the model stays empty throughout.
            Assert.False(PluginHost.Program.CreatePlugin("CyrilixSandwich", noValues).Run(new List<PluginBase.InputDefinition>()));
            var onePoint = new PluginBase.InputDefinition(new ArrayList { new Point() });
            Assert.False(PluginHost.Program.CreatePlugin("CyrilixSandwich", noValues).Run(new List<PluginBase.InputDefinition> { onePoint }));
            var notPoints = new PluginBase.InputDefinition(new Point());
            Assert.False(PluginHost.Program.CreatePlugin("CyrilixSandwich", noValues).Run(new List<PluginBase.InputDefinition> { notPoints }));
            Assert.Empty(Model.Objects);
        }
    }
}
