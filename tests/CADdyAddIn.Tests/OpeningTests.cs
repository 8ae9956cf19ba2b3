/*
 * Tests defining walls and openings. A wall face and a door symbol are made, and DefineWalls and
 * DefineOpenings are run on them with chosen floor and ceiling values. The tests then check the
 * cut-out in the wall's solid and the scene item placed for the symbol, found through their shared
 * @3DPlacing attribute. They also cover defining an opening twice, a mirrored symbol, and turning
 * an opening off.
 */
using System.Linq;
using HostStandIn;
using Xunit;

namespace CADdyAddIn.Tests
{
    public class OpeningTests
    {
        /// <summary>
        /// a wall from 100 to 2600 and a door symbol inside it, made an opening from 50 to 2060
        /// </summary>
        static int DoorInWall(Session s, out int wall)
        {
            wall = s.Make("face 0 0 5000 0 5000 240 0 240");
            s.Run("Buildings.DefineWalls", "val.val floor 100", "val.val ceiling 2600", "select " + wall);
            int door = s.Make("symbol Doors.sym Door240 1000 0 0");
            // These opening heights are relative to the wall floor of 100.
            s.Run("Buildings.DefineOpenings", "val.val floor 50", "val.val ceiling 2060", "select " + door);
            return door;
        }

        [Fact]
        public void ADoorInAWallIsCutOutAndItsSceneItemPlaced()
        {
            using (Session s = new Session())
            {
                int door = DoorInWall(s, out int wall);

                AcisEntity cutOut = ((Solid)s.PlacingOf(wall)).Entity.CutOuts.Single();
                // The heights add to the wall floor: 100 + 50 = 150 and 100 + 2060 = 2160.
                Assert.Equal(150, cutOut.Range.MinZ, 6);
                Assert.Equal(2160, cutOut.Range.MaxZ, 6);
                Assert.Equal(1000, cutOut.Range.MinX, 6);
                Assert.Equal(2000, cutOut.Range.MaxX, 6);
                SceneItem item = (SceneItem)s.PlacingOf(door);
                Assert.Contains("\"hint\":\"Opening\"", item.GetAttribute("@3DPlacing"));
                Assert.EndsWith("Door240.osg", item.FileName);
                item.GetPlacement(out double x, out double y, out double z, out double angle);
                // The scene item sits at the symbol's position and the opening's bottom height.
                Assert.Equal(new double[] { 1000, 0, 150, 0 }, new[] { x, y, z, angle }.Select(v => System.Math.Round(v, 6)));
            }
        }

        [Fact]
        public void AnOpeningDefinedAgainKeepsOneCutOutAndOneSceneItem()
        {
            using (Session s = new Session())
            {
                int door = DoorInWall(s, out int wall);
                // Selecting the door again defines it a second time, which must not add a second
                // cut-out or scene item.
                s.Run("select " + door);

                Assert.Single(((Solid)s.PlacingOf(wall)).Entity.CutOuts);
                Assert.Single(s.SceneItems);
            }
        }

        [Fact]
        public void AMirroredSymbolIsCutOutButGetsNoSceneItem()
        {
            using (Session s = new Session())
            {
                int wall = s.Make("face 0 0 5000 0 5000 240 0 240");
                int door = s.Make("symbol Doors.sym Door240 1000 0 0");
                Transform2D mirror = new Transform2D();
                mirror.AppScaleX(-1);
                // The transform maps x to 2000 - x, a mirror with a negative x scale.
                mirror.AppTranslation(new Vector2D(2000, 0));
                ((Symbol)s[door]).Transformation = mirror;
                s.Run("Buildings.DefineWalls", "select " + wall, "Buildings.DefineOpenings", "select " + door);

                Assert.Single(((Solid)s.PlacingOf(wall)).Entity.CutOuts);
                Assert.Empty(s.SceneItems);
                Assert.Contains("A mirrored symbol cannot be placed in 3D.", s.Host.PromptLines);
            }
        }

        [Fact]
        public void ASymbolMadeNoOpeningLosesItsSceneItem()
        {
            using (Session s = new Session())
            {
                int door = DoorInWall(s, out int wall);
                // With define set to false, selecting the door removes its @3DOpening attribute
                // and its scene item.
                s.Run("val.val define false", "select " + door);

                Assert.Null(s[door].GetAttribute("@3DOpening"));
                Assert.Empty(s.SceneItems);
            }
        }
    }
}
