/*
 * Tests the command that inserts openings, run through a Session. The Wall helper makes a face,
 * defines it as a wall and picks the opening sort. A "point" line is then run, and the tests check
 * the inserted symbol (name, rotation, @3DOpening attribute), the cut-out in the wall's solid, and
 * the prompt shown when no wall is hit. Two more tests check that the command's values round-trip
 * through Buildings.ini across an unload and load, and how Openings parses Openings.ini.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using HostStandIn;
using Xunit;

namespace CADdyAddIn.Tests
{
    public class InsertTests
    {
        /// <summary>
        /// the wall's face made a wall, then the opening's sort chosen
        /// </summary>
        static int Wall(Session s, string face, string sort)
        {
            int wall = s.Make(face);
            // The lines run in the order given, each through Host.Execute, and Run fails the test
            // if any output contains "error:".
            s.Run("Buildings.DefineWalls", "select " + wall, "Buildings.InsertOpenings", "val.val sort " + sort);
            return wall;
        }

        static Symbol Inserted(Session s)
        {
            // The stub's InsertOp2DSymbol adds each new symbol to the sketchboard, so the newest
            // insert is taken as the last child; the cast throws if that child is no Symbol.
            return (Symbol)s.Host.Sketchboard.Children.Last();
        }

        static double Rotation(Symbol symbol)
        {
            UtilsSymbols.GetTransform(symbol, out _, out _, out double angle, out _, out _, out _);
            // Rounding to six places lets float noise from the transform still equal 0, 90 or 270
            // exactly.
            return System.Math.Round(angle, 6);
        }

        [Fact]
        public void APointInAWallInsertsTheSymbolOfItsThicknessAsAnOpeningAndCutsTheWall()
        {
            using (Session s = new Session())
            {
                // The wall is 240 thick, so the Door sort picks Door240, named "/" + "Doors" + "/"
                // + "Door240" by the stub's naming rule.
                int wall = Wall(s, "face 0 0 5000 0 5000 240 0 240", "Door");
                s.Run("point 1000 10");

                Symbol door = Inserted(s);
                Assert.Equal("/Doors/Door240", door.Name);
                Assert.Equal(0, Rotation(door));
                Assert.Equal("{\"version\":1,\"floor\":0.0,\"ceiling\":2010.0}", door.GetAttribute("@3DOpening"));
                AcisEntity cutOut = ((Solid)s.PlacingOf(wall)).Entity.CutOuts.Single();
                // The cut-out starts at the clicked point (1000, 10), checked to six decimals.
                Assert.Equal(1000, cutOut.Range.MinX, 6);
                Assert.Equal(10, cutOut.Range.MinY, 6);
            }
        }

        [Fact]
        public void InAVerticalWallTheOpeningTurnsToTheSideOfThePoint()
        {
            using (Session s = new Session())
            {
                // This wall is 365 wide along x, so the Window sort picks Window365.
                Wall(s, "face 0 0 365 0 365 4000 0 4000", "Window");
                s.Run("point 10 1000");
                Assert.Equal("/Windows/Window365", Inserted(s).Name);
                // The point at x = 10 is near the x = 0 side and gives 270; the later point at x =
                // 355 is near the x = 365 side and gives 90.
                Assert.Equal(270, Rotation(Inserted(s)));

                s.Run("point 355 3000");
                Assert.Equal(90, Rotation(Inserted(s)));
                Assert.Equal("{\"version\":1,\"floor\":900.0,\"ceiling\":2100.0}", Inserted(s).GetAttribute("@3DOpening"));
            }
        }

        [Fact]
        public void APointInNoWallInsertsNothing()
        {
            using (Session s = new Session())
            {
                Wall(s, "face 0 0 5000 0 5000 240 0 240", "Door");
                // A y of 1000 lies outside the wall's 0..240 band.
                s.Run("point 1000 1000");

                Assert.Empty(s.Host.Sketchboard.Children.OfType<Symbol>());
                Assert.Contains("The point lies in no wall; nothing was inserted.", s.Host.PromptLines);
            }
        }

        [Fact]
        public void TheValuesAreWrittenToBuildingsIniAndReadByTheNextStart()
        {
            using (Session s = new Session())
            {
                s.Run("Buildings.InsertOpenings", "val.val sort Window", "val.val height 1300", "val.val update3D false");
                string ini = File.ReadAllText(s.Home + "Buildings.ini");
                Assert.Contains("sort=Window", ini);
                Assert.Contains("height=1300", ini);
                Assert.Contains("update3D=false", ini);

                s.Host.Unload();
                // The height is edited on disk between unload and load, so a result of 1400 shows
                // the value was read from the file, not kept in memory.
                File.WriteAllText(s.Home + "Buildings.ini", ini.Replace("height=1300", "height=1400"));
                s.Host.Load();
                s.Run("Buildings.InsertOpenings");

                ParaBuildings para = ParaBuildings.Current();
                Assert.Equal(new object[] { "Window", 900.0, 1400.0, false }, new object[] { para._opening, para._floor, para._height, para._update3D });
            }
        }

        [Fact]
        public void OpeningsReadsThicknessesAndDefaultLabelPairsAndSkipsASortWithoutLibrary()
        {
            string home = Session.NewHome();
            // Gate has no Library key, which is the case that gets skipped; 17.5=Door240 lets two
            // thicknesses share one symbol.
            File.WriteAllText(home + "Openings.ini", "[Openings]\nDoor=Front door\nGate=Gate\n\n" +
                "[Door]\nLibrary=Doors.sym\n365=Door365\n240=Door240\n17.5=Door240\nfloor=12.5|Threshold\nheight=high|Height\nnote=none\n\n" +
                "[Gate]\n240=Door240\n");
            CultureInfo culture = CultureInfo.CurrentCulture;
            using (Session s = new Session(home))
            {
                // Under de-DE the decimal separator is a comma, so reading 17.5 and 12.5 correctly
                // shows that the parsing ignores the current culture; the culture is restored
                // right after Read.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                Openings.Read();
                CultureInfo.CurrentCulture = culture;

                Assert.Null(Openings.Find("Gate"));
                Openings.Opening door = Openings.AsDataSource().Single();
                Assert.Equal("Front door", door.ToString());
                // The thicknesses come back sorted ascending, not in file order.
                Assert.Equal(new[] { 17.5, 240.0, 365.0 }, door.Thicknesses);
                Assert.Equal("Door365", door.Symbol(365));
                Assert.True(door.GetDefault("floor", out double floor));
                Assert.Equal(12.5, floor);
                Assert.Equal("Threshold", door.GetLabel("floor"));
                // "high" is no number, so there is no default, yet its label is still read.
                Assert.False(door.GetDefault("height", out _));
                Assert.Equal("Height", door.GetLabel("height"));
                // With no "|" in the value, the label is empty.
                Assert.Equal("", door.GetLabel("note"));
            }
        }
    }
}
