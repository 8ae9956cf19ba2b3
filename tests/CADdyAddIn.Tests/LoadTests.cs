/*
 * Tests loading and unloading the add-in, and the IniFile helper. On load, one command pool is
 * registered with its three commands in a fixed order. The message file is rewritten so that a
 * translated entry already present is kept and missing keys are added. Unload removes both the
 * pool and the messages. The IniFile test works on a temporary file.
 */
using System.IO;
using System.Linq;
using HostStandIn;
using Xunit;

namespace CADdyAddIn.Tests
{
    public class LoadTests
    {
        [Fact]
        public void LoadRegistersThePoolAndMergesTheMessagesUnloadRemovesThem()
        {
            string home = Session.NewHome();
            Directory.CreateDirectory(home + "Messages");
            File.WriteAllText(home + "Messages/Buildings.txt", "Buildings.DefineWalls=Wände festlegen\n");
            // No using block here: Dispose would call Unload again, so the test unloads and
            // deletes the home itself.
            Host host = new Session(home).Host;

            CommandPool pool = host.RootCommandPool.Pools.Single();
            Assert.Equal("Buildings", pool.FullName);
            Assert.Equal(new[] { "Buildings.DefineWalls", "Buildings.DefineOpenings", "Buildings.InsertOpenings" },
                pool.CommandList.Select(command => command.FullName));
            string saved = File.ReadAllText(home + "Messages/Buildings.txt");
            Assert.Contains("Buildings.DefineWalls=Wände festlegen", saved);
            // Keys the file lacked are added with their default English text.
            Assert.Contains("DlgDefineWalls.Label.lblCeiling=Ceiling", saved);
            Assert.Contains("DlgInsertOpening.Title=Insert opening", saved);
            Assert.Contains("ActInsertOpenings.NoWall=", saved);

            Assert.Contains("add-in unloaded", host.Unload());
            Assert.Empty(host.RootCommandPool.Pools);
            Assert.Empty(host.Messages("Buildings"));
            Directory.Delete(home, true);
        }

        [Fact]
        public void IniFileReadsSectionsKeysAndValuesAndWritesThem()
        {
            string ini = Path.GetTempFileName();
            // The spaces around "=" on the Library line test that keys and values are trimmed.
            File.WriteAllText(ini, "[General]\nupdate3D=false\n\n[Door]\nLibrary = Doors.sym\n240=Door240\n");

            Assert.Equal(new[] { "General", "Door" }, IniFile.GetCategories(ini));
            Assert.Equal(new[] { "Library", "240" }, IniFile.GetKeys(ini, "Door"));
            // A missing section gives no keys, and a missing key gives the default passed in.
            Assert.Empty(IniFile.GetKeys(ini, "Window"));
            Assert.Equal("Doors.sym", IniFile.GetIniFileString(ini, "Door", "Library", "none"));
            Assert.Equal("none", IniFile.GetIniFileString(ini, "Door", "floor", "none"));

            IniFile.SetIniFileString(ini, "Door", "floor", "0|Floor");
            IniFile.SetIniFileString(ini, "General", "update3D", "true");
            Assert.Equal("0|Floor", IniFile.GetIniFileString(ini, "Door", "floor", "none"));
            Assert.Equal("true", IniFile.GetIniFileString(ini, "General", "update3D", "none"));
            // The new key is appended at the end of its section.
            Assert.Equal(new[] { "Library", "240", "floor" }, IniFile.GetKeys(ini, "Door"));
            File.Delete(ini);
        }
    }
}
