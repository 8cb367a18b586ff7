/*
 * Tests the modelling inserts, model helpers, rebar table, messages, drawing and parsing against a
 * cleared model. xUnit makes a new instance for each test, so the constructor empties the model
 * and creates a unique temp folder, and Dispose clears the environment options the tests set and
 * deletes that folder. Several tests steer code through process-wide state: environment variables,
 * standard input and output, the current work plane and the static Settings. That state is the
 * reason tests run one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MilaNor;
using MilaNor.Data;
using MilaNor.Files;
using MilaNor.Inp;
using MilaNor.Modelling;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;
using ModelPlane = Tekla.Structures.Model.Plane;

namespace Tests
{
    public class MilaNorTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's files apart, since each test gets its own
        /// instance.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "milanor-" + Guid.NewGuid().ToString("N"));
        private readonly Modelling modelling = new Modelling();

        public MilaNorTests()
        {
            // Clearing first makes object counts and label lookups start from an empty model.
            Model.Clear();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Reset every variable a test may set, so the next test's lookups don't find this
            // test's folders.
            foreach (string option in new[] { "MODEL_PATH", "RSW", "DPJ", "BR", "Folder_CYRILIX_DB" })
                Environment.SetEnvironmentVariable(option, null);
            Directory.Delete(folder, true);
        }

        private string Sub(string name)
        {
            // The trailing separator lets callers append a file name directly; creating a folder
            // that already exists does nothing, so repeated calls give the same path.
            string path = Path.Combine(folder, name) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        private static Contour Square()
        {
            Contour contour = new Contour();
            foreach (Point p in new[] { new Point(0, 0, 0), new Point(100, 0, 0), new Point(100, 100, 0) })
                contour.ContourPoints.Add(new ContourPoint(p, null));
            // The fourth entry is not a ContourPoint; the inserts below expect three points back,
            // so such entries are dropped.
            contour.ContourPoints.Add("not a point");
            return contour;
        }

        private BeamData InsertedBeam()
        {
            // A beam 1000 long along X, labelled B; Insert must succeed, since later lookups use
            // the Id it writes into the record.
            BeamData beam = new BeamData { StartPoint = new Point(0, 0, 0), EndPoint = new Point(1000, 0, 0), Label = "B", Profile = "HEA200", Material = "S355J2" };
            Assert.NotNull(modelling.Insert(beam));
            return beam;
        }

        [Fact]
        public void InsertBuildsEachRecordAndWritesItsId()
        {
            BeamData beamData = InsertedBeam();
            // Insert wrote the new object's Id into the record, and that Id is how the beam is
            // selected here.
            Beam beam = (Beam)TsHelper.SelectModelObject(beamData.Id);
            Assert.Equal(new[] { "B", "HEA200", "S355J2" }, new[] { beam.Label, beam.Profile.ProfileString, beam.Material.MaterialString });

            // Nested initializers set properties on the numbering objects the record already
            // holds.
            var plate = new ContourPlateData { Contour = Square(), PartNumber = { Prefix = "P", StartNumber = 5 }, AssemblyNumber = { Prefix = "A", StartNumber = 2 } };
            ContourPlate contourPlate = modelling.Insert(plate);
            Assert.Equal(3, contourPlate.Contour.ContourPoints.Count);
            Assert.Equal("A", contourPlate.AssemblyNumber.Prefix);
            Assert.Equal(5, contourPlate.PartNumber.StartNumber);
            Assert.Equal(3, modelling.Insert(new PolyBeamData { Contour = Square() }).Contour.ContourPoints.Count);

            // Records name their parts and Insert resolves them to the inserted objects; the blank
            // record selects nothing, so only the beam becomes an other part.
            var bolts = new BoltArrayData { PartToBeBolted = beamData, PartToBoltTo = plate, DistanceX = { 50, 60 }, OtherParts = { new ModelObjectData(), beamData } };
            BoltArray boltArray = modelling.Insert(bolts);
            Assert.Same(beam, boltArray.PartToBeBolted);
            Assert.Same(contourPlate, boltArray.PartToBoltTo);
            Assert.Equal(new[] { 50.0, 60.0 }, boltArray.BoltDistX);
            Assert.Same(beam, boltArray.OtherPartsToBolt.Single());

            var weld = new PolygonWeldData
            {
                PolygonPoints = { new Point(0, 0, 0), new Point(100, 0, 0) },
                Above = new PolygonWeldData.WeldData { Size = 6, IntermittentWeld = true, Length = 50, Pitch = 100 },
                Below = new PolygonWeldData.WeldData { Size = 4, Length = 70 },
                MainObject = beamData,
                SecondaryObject = plate
            };
            PolygonWeld polygonWeld = modelling.Insert(weld);
            // Above is intermittent, so the weld is made a stitch weld, and the Length and Pitch
            // above carry over.
            Assert.Equal(new[] { 6.0, 50, 100, 4 }, new[] { polygonWeld.SizeAbove, polygonWeld.LengthAbove, polygonWeld.PitchAbove, polygonWeld.SizeBelow });
            Assert.True(polygonWeld.StitchWeld);

            Polygon bar = new Polygon { Points = { new Point(0, 0, 0), new Point(0, 0, 500) } };
            var group = new RebarGroupData { StartPoint = new Point(), EndPoint = new Point(1000, 0, 0), Father = beamData, Polygons = { bar }, Spacings = { 200 } };
            Assert.Same(beam, modelling.Insert(group).Father);
            var mesh = new RebarMeshData { StartPoint = new Point(), EndPoint = new Point(0, 100, 0), PolygonPoints = { new Point(), new Point(100, 0, 0) }, Father = plate, CrossDistances = { 150 } };
            // The integer spacing comes back as a double in the ArrayList.
            Assert.Equal(new ArrayList { 150.0 }, modelling.Insert(mesh).CrossDistances);
            var single = new SingleRebarData { Polygon = bar, Father = beamData, Size = "12", Label = "SRLbl" };
            SingleRebar singleRebar = modelling.Insert(single);
            // Two points are kept here, whereas a one-point polygon is refused in the next test.
            Assert.Equal(2, singleRebar.Polygon.Points.Count);
            Assert.Equal("SRLbl", singleRebar.Label);

            var records = new ModelObjectData[] { beamData, plate, bolts, weld, group, mesh, single };
            // Every record now holds an Id that selects an object, and no two records share an Id.
            Assert.All(records, r => Assert.NotNull(TsHelper.SelectModelObject(r.Id)));
            Assert.Equal(records.Length, records.Select(r => r.Id).Distinct().Count());
        }

        [Fact]
        public void InsertGivesNullWithoutGeometryOrWhenRefused()
        {
            BeamData beam = InsertedBeam();
            int count = Model.Objects.Count();
            // Each record lacks geometry or a second part: a beam with no end point, an empty
            // contour, a weld joining a part to itself or having one point, and rebar with too few
            // points.
            var records = new List<Func<object>>
            {
                () => modelling.Insert(new BeamData { StartPoint = new Point() }),
                () => modelling.Insert(new ContourPlateData { Contour = new Contour() }),
                () => modelling.Insert(new PolyBeamData()),
                () => modelling.Insert(new PolygonWeldData { PolygonPoints = { new Point(), new Point(1, 0, 0) }, MainObject = beam, SecondaryObject = beam }),
                () => modelling.Insert(new PolygonWeldData { PolygonPoints = { new Point() }, Above = new PolygonWeldData.WeldData() }),
                () => modelling.Insert(new RebarGroupData { StartPoint = new Point(), Father = beam }),
                () => modelling.Insert(new RebarMeshData { StartPoint = new Point(), EndPoint = new Point(), PolygonPoints = { new Point() }, Father = beam }),
                () => modelling.Insert(new SingleRebarData { Polygon = new Polygon { Points = { new Point() } }, Father = beam }),
                // The model refuses a bolt group without the part to bolt to, and a rebar without its father.
                () => modelling.Insert(new BoltArrayData { PartToBeBolted = beam })
            };
            Assert.All(records, insert => Assert.Null(insert()));
            // This rebar has two points but no father, so the model refuses it; the Id it came
            // with must survive the failed insert.
            var refused = new SingleRebarData { Polygon = new Polygon { Points = { new Point(), new Point(1, 0, 0) } }, Id = 77 };
            Assert.Null(modelling.Insert(refused));
            Assert.Equal(77, refused.Id);
            // None of the failed inserts left an object behind.
            Assert.Equal(count, Model.Objects.Count());
        }

        [Fact]
        public void UserAttributesReadBackAndBlankLabelsAreIgnored()
        {
            Beam beam = (Beam)TsHelper.SelectModelObject(InsertedBeam().Id);
            // SetProperty writes a Uda by its name and value; WEIGHT and COUNT are set directly on
            // the beam as a double and an int.
            Assert.True(ModelObjectHelper.SetProperty(beam, new Uda<string>("COMMENT", "first")));
            beam.SetUserProperty("WEIGHT", 12.5);
            beam.SetUserProperty("COUNT", 3);

            var text = new Uda<string>("COMMENT");
            var weight = new Uda<double>("WEIGHT");
            // The second argument is the value kept when a read fails, as the missing case below
            // shows.
            var count = new Uda<int>("COUNT", 9);
            Assert.True(ModelObjectHelper.GetProperty(beam, text) && ModelObjectHelper.GetProperty(beam, weight) && ModelObjectHelper.GetProperty(beam, count));
            Assert.Equal("first", text.Value);
            Assert.Equal(12.5, weight.Value);
            Assert.Equal(3, count.Value);

            // A failed read returns false and leaves the default 9 in place.
            var missing = new Uda<int>("NONE", 9);
            Assert.False(ModelObjectHelper.GetProperty(beam, missing));
            Assert.Equal(9, missing.Value);
            // A null object or a null attribute gives false rather than an exception.
            Assert.False(ModelObjectHelper.GetProperty(null, text));
            Assert.False(ModelObjectHelper.SetProperty(beam, null));

            // A label of only blanks is ignored, but a non-blank label is stored untrimmed.
            ModelObjectHelper.SetLabel(beam, "   ");
            Assert.Equal("B", beam.Label);
            ModelObjectHelper.SetLabel(beam, " A ");
            Assert.Equal(" A ", beam.Label);
        }

        [Fact]
        public void PlaneSwitchesAreRefusedUntilTheOriginalIsBack()
        {
            WorkPlaneHandler handler = TsHelper.Model.GetWorkPlaneHandler();
            // The caller's plane is current before the helper is made; SetOriginalPlane later
            // restores this very instance.
            TransformationPlane callers = new TransformationPlane(new Point(1000, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0));
            handler.SetCurrentTransformationPlane(callers);
            TsHelper helper = new TsHelper();

            // No switch has been made yet, so there is nothing to restore and this returns false.
            Assert.False(helper.SetOriginalPlane());
            Assert.True(helper.SetGlobalPlane());
            Assert.Equal("(0, 0, 0)", TsHelper.GetToLocalMatrix().Transform(new Point()).ToString());
            // Once switched away, further switches are refused until SetOriginalPlane runs.
            Assert.False(helper.SetGlobalPlane());
            Assert.False(helper.SetLocalPlane(new Point(), new Vector(0, 1, 0), new Vector(0, 0, 1)));
            Assert.True(helper.SetOriginalPlane());
            Assert.Same(callers, handler.GetCurrentTransformationPlane());

            // X along global Y with Z up gives Y along global -X.
            Assert.True(helper.SetLocalPlane(new Point(0, 0, 0), new Vector(0, 5, 0), new Vector(0, 0, 2)));
            // Local (10, 20, 0): 10 along global Y gives (0, 10, 0) and 20 along global -X gives
            // (-20, 0, 0), summing to (-20, 10, 0); the vector lengths 5 and 2 don't scale the
            // result.
            Assert.Equal("(-20, 10, 0)", TsHelper.GetToGlobalMatrix().Transform(new Point(10, 20, 0)).ToString());
            Assert.True(helper.SetOriginalPlane());

            Assert.False(helper.SetLocalPlane((ModelPlane)null));
            // A plane with only its origin set is accepted.
            Assert.True(helper.SetLocalPlane(new ModelPlane { Origin = new Point(0, 0, 500) }));
            Assert.True(helper.SetOriginalPlane());

            // The global plane is made current directly, so the beam below is inserted and read in
            // global coordinates.
            handler.SetCurrentTransformationPlane(new TransformationPlane());
            Beam beam = (Beam)TsHelper.SelectModelObject(InsertedBeam().Id);
            // The local plane follows the beam from its start at the origin, so its end maps to
            // (1000, 0, 0).
            helper.SetLocalPlane(beam);
            Assert.Equal("(1000, 0, 0)", TsHelper.GetToLocalMatrix().Transform(beam.EndPoint).ToString());
            Assert.True(helper.SetOriginalPlane());

            // The caller's plane origin is (1000, 0, 0) in global coordinates.
            Point moved = TsHelper.TransformPoint(new Point(), callers, new TransformationPlane());
            Assert.Equal("(1000, 0, 0)", moved.ToString());
            // TransformPlane gives a plane whose origin lies at the given point.
            Assert.Equal("(1000, 0, 0)", helper.TransformPlane(new Point(1000, 0, 0)).TransformationMatrixToGlobal.Transform(new Point()).ToString());
        }

        [Fact]
        public void ModelHelpersSelectPickRoundAndCount()
        {
            BeamData beam = InsertedBeam();
            // Id 0 and an unknown Id both select nothing rather than throwing.
            Assert.Null(TsHelper.SelectModelObject(0));
            Assert.Null(TsHelper.SelectModelObject(new Identifier(999)));
            // SelectModelObjects takes Ids and makes the objects the UI selection.
            TsHelper.SelectModelObjects(new ArrayList { beam.Id });
            Assert.Equal(beam.Id, Tekla.Structures.Model.UI.ModelObjectSelector.Selected.Single().Identifier.ID);

            TextReader input = Console.In;
            // In this test PickPart takes its pick from standard input, so the Id is fed through a
            // swapped reader and the original reader is restored afterwards.
            Console.SetIn(new StringReader(beam.Id + "\n"));
            Assert.Equal(beam.Id, TsHelper.PickPart().Identifier.ID);
            Console.SetIn(input);

            // Points round each coordinate to four decimals: 1.234567 becomes 1.2346 and 3.99999
            // becomes 4.
            Point rounded = TsHelper.Round(new Point(1.234567, 2.0, 3.99999));
            Assert.Equal(new[] { 1.2346, 2, 4 }, new[] { rounded.X, rounded.Y, rounded.Z });
            // 2.5 rounded to no decimals gives 2, so halves go to the even neighbour.
            Assert.Equal(2, TsHelper.Round(2.5, 0));

            // ModelName is the last folder of MODEL_PATH, and ModelPath is that folder with a
            // trailing separator.
            Environment.SetEnvironmentVariable("MODEL_PATH", Path.Combine(folder, "Wall"));
            Assert.Equal("Wall", TsHelper.ModelName());
            Assert.Equal(Path.Combine(folder, "Wall") + Path.DirectorySeparatorChar, TsHelper.ModelPath());

            Component component = new Component();
            // The component goes in through a plane at (500, 0, 0), so its one local origin point
            // lands at global (500, 0, 0), and the current plane is global again afterwards.
            Assert.True(TsHelper.InsertComponentInTransformPlane(component, new Point(500, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0)));
            Assert.Equal("(500, 0, 0)", component.GlobalPoints.Single().ToString());
            Assert.Equal("(0, 0, 0)", TsHelper.GetToGlobalMatrix().Transform(new Point()).ToString());

            // Times count seconds from the epoch the test dates use: one day later is 86400, and
            // -3600 is an hour before it.
            Assert.Equal(86400, TsHelper.DateTimeToTsDateTime(new DateTime(1970, 1, 2)));
            Assert.Equal(new DateTime(1969, 12, 31, 23, 0, 0), TsHelper.TsDateToDateTime(-3600));
        }

        [Fact]
        public void RebarTableIsFoundInOrderAndBadLinesAreSkipped()
        {
            // The third field is filled per line: rows with 1 are found as Main and the row with 2
            // as TieOrStirrup.
            string row = " SD345 D13 {0} 12.7 14 26 0.995 126.7 90 26 104 135 26 78 180 26 52";
            Environment.SetEnvironmentVariable("MODEL_PATH", Sub("model"));
            Environment.SetEnvironmentVariable("RSW", Sub("rsw"));
            Environment.SetEnvironmentVariable("DPJ", Sub("dpj"));
            // At first only the DPJ and BR folders hold a table, and the model folder is empty.
            File.WriteAllText(Sub("dpj") + "Folder_CYRILIX_DB.xml", "DPJ" + string.Format(row, 1));
            File.WriteAllText(Sub("br") + "Folder_CYRILIX_DB.xml", "BR" + string.Format(row, 1));
            // A table path that doesn't exist yields no rows.
            Assert.Null(new RebarDatabase(Path.Combine(folder, "none.xml")).GetRebarData("SD345", "D13", RebarUsageType.Main));
            // With the model folder empty, the DPJ table is used.
            Assert.Equal("DPJ", new RebarDatabase().GetRebarData("SD345", "D13", RebarUsageType.Main).Code);

            // A table in the model folder now takes precedence over the DPJ one.
            File.WriteAllLines(Sub("model") + "Folder_CYRILIX_DB.xml", new[]
            {
                "COMMENT" + string.Format(row, 1), "M1 FILTER D13", "SHORT SD345 D13 1 12.7", "BAD" + string.Format(row, 1).Replace("14", "x"),
                "", "\tMAIN  " + string.Format(row, 1), "TIE" + string.Format(row, 2), "ZERO" + string.Format(row, 0), "LATE" + string.Format(row, 1)
            });
            RebarDatabase table = new RebarDatabase();
            RebarDatabaseRow main = table.GetRebarData("SD345", "D13", RebarUsageType.Main);
            // The COMMENT line is well formed yet not returned. After it the short, non-numeric
            // and empty lines are skipped, and the tab and double spaces are tolerated. MAIN is
            // the first Main row, so the later LATE duplicate loses.
            Assert.Equal("MAIN", main.Code);
            // The last nine numbers form three hooks of angle, bending radius and length, in the
            // order 90, 135, 180.
            Assert.Equal(new[] { 90.0, 26, 104, 135, 26, 78, 180, 26, 52 }, new[] { main.Hook90, main.Hook135, main.Hook180 }.SelectMany(h => new[] { h.Angle, h.BendingRadius, h.Length }));
            Assert.Equal("TIE", table.GetRebarData("SD345", "D13", RebarUsageType.TieOrStirrup).Code);
            // A diameter with no row gives null.
            Assert.Null(table.GetRebarData("SD345", "D16", RebarUsageType.Main));
        }

        private static List<string> Boxes(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return texts;
        }

        private void ReadSettings(string fileName, string show)
        {
            // Points Folder_CYRILIX_DB at an emptied settings folder and writes the file, with
            // Show only when given. Rerunning the static constructor of Settings makes it read the
            // folder again; a null file name leaves the folder empty.
            Environment.SetEnvironmentVariable("Folder_CYRILIX_DB", Sub("settings"));
            foreach (string file in Directory.GetFiles(Sub("settings"))) File.Delete(file);
            if (fileName != null)
                File.WriteAllText(Sub("settings") + fileName, "<Settings><Message>" + (show == null ? "" : "<Show>" + show + "</Show>") + "</Message></Settings>");
            typeof(Settings).TypeInitializer.Invoke(null, null);
        }

        [Fact]
        public void MessagesFollowTheSettingAndCarryTheirTexts()
        {
            try
            {
                // Both the .settings and the .xml name are read; Show True turns messages on,
                // while a file without Show, or no file at all, leaves them off.
                ReadSettings("folder_cyrilix_db.settings", "True");
                Assert.True(Settings.ShowMessages);
                ReadSettings("folder_cyrilix_db.xml", null);
                Assert.False(Settings.ShowMessages);
                ReadSettings(null, null);
                Assert.False(Settings.ShowMessages);
                // With messages off an exception shows nothing, but a third argument of true
                // forces a box.
                Assert.Empty(Boxes(() => Tools.ShowMessage(new Exception("hidden"))));
                Assert.Equal(new[] { "forced" }, Boxes(() => Tools.ShowMessage("forced", false, true)));

                // The Show value is read without regard to case.
                ReadSettings("folder_cyrilix_db.xml", "true");
                Assert.True(Settings.ShowMessages);
                Exception error;
                // Throwing fills the stack trace, which the box shows after the outer text, the
                // inner text and the custom message.
                try { throw new Exception("Outer", new Exception("Inner")); }
                catch (Exception e) { error = e; }
                List<string> texts = Boxes(() =>
                {
                    Tools.ShowMessage(error, false, "Z");
                    Tools.ShowMessage(new Exception("An existing connection was forcibly closed by the remote host."));
                    Tools.ShowMessage(new Exception("A hook for the specified hookid is already installed"));
                });
                // Three calls give two boxes: the connection-closed text is replaced by a fixed
                // notice, and the hook text shows nothing.
                Assert.Equal(2, texts.Count);
                Assert.StartsWith("Outer" + Environment.NewLine + "Inner Custom message: Z" + Environment.NewLine, texts[0]);
                Assert.Contains("MessagesFollowTheSettingAndCarryTheirTexts", texts[0]);
                Assert.Equal("Not able to connect to pricing server. Connection time out.", texts[1]);
            }
            finally
            {
                // No settings file is left, so later tests start with messages off.
                ReadSettings(null, null);
            }
        }

        [Fact]
        public void DrawingCoordinateBeamsAndOptions()
        {
            TextWriter output = Console.Out;
            StringWriter drawn = new StringWriter();
            // The drawing calls write each shape as a line of text to standard output, captured
            // here.
            Console.SetOut(drawn);
            try
            {
                Tools.DrawCoordinates("origin");
                Tools.DrawPlane(new ModelPlane { Origin = new Point(0, 0, 100) }, 1000);
                Tools.DrawPoint(new Point(10, 10, 10));
                Tools.DrawTriangle(new Point(), new Point(1, 0, 0), new Point(0, 1, 0));
            }
            finally
            {
                Console.SetOut(output);
            }
            string[] lines = drawn.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(11, lines.Length);
            Assert.Equal("DrawMeshLines rgb(0, 1, 0): (0, 0, 0)-(1000, 0, 0) (0, 0, 0)-(0, 1000, 0) (0, 0, 0)-(0, 0, 1000)", lines[0]);
            // The second line must hold nine joined segments.
            Assert.Equal(9, lines[1].Split(new[] { ")-(" }, StringSplitOptions.None).Length - 1);
            Assert.Equal("DrawText rgb(1, 1, 1) at (0, 0, 0): origin", lines[5]);
            // The plane, size 1000 around (0, 0, 100), is drawn as two triangles with corners at
            // ±500.
            Assert.Equal("DrawMeshSurface rgb(0, 0, 1): (-500, -500, 100)/(500, 500, 100)/(-500, 500, 100) (-500, -500, 100)/(500, -500, 100)/(500, 500, 100)", lines[6]);
            Assert.Equal("DrawMeshLines rgb(1, 1, 1): (10, 10, -90)-(10, 10, 110) (10, -90, 10)-(10, 110, 10) (-90, 10, 10)-(110, 10, 10)", lines[8]);

            Tools.CreateCoordinationBeams();
            // Each coordination beam runs 1000 from the origin along X, Y or Z.
            Assert.Equal(new[] { "(1000, 0, 0)", "(0, 1000, 0)", "(0, 0, 1000)" }, Host.All<Beam>().Select(b => b.EndPoint.ToString()));

            Environment.SetEnvironmentVariable("RSW", "12");
            string text = null;
            int number = 0;
            bool flag = true;
            // The same option reads both as text and as a number.
            Assert.True(Tools.GetAdvancedOptions("RSW", ref text) && Tools.GetAdvancedOptions("RSW", ref number));
            Assert.Equal("12", text);
            Assert.Equal(12, number);
            // DPJ is unset here, so the read fails and the bool is set to false.
            Assert.False(Tools.GetAdvancedOptions("DPJ", ref flag));
            Assert.False(flag);
        }

        [Fact]
        public void MultiValueFieldExpandsRepeats()
        {
            // Each entry is a value or count*value: 3*2.5 gives three 2.5s, 1 gives one value and
            // 0*7 gives none, and runs of spaces are skipped.
            MultiValueField<double> field = new MultiValueField<double>("  3*2.5   1 0*7 ");
            Assert.Equal(new[] { 2.5, 2.5, 2.5, 1 }, field.ValueList);
            // An index past the end gives the last value.
            Assert.Equal(1, field.GetValue(9));
            // ToString puts a space after every value, the last one included.
            Assert.Equal("2.5 2.5 2.5 1 ", field.ToString());
            // An empty field has no last value, so GetValue throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => new MultiValueField<int>().GetValue(0));
        }

        [Fact]
        public void HourGlassShowsTheWaitCursorWhileAlive()
        {
            // The wait cursor is on while the HourGlass lives and off once it is disposed.
            using (new HourGlass())
            {
                Assert.True(Application.UseWaitCursor);
            }
            Assert.False(Application.UseWaitCursor);
        }
    }
}
