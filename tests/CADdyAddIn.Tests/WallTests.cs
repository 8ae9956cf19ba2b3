/*
 * xUnit tests that drive the wall command through a Session. Each test makes rectangular faces,
 * runs "Buildings.DefineWalls" with scripted inputs, then checks the @3DWall and @3DPlacing
 * attributes and the solids built from them. Other tests cover unit-aware area text, JSON round
 * trips and placing id uniqueness. Every session sits in a using block, so it is disposed even
 * when an assertion fails.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HostStandIn;
using Xunit;

namespace CADdyAddIn.Tests
{
    public class WallTests
    {
        /// <summary>
        /// Each string lists four corner x y pairs. Wall1 spans 5000 by 240, and Wall2 starts at
        /// Wall1's end x=5000 and is 240 wide by 3000 long.
        /// </summary>
        const string Wall1 = "face 0 0 5000 0 5000 240 0 240";
        const string Wall2 = "face 5000 0 5240 0 5240 3000 5000 3000";

        [Fact]
        public void FacesMadeWallsGetSolidsFromFloorToCeiling()
        {
            using (Session s = new Session())
            {
                int a = s.Make(Wall1), b = s.Make(Wall2);
                // Floor and ceiling are set before the selection, so both faces take 100 and 2600.
                s.Run("Buildings.DefineWalls", "val.val floor 100", "val.val ceiling 2600", "select " + a + " " + b);

                Assert.Equal(2, s.Solids.Count);
                foreach (int id in new[] { a, b })
                {
                    Assert.Equal("{\"version\":1,\"floor\":100.0,\"ceiling\":2600.0}", s[id].GetAttribute("@3DWall"));
                    Assert.Contains("\"hint\":\"Wall\"", s[id].GetAttribute("@3DPlacing"));
                    Range3D range = ((Solid)s.PlacingOf(id)).Entity.Range;
                    Assert.Equal(100, range.MinZ, 6);
                    Assert.Equal(2600, range.MaxZ, 6);
                }
                // Wall2's right edge sits at x=5240, so its solid must reach that far.
                Assert.Equal(5240, ((Solid)s.PlacingOf(b)).Entity.Range.MaxX, 6);
            }
        }

        [Fact]
        public void AWallDefinedAgainIsReplacedNotDoubled()
        {
            using (Session s = new Session())
            {
                int a = s.Make(Wall1);
                // Selecting a twice, the second time after raising the ceiling to 3000, must leave
                // a single solid of the new height.
                s.Run("Buildings.DefineWalls", "select " + a, "val.val ceiling 3000", "select " + a);

                Assert.Equal(3000, ((Solid)s.Solids.Single()).Entity.Range.MaxZ, 6);
            }
        }

        [Fact]
        public void AFaceMadeNoWallLosesItsSolid()
        {
            using (Session s = new Session())
            {
                int a = s.Make(Wall1), b = s.Make(Wall2);
                // Both faces become walls first, then a is selected again with define off.
                s.Run("Buildings.DefineWalls", "select " + a + " " + b, "val.val define false", "select " + a);

                Assert.Null(s[a].GetAttribute("@3DWall"));
                Assert.Same(s.PlacingOf(b), s.Solids.Single());
            }
        }

        [Fact]
        public void RebuildingAllDropsTheSolidOfADeletedFace()
        {
            using (Session s = new Session())
            {
                int a = s.Make(Wall1), b = s.Make(Wall2);
                s.Run("Buildings.DefineWalls", "select " + a + " " + b);
                s[a].Delete();
                // Running "select" with no ids rebuilds all walls, and the deleted face must leave
                // no solid behind.
                s.Run("select");

                Assert.Same(s.PlacingOf(b), s.Solids.Single());
            }
        }

        [Fact]
        public void TheDialogSendsItsFieldsAndAFieldThatDoesNotParseChangesNothing()
        {
            using (Session s = new Session())
            {
                int a = s.Make(Wall1);
                s.Run("Buildings.DefineWalls");
                // The form is found by its type name among the open forms.
                Form dialog = Application.OpenForms.Cast<Form>().Single(form => form.GetType().Name == "DlgDefineWalls");
                Assert.True(dialog.Visible);

                // "high" does not parse, so the ceiling stays at its earlier 2500.
                Enter(dialog, "txtCeiling", "high");
                s.Run("select " + a);
                Assert.Contains("\"ceiling\":2500.0", s[a].GetAttribute("@3DWall"));

                // A value with a unit suffix, "2700 mm", parses as 2700.
                Enter(dialog, "txtCeiling", "2700 mm");
                s.Run("select " + a);
                Assert.Contains("\"ceiling\":2700.0", s[a].GetAttribute("@3DWall"));
            }
        }

        static void Enter(Form dialog, string field, string text)
        {
            Control box = dialog.Controls[field];
            box.Text = text;
            // OnKeyPress is protected, so reflection calls it with Enter ('\r') to confirm the
            // field as a user would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void PlacingIdsNeverRepeat()
        {
            long[] ids = Enumerable.Range(0, 1000).Select(i => IdGenerator.Next).ToArray();
            // Any repeated id among the 1000 would make the distinct count smaller.
            Assert.Equal(ids.Length, ids.Distinct().Count());
        }

        [Fact]
        public void AreasFollowTheModelLengthUnit()
        {
            using (Session s = new Session())
            {
                UtilsOptions.SetValue("XParaUnits", "", "strModelUnit", "m");
                // With factor 0.001, internal 2500000 is 2500000 × 0.001² = 2.50 m², and 1.50 m²
                // reads back as 1500000.
                UtilsOptions.SetValue("XParaUnits", "", "dModelUnitFactor", 0.001);
                // Invalidate makes the dialog helpers pick up the changed options.
                UtilsDlg.Invalidate();

                Assert.Equal("2.50m²", UtilsDlg.FormatArea(2500000));
                Assert.True(UtilsDlg.ParseArea("1.50 m²", out double area));
                Assert.Equal(1500000, area, 6);
                UtilsDlg.Invalidate();
            }
        }

        [Fact]
        public void JSON3DWallReadsWhatItWritesAndNoUnversionedOrEmptyText()
        {
            WallUtils.JSON3DWall wall = WallUtils.JSON3DWall.FromJSON(new WallUtils.JSON3DWall(100.5, 2600).ToJSON());
            Assert.Equal(1, wall.version);
            Assert.Equal(100.5, wall.floor);
            Assert.Equal(2600, wall.ceiling);
            // Version 0 and empty text both read as null.
            Assert.Null(WallUtils.JSON3DWall.FromJSON("{\"version\":0,\"floor\":1.0,\"ceiling\":2.0}"));
            Assert.Null(WallUtils.JSON3DWall.FromJSON(""));
        }
    }
}
