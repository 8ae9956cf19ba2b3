using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HostStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CADdyAddIn.Tests
{
    /// <summary>
    /// The host stand-in with the add-in loaded, on a fresh copy of the sample home.
    /// </summary>
    sealed class Session : IDisposable
    {
        internal readonly string Home;
        internal readonly Host Host;

        internal Session(string home = null)
        {
            Home = home ?? NewHome();
            Host = new Host(Home);
            Assert.Contains("add-in loaded", Host.Load());
        }

        internal static string NewHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "buildings-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Home");
            foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                string target = home + file.Substring(sample.Length + 1);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            return home;
        }

        /// <summary>
        /// runs the lines and returns what the host printed; no line may fail
        /// </summary>
        internal string Run(params string[] lines)
        {
            string output = string.Concat(lines.Select(line => Host.Execute(line)));
            Assert.DoesNotContain("error:", output);
            return output;
        }

        /// <summary>
        /// runs a line that makes an object and returns its id
        /// </summary>
        internal int Make(string line)
        {
            return int.Parse(Run(line).Trim());
        }

        internal ModelObject this[int id]
        {
            get { return Host.GetObject(id); }
        }

        internal List<Solid> Solids
        {
            get { return Host.Target3D.Children.OfType<Solid>().ToList(); }
        }

        internal List<SceneItem> SceneItems
        {
            get { return Host.Target3D.Children.OfType<SceneItem>().ToList(); }
        }

        /// <summary>
        /// the 3D object placed for a 2D element
        /// </summary>
        internal ModelObject PlacingOf(int id)
        {
            string placing = this[id].GetAttribute("@3DPlacing");
            return Host.Target3D.Children.Single(o => o.GetAttribute("@3DPlacing") == placing);
        }

        public void Dispose()
        {
            Host.Unload();
            Directory.Delete(Home, true);
        }
    }
}
