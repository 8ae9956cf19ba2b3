/*
 * The host stand-in program: stands in for the CAD host that loads the add-in and passes the
 * user's input to it. Host loads CADdyAddIn.dll from its own folder, creates its start class
 * (the public class implementing CADDYLib.ICADdyAddIn) and calls OnLoad with the application
 * object; then it executes typed lines (see Run), and at the end calls OnUnload. Program wires
 * it to the console: lines from standard input, WinForms events pumped after each line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CADDYLib;

namespace HostStandIn
{
    public class Host
    {
        readonly TextWriter echo;
        readonly StringBuilder output = new StringBuilder();
        int depth;

        // What the host prints goes to echo (when given) and is returned by Load, Execute, Unload.
        public Host(string home, TextWriter echo = null)
        {
            this.echo = echo;
            App = new App(home, Print);
        }

        public App App { get; }
        public ModelManager Model => App.Model;
        public FrameManager Frame => App.Frame;
        public Sketchboard Sketchboard => Model.Sketchboard;
        public Solids3D Target3D => Model.Solids;
        public CommandPool RootCommandPool => Frame.Root;
        public IReadOnlyList<string> PromptLines => Frame.PromptObject.Lines;
        public ICADdyAddIn AddIn { get; private set; }

        public ModelObject GetObject(int id) => Model.Find(id);
        public IReadOnlyDictionary<string, string> Messages(string pool) => Frame.Messages(pool);

        public string Load() => Capture(LoadAddIn);
        public string Unload() => Capture(UnloadAddIn);
        public string Execute(string line) => Capture(() => Run(line));

        public void Print(string text)
        {
            output.AppendLine(text);
            echo?.WriteLine(text);
        }

        string Capture(Action action)
        {
            if (depth == 0)
                output.Clear();
            int start = output.Length;
            depth++;
            try
            {
                action();
            }
            catch (Exception e)
            {
                Print("error: " + (e is FormatException ? e.Message : e.ToString()));
            }
            finally
            {
                depth--;
            }
            return output.ToString(start, output.Length - start);
        }

        void LoadAddIn()
        {
            string dir = Path.GetDirectoryName(typeof(Host).Assembly.Location);
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "CADdyAddIn")
                ?? Assembly.LoadFrom(Path.Combine(dir, "CADdyAddIn.dll"));
            Type type = assembly.GetExportedTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(ICADdyAddIn).IsAssignableFrom(t));
            if (type == null)
            {
                Print("no start class (a public class implementing CADDYLib.ICADdyAddIn) in " + assembly.Location);
                return;
            }
            ICADdyAddIn addIn = (ICADdyAddIn)Activator.CreateInstance(type);
            addIn.OnLoad(App);
            AddIn = addIn;
            Print("add-in loaded: " + type.FullName);
        }

        void UnloadAddIn()
        {
            Frame.EndAction();
            if (AddIn == null)
                return;
            ICADdyAddIn addIn = AddIn;
            AddIn = null;
            addIn.OnUnload();
            Print("add-in unloaded");
        }

        void Run(string line)
        {
            string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                return;
            switch (w[0])
            {
                case "face":
                    Face face = new Face(Model, ParsePoints(w, 1));
                    Sketchboard.AddChild(face);
                    Print(face.Id.ToString());
                    break;
                case "symbol":
                    if (w.Length != 6)
                        throw new FormatException("symbol LIBRARY NAME x y angle");
                    ModelObject symbol = (ModelObject)Model.Symbols.InsertOp2DSymbol(w[1], w[2],
                        new Position2D(ParseNumber(w[3]), ParseNumber(w[4])), new Angle(ParseNumber(w[5])), 1.0);
                    Print(symbol == null ? "no symbol " + w[2] + " in " + w[1] : symbol.Id.ToString());
                    break;
                case "select":
                    Frame.Selection.Clear();
                    foreach (string id in w.Skip(1))
                    {
                        if (GetObject(int.Parse(id, CultureInfo.InvariantCulture)) is ModelObject o)
                            Frame.Selection.Add(o);
                        else
                            Print("no object " + id);
                    }
                    SendEvent(s => s.ActionSelection(new SelectionEvent()));
                    break;
                case "point":
                    if (w.Length != 3)
                        throw new FormatException("point X Y");
                    SendEvent(s => s.ActionPoint2D(new Point2DEvent(ParseNumber(w[1]), ParseNumber(w[2]))));
                    break;
                case "break":
                    SendEvent(s => s.ActionBreak(new BreakEvent()));
                    break;
                case "list":
                    List();
                    break;
                case "quit":
                    UnloadAddIn();
                    break;
                default:
                    if (w[0] == "val.val" || (w.Length == 1 && w[0].Contains(".")))
                        Frame.ExecuteCommand(string.Join(" ", w));
                    else
                        Print("unknown line: " + line);
                    break;
            }
        }

        void SendEvent(Func<CADDYFRAMELib.ICADdyActionEventSink, int> send)
        {
            if (!Frame.SendEvent(send))
                Print("no running action");
        }

        // One line per 2D element of the sketchboard and per 3D object of the 3D target.
        void List()
        {
            foreach (ModelObject o in Sketchboard.Children)
                Print(o.Id + " " + o.ClassName + Attributes(o));
            foreach (ModelObject o in Target3D.Children)
            {
                string text = o.Id + " " + o.ClassName + Attributes(o);
                if (o is Solid solid)
                {
                    text += solid.Entity == null ? " no body" : " " + Format(solid.Entity.Range);
                    foreach (AcisEntity cut in solid.Entity?.CutOuts ?? Enumerable.Empty<AcisEntity>())
                        text += " cut-out(" + Format(cut.Range) + ")";
                }
                else if (o is SceneItem item)
                {
                    item.GetPlacement(out double x, out double y, out double z, out double angle);
                    text += " file=" + item.FileName + " at=(" + F(x) + "," + F(y) + "," + F(z) + ") angle=" + F(angle);
                }
                else if (o is Group3D group)
                    text += " name=" + group.Name + " children=" + group.Children.Count;
                Print(text);
            }
        }

        static string Attributes(ModelObject o) => string.Concat(o.Attributes.Select(a => " " + a.Type.Name + "=" + a.ValueAsString));
        static string Format(Range3D r) => "z=" + F(r.MinZ) + ".." + F(r.MaxZ) + " x=" + F(r.MinX) + ".." + F(r.MaxX) + " y=" + F(r.MinY) + ".." + F(r.MaxY);
        static string F(double v) => (Math.Abs(v) < 0.005 ? 0.0 : v).ToString("F2", CultureInfo.InvariantCulture);

        public static double ParseNumber(string text) => double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);

        // At least three points, as x y pairs from w[from] on.
        public static (double X, double Y)[] ParsePoints(string[] w, int from)
        {
            int n = w.Length - from;
            if (n < 6 || n % 2 != 0)
                throw new FormatException("need x y pairs of at least three points");
            return Enumerable.Range(0, n / 2).Select(i => (ParseNumber(w[from + 2 * i]), ParseNumber(w[from + 2 * i + 1]))).ToArray();
        }
    }

    static class Program
    {
        // Host.exe [home]: home defaults to the folder Home next to the exe.
        [STAThread]
        static void Main(string[] args)
        {
            System.Windows.Forms.Application.ThreadException += (s, e) => Console.WriteLine("error: " + e.Exception);
            string home = args.Length > 0 ? args[0] : Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Home");
            Host host = new Host(home, Console.Out);
            host.Load();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                host.Execute(line);
                if (line.Trim() == "quit")
                    return;
                System.Windows.Forms.Application.DoEvents();
            }
            host.Unload();
        }
    }
}
