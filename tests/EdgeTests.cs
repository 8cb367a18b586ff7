/*
 * Runs the sandwich plug-in and then the edge plug-in against the in-memory model, feeding their
 * picks as lines of text through Host.Run, and checks the parts, cuts and assemblies they leave
 * behind. The model is cleared before each test, so IDs start again at 1 and the wall's inner
 * shell picked as "1" exists. Expected positions are written as global coordinates, each traced
 * from the picked edge and the detail's section.
 */
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

namespace Tests
{
    public class EdgeTests
    {
        // A wall, then its inner shell (ID 1) and an edge of 6000 along X at the top.
        private const string Picks = "0 0 0\n6000 0 0\n1\n0 0 3000\n6000 0 3000\n";

        public EdgeTests()
        {
            Model.Clear();
        }

        /// <summary>
        /// Splits at the first "\n1\n": the sandwich gets "0 0 0\n6000 0 0\n" with its final
        /// newline kept, and the edge plug-in gets the rest from "1\n" on. Picks without that
        /// sequence give the sandwich an empty string and the edge plug-in everything; the edge run
        /// is skipped when the sandwich run fails.
        /// </summary>
        private static bool RunDetail(string picks, params string[] fields)
        {
            return Host.Run(picks.Substring(0, picks.IndexOf("\n1\n") + 1), "CyrilixSandwich")
                && Host.Run(picks.Substring(picks.IndexOf("\n1\n") + 1), "CyrilixEdgePlastener", fields);
        }

        /// <summary>
        /// The primary part is looked up by its label, so these assertions hold only after the
        /// sandwich run has labelled it.
        /// </summary>
        private static Beam Primary => Host.Labelled("s1065");

        [Fact]
        public void ElementPartRunsAlongTheEdgeInThePrimaryAssembly()
        {
            Assert.True(RunDetail(Picks, "DetNumber=0"));

            ContourPlate plate = Host.All<ContourPlate>().Single();
            Assert.Equal("DRIP-30", plate.Name);
            Assert.Equal("PL6000", plate.Profile.ProfileString);
            Assert.Equal(Primary.Material.MaterialString, plate.Material.MaterialString);
            Assert.Equal(Primary.Class, plate.Class);
            // The section sits at the middle of the 6000 edge (x = 3000) and spans 30 inwards in Y
            // and 30 down from the edge's height of 3000.
            Assert.Equal("(3000, 0, 3000) (3000, 30, 3000) (3000, 30, 2970) (3000, 0, 2970)", string.Join(" ", plate.GlobalPoints));
            Assert.Same(Primary.GetAssembly(), plate.GetAssembly());
            Assert.Contains(plate, Primary.GetAssembly().GetSecondaries());
            // No end angles were given, so no cut planes are made.
            Assert.Empty(Host.All<CutPlane>());
        }

        [Fact]
        public void DetailChoiceDimAndSitePartsAlongAnEdgeInY()
        {
            Assert.True(RunDetail("0 0 0\n6000 0 0\n1\n0 0 0\n0 4000 0\n", "DetNumber=1", "DimA=25"));

            ContourPlate site = Host.All<ContourPlate>().Single();
            Assert.Equal("SEAL-DIMA", site.Name);
            // The site part is cast in place and gets an assembly of its own rather than joining
            // the primary's.
            Assert.Equal(Part.CastUnitTypeEnum.CAST_IN_PLACE, site.CastUnitType);
            Assert.NotSame(Primary.GetAssembly(), site.GetAssembly());
            // X runs along the edge and Z up, so the section's Y (moved by DimA) lies on global -X.
            Assert.Equal("(-25, 2000, 0) (-45, 2000, 0) (-45, 2000, 20) (-25, 2000, 20)", string.Join(" ", site.GlobalPoints));

            Model.Clear();
            Assert.True(RunDetail(Picks, "DetNumber=3", "DimA=25"));
            // Detail 3 makes two plates, one starting 25 (DimA) above the edge at z = 3025 and one
            // at y = 50 on the edge's height.
            Assert.Equal(new[] { "(3000, 0, 3025)", "(3000, 50, 3000)" },
                         Host.All<ContourPlate>().Select(p => p.GlobalPoints[0].ToString()));
            // Only one of the two plates is added to the primary part's assembly.
            Assert.Equal(1, Primary.GetAssembly().GetSecondaries().Count(p => p is ContourPlate));
        }

        [Fact]
        public void CutPolygonsCutThePrimaryPart()
        {
            Assert.True(RunDetail(Picks, "DetNumber=2"));

            BooleanPart cut = Host.All<BooleanPart>().Single();
            Assert.Same(Primary, cut.Father);
            // The cut section reaches 1 beyond the edge on both sides, to y = -1 and z = 3001.
            Assert.Equal("(3000, -1, 3001) (3000, 20, 3001) (3000, -1, 2980)", string.Join(" ", cut.GlobalPoints));
            // The operative part is not inserted as a plate of its own.
            Assert.Empty(Host.All<ContourPlate>());
        }

        [Fact]
        public void EndAnglesCutTheEndsOfCreatedParts()
        {
            Assert.True(RunDetail(Picks, "DetNumber=3", "StartAngle=30", "EndAngle=45"));

            // One cut at each end of the element and the site part; the cut polygon's plate gets none.
            List<CutPlane> cuts = Host.All<CutPlane>();
            // Four cuts: one at each end of each of the two created plates.
            Assert.Equal(4, cuts.Count);
            Assert.All(cuts, c => Assert.Contains(c.Father, Host.All<ContourPlate>()));
            Assert.Equal("(0, 0, 3000)", cuts[0].GlobalPoints[0].ToString());
            // The asserted values equal 100·sin 30° = 50 at the start and 100·sin 45° ≈ 70.711 at
            // the end.
            Assert.Equal(-50, cuts[0].Plane.AxisX.X, 3);
            Assert.Equal("(6000, 0, 3000)", cuts[1].GlobalPoints[0].ToString());
            Assert.Equal(-70.711, cuts[1].Plane.AxisX.X, 3);
            Assert.Equal(70.711, cuts[1].Plane.AxisX.Y, 3);

            Model.Clear();
            Assert.True(RunDetail(Picks, "DetNumber=3", "StartAngle=0.01", "EndAngle=0"));
            // A start angle of 0.01 still makes no cut, so an angle that small counts as none.
            Assert.Empty(Host.All<CutPlane>());
        }

        [Fact]
        public void WrongInputsCreateNothing()
        {
            Assert.True(Host.Run("0 0 0\n6000 0 0\n", "CyrilixSandwich"));
            int before = Model.Objects.Count();

            // ID 99 is not in the model, so the pick is refused.
            Assert.False(Host.Run("99\n0 0 0\n6000 0 0\n", "CyrilixEdgePlastener"));
            PluginBase plugin = PluginHost.Program.CreatePlugin("CyrilixEdgePlastener", new Dictionary<string, string>());
            // An input holding only the primary part, with no edge points, is refused.
            Assert.False(plugin.Run(new List<PluginBase.InputDefinition> { new PluginBase.InputDefinition(Primary.Identifier) }));
            // Detail number 9 is refused.
            Assert.False(Host.Run("1\n0 0 0\n6000 0 0\n", "CyrilixEdgePlastener", "DetNumber=9"));
            // None of the refused runs leave objects behind.
            Assert.Equal(before, Model.Objects.Count());
        }

        [Fact]
        public void CreateWorksFromTheCallersPlaneAndGivesItBack()
        {
            WorkPlaneHandler handler = new Model().GetWorkPlaneHandler();
            // The caller's plane has its origin at (100, 0, 0), local X along global Y and local Y
            // along global -X, so a local point (x, y, z) lies at global (100 - y, x, z).
            TransformationPlane callers = new TransformationPlane(new Point(100, 0, 0), new Vector(0, 1, 0), new Vector(-1, 0, 0));
            handler.SetCurrentTransformationPlane(callers);
            Beam primary = new Beam(new Point(), new Point(1000, 0, 0));
            Assert.True(primary.Insert());

            new Core.EdgePlastener.Creator(new Core.EdgePlastener.Attributes
            {
                PrimaryPart = primary,
                DetailName = "D",
                StartPoint = new Point(0, 0, 0),
                EndPoint = new Point(1000, 0, 0),
                ElementPoints = { new List<Point> { new Point(0, 0, 0), new Point(0, 10, 0), new Point(0, 10, 10) } }
            }).Create();

            // The creator puts back the caller's very plane object, not an equal copy.
            Assert.Same(callers, handler.GetCurrentTransformationPlane());
            // The section (0, y, z) is placed at local x = 500, the middle of the 1000 edge: local
            // (500, 10, 10) becomes global (90, 500, 10).
            Assert.Equal("(100, 500, 0) (90, 500, 0) (90, 500, 10)", string.Join(" ", Host.All<ContourPlate>().Single().GlobalPoints));
        }
    }
}
