/*
 * Part of the host stand-in: stands in for the host's frame (CADDYFRAMELib): the frame manager
 * with its command pool tree, the running action and the events sent to it, command lines,
 * messages, options pools, the target manager, undo/redo and graphic refresh (which do nothing),
 * the prompt and the global selection list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CADDYDATATYPESLib;
using CADDYFRAMELib;
using ValleNix;

namespace HostStandIn
{
    public class FrameManager : CADdyFrameManager
    {
        readonly App app;
        readonly Dictionary<string, SortedDictionary<string, string>> messages = new Dictionary<string, SortedDictionary<string, string>>();
        int lastCommandId;

        public FrameManager(App app)
        {
            this.app = app;
            Root = new CommandPool(this, "", null);
            Targets = new TargetManager(app.Model);
            Prompt = new Prompt(app.Print);
        }

        public CommandPool Root { get; }
        public RunningAction Running { get; private set; }
        public TargetManager Targets { get; }
        public GlobalSelectionList Selection { get; } = new GlobalSelectionList();
        public Prompt PromptObject => (Prompt)Prompt;

        public CADdyCommandPool RootCommandPool => Root;
        public CADdyOptionsPools OptionsPools { get; } = new OptionsPools();
        public CADdyTargetManager TargetManager => Targets;
        public CADdyUndoRedoManager UndoRedoManager { get; } = new UndoRedoManager();
        public CADdyGraficRefreshManager GraficRefreshManager { get; } = new GraficRefreshManager();
        public CADdyGlobalSelectionList GlobalSelectionList => Selection;
        public CADdyPrompt Prompt { get; }

        internal int NextCommandId() => ++lastCommandId;

        // The running action is ended first.
        public ICADdyAction CreateAction(int lCommand, int lData, ICADdyActionEventSink sink)
        {
            EndAction();
            Running = new RunningAction(lCommand, lData, sink);
            return Running;
        }

        // Ends the running action, if any: the host forgets it and calls its ActionDestroy.
        public void EndAction()
        {
            RunningAction a = Running;
            if (a == null)
                return;
            Running = null;
            a.Sink.ActionDestroy();
        }

        // Hands an event to the running action; false when none runs. ACTIONEVENT_STOP ends it.
        public bool SendEvent(Func<ICADdyActionEventSink, int> send)
        {
            RunningAction a = Running;
            if (a == null)
                return false;
            int result = send(a.Sink);
            if (result == (int)tagACTIONEVENTRETURN.ACTIONEVENT_STOP && Running == a)
                EndAction();
            return true;
        }

        // "val.val NAME VALUE" (a value event), "Pool.Command" or "sys.wnd.focus" (nothing).
        public void ExecuteCommand(string pcCommand)
        {
            if (pcCommand.StartsWith("val.val "))
            {
                if (!SendEvent(s => s.ActionValue(new ValueEvent(pcCommand.Substring("val.val ".Length)))))
                    app.Print("no running action for: " + pcCommand);
            }
            else if (pcCommand == "sys.wnd.focus")
            {
            }
            else if (FindCommand(pcCommand) is Command command)
                command.Execute("");
            else
                app.Print("unknown command: " + pcCommand);
        }

        // As ExecuteCommand; an error in the add-in is printed (the add-in sends from its dialogs).
        public void SendCommand(string pcCommand)
        {
            try
            {
                ExecuteCommand(pcCommand);
            }
            catch (Exception e)
            {
                app.Print("error: " + e);
            }
        }

        // The command of that full name (e.g. "Buildings.DefineWalls"), or null.
        public Command FindCommand(string fullName)
        {
            string[] parts = fullName.Split('.');
            CommandPool pool = Root;
            for (int i = 0; i < parts.Length - 1 && pool != null; i++)
                pool = pool.Pools.FirstOrDefault(p => p.Name == parts[i]);
            return pool?.CommandList.FirstOrDefault(c => c.Name == parts[parts.Length - 1]);
        }

        public IReadOnlyDictionary<string, string> Messages(string pool)
        {
            return messages.TryGetValue(pool, out SortedDictionary<string, string> m) ? m : new SortedDictionary<string, string>();
        }

        public CADdyMessage CreateMessage(string sPoolName, string sMessageKey, string sMessageText)
        {
            if (!messages.ContainsKey(sPoolName))
                messages[sPoolName] = new SortedDictionary<string, string>(StringComparer.Ordinal);
            messages[sPoolName][sMessageKey] = sMessageText ?? "";
            return new Message(this, sPoolName, sMessageKey);
        }

        internal void DeleteMessage(string pool, string key)
        {
            if (messages.TryGetValue(pool, out SortedDictionary<string, string> m))
                m.Remove(key);
        }

        public string GetMessage(string sPoolName, string sMessageKey)
        {
            return Messages(sPoolName).TryGetValue(sMessageKey, out string text) ? text : "";
        }

        string MessageFile(string pool) => Path.Combine(app.HomeDirectory, "Messages", pool + ".txt");

        // Texts of the pool's keys found in <home>/Messages/<pool>.txt ("key=text" lines) replace
        // the pool's texts; a line break in a text is written as \n.
        public void ReplaceMessagesInPool(string sPoolName)
        {
            string file = MessageFile(sPoolName);
            if (!File.Exists(file) || !messages.TryGetValue(sPoolName, out SortedDictionary<string, string> m))
                return;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && m.ContainsKey(line.Substring(0, eq)))
                    m[line.Substring(0, eq)] = line.Substring(eq + 1).Replace("\\n", "\n");
            }
        }

        public void SaveMessagesOfPool(string sPoolName)
        {
            string file = MessageFile(sPoolName);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, Messages(sPoolName).Select(kv => kv.Key + "=" + kv.Value.Replace("\r", "").Replace("\n", "\\n")), new UTF8Encoding(false));
        }

        public ICADdyAction CreateActionCP(int lCommand, int lData) => throw new NotSupportedException();
        public ICADdyAction CreateActionFilter(ICADdyActionEventSink pICADdyActionEventSink) => throw new NotSupportedException();
        public ICADdyAction CreateActionFilterCP() => throw new NotSupportedException();
        public void DeleteActionFilter() => throw new NotSupportedException();
        public CADdyPointDefFilter UsePointDefFilter(tagFLTPOINTDEFFLAG eFltPointDefFlag) => throw new NotSupportedException();
        public CADdySelectionFilter UseSelectionFilter(tagFLTSELECTIONFLAG eFltSelectionFlag, tagFLTSELECTIONFLAG2 eFltSelectionFlag2) => throw new NotSupportedException();
        public ICADdyAction UseActionFilter(string ProgId) => throw new NotSupportedException();
        public CADdySelectionFilter UseSelectionFilterWithTypes(tagFLTSELECTIONFLAG eFltSelectionFlag, tagFLTSELECTIONFLAG2 eFltSelectionFlag2, CADdyClassList list) => throw new NotSupportedException();
        public string ScanCmdLine(int lData, int lIdx) => throw new NotSupportedException();
    }

    // A command pool; the root pool has the empty name.
    public class CommandPool : CADdyCommandPool
    {
        readonly FrameManager frame;
        readonly List<CommandPool> pools = new List<CommandPool>();
        readonly List<Command> commands = new List<Command>();

        public CommandPool(FrameManager frame, string name, CommandPool parent)
        {
            this.frame = frame;
            Name = name;
            ParentPool = parent;
        }

        public string Name { get; }
        public CommandPool ParentPool { get; private set; }
        public IReadOnlyList<CommandPool> Pools => pools;
        public IReadOnlyList<Command> CommandList => commands;
        public string FullName => ParentPool == null || ParentPool.ParentPool == null ? Name : ParentPool.FullName + "." + Name;

        // The pool of that name, made when missing.
        public CADdyCommandPool AddCommandPool(string sPoolName)
        {
            CommandPool pool = pools.FirstOrDefault(p => p.Name == sPoolName);
            if (pool == null)
                pools.Add(pool = new CommandPool(frame, sPoolName, this));
            return pool;
        }

        public CADdyCommand AddCommand(string sCommandName, tagCMDFLAG lFlag, ICADdyCommandEventSink sink)
        {
            Command command = new Command(frame, this, sCommandName, sink);
            commands.Add(command);
            return command;
        }

        public void Delete()
        {
            ParentPool?.pools.Remove(this);
            ParentPool = null;
        }

        internal void Remove(Command command) => commands.Remove(command);

        public CADdyCommandPools CommandPools => new CommandPools(pools);
        public CADdyCommands Commands => new Commands(commands);

        public CADdyCommand AddCommandCP(string sCommandName, tagCMDFLAG lFlag) => throw new NotSupportedException();
    }

    public class CommandPools : CADdyCommandPools
    {
        readonly List<CommandPool> pools;

        public CommandPools(List<CommandPool> pools)
        {
            this.pools = pools;
        }

        public IEnumerator GetEnumerator() => pools.ToList().GetEnumerator();
        public CADdyCommandPool Find(string sPoolName) => pools.FirstOrDefault(p => p.Name == sPoolName);
        public int Count => pools.Count;
    }

    public class Commands : CADdyCommands
    {
        readonly List<Command> commands;

        public Commands(List<Command> commands)
        {
            this.commands = commands;
        }

        public IEnumerator GetEnumerator() => commands.ToList().GetEnumerator();
        public CADdyCommand Find(string sName) => commands.FirstOrDefault(c => c.Name == sName);
        public int Count => commands.Count;
    }

    public class Command : CADdyCommand
    {
        readonly FrameManager frame;

        public Command(FrameManager frame, CommandPool pool, string name, ICADdyCommandEventSink sink)
        {
            this.frame = frame;
            Pool = pool;
            Name = name;
            Sink = sink;
            Id = frame.NextCommandId();
        }

        public CommandPool Pool { get; }
        public string Name { get; }
        public ICADdyCommandEventSink Sink { get; }
        public int Id { get; }
        public string FullName => Pool.FullName + "." + Name;

        public void Delete() => Pool.Remove(this);

        // Ends the running action, then calls the command's sink.
        public void Execute(string pcParameter)
        {
            frame.EndAction();
            Sink.Execute(Id, 0, FullName);
        }

        public void Send(string pcParameter) => throw new NotSupportedException();
    }

    public class RunningAction : ICADdyAction
    {
        public RunningAction(int command, int data, ICADdyActionEventSink sink)
        {
            CommandId = command;
            Data = data;
            Sink = sink;
        }

        public int CommandId { get; }
        public int Data { get; }
        public ICADdyActionEventSink Sink { get; }
    }

    // The selection is in the global selection list.
    public class SelectionEvent : ICADdySelectionEvent
    {
        public object GetEntities(ICADdyOpObject pISolid) => throw new NotSupportedException();
    }

    public class Point2DEvent : ICADdyPoint2DEvent
    {
        public Point2DEvent(double x, double y)
        {
            Position2D = new Position2D(x, y);
        }

        public CADdy2DPosition Position2D { get; }
    }

    public class ValueEvent : ICADdyValueEvent
    {
        public ValueEvent(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class BreakEvent : ICADdyBreakEvent
    {
    }

    public class Message : CADdyMessage
    {
        readonly FrameManager frame;
        readonly string pool, key;

        public Message(FrameManager frame, string pool, string key)
        {
            this.frame = frame;
            this.pool = pool;
            this.key = key;
        }

        public void Delete() => frame.DeleteMessage(pool, key);
    }

    // One options pool, XParaUnits, with one options set.
    public class OptionsPools : CADdyOptionsPools
    {
        readonly List<OptionsPool> pools = new List<OptionsPool>
        {
            new OptionsPool("XParaUnits", new Options(new Dictionary<string, object>
            {
                ["dModelUnitFactor"] = 1.0, ["strModelUnit"] = "mm", ["strModelUnitAngle"] = "°",
            })),
        };

        public IEnumerator GetEnumerator() => pools.GetEnumerator();
        public CADdyOptionsPool Find(string sName) => pools.FirstOrDefault(p => p.Name == sName);
        public void Init() => throw new NotSupportedException();
    }

    public class OptionsPool : CADdyOptionsPool
    {
        public OptionsPool(string name, Options current)
        {
            Name = name;
            Current = current;
        }

        public string Name { get; }
        public CADdyOptions Current { get; }

        public IEnumerator GetEnumerator() => new[] { Current }.GetEnumerator();
        public CADdyOptions Find(string sName) => throw new NotSupportedException();
        public void Add(string sName) => throw new NotSupportedException();
        public void Remove(CADdyOptions pIOptions) => throw new NotSupportedException();
    }

    // An options set: its options are read and written through ICADdyObject.get_Value/set_Value.
    public class Options : CADdyOptions, ICADdyObject
    {
        readonly Dictionary<string, object> values;

        public Options(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public object get_Value(string sPropertyName)
        {
            if (!values.TryGetValue(sPropertyName, out object value))
                throw new ArgumentException("no option " + sPropertyName);
            return value;
        }

        public void set_Value(string sPropertyName, object pvValue) => values[sPropertyName] = pvValue;
        public ICADdyObject Copy() => throw new NotSupportedException();
        public void Delete() => throw new NotSupportedException();
        public CADdyClass ClassInfo => throw new NotSupportedException();
    }

    public class TargetManager : CADdyTargetManager
    {
        readonly ModelManager model;

        public TargetManager(ModelManager model)
        {
            this.model = model;
        }

        public CADdyOp2DDraft TargetOp2DDraft => model.Draft;
        public ICADdyParent TargetOp3DParent => model.Solids;
        public CADdyOp3DSolids TargetOp3DSolids => model.Solids;
    }

    public class UndoRedoManager : CADdyUndoRedoManager
    {
        public void SwitchState()
        {
        }

        public void Undo()
        {
        }

        public void Redo()
        {
        }

        public void Clear()
        {
        }
    }

    public class GraficRefreshManager : CADdyGraficRefreshManager
    {
        public void StartGraficRefresh()
        {
        }

        public void StopGraficRefresh()
        {
        }

        public void InitDynamicMode(ICADdyParent pICADdyParent)
        {
        }

        public void ExitDynamicMode()
        {
        }

        public void AbortDynamicMode()
        {
        }

        public void AddTemporaryGrafic(ICADdyParent pIParent, ICADdyObject pIObject)
        {
        }

        public void RemoveTemporaryGrafic(ICADdyParent pIParent, ICADdyObject pIObject)
        {
        }
    }

    // Push and Append print "prompt: TEXT"; Lines keeps every text printed, Current the pushed ones.
    public class Prompt : CADdyPrompt
    {
        readonly Action<string> print;

        public Prompt(Action<string> print)
        {
            this.print = print;
        }

        public List<string> Lines { get; } = new List<string>();
        public List<string> Current { get; } = new List<string>();

        public void Push(string sPromptText)
        {
            Show(sPromptText);
            Current.Add(sPromptText);
        }

        public void Append(string sPromptText)
        {
            Show(sPromptText);
            if (Current.Count == 0)
                Current.Add(sPromptText);
            else
                Current[Current.Count - 1] += sPromptText;
        }

        public void Pop(string sPromptText)
        {
            if (Current.Count > 0)
                Current.RemoveAt(Current.Count - 1);
        }

        public void Reset() => Current.Clear();

        void Show(string text)
        {
            Lines.Add(text);
            print("prompt: " + text);
        }
    }

    public class GlobalSelectionList : CADdyGlobalSelectionList
    {
        readonly List<ICADdyOpObject> items = new List<ICADdyOpObject>();

        public IReadOnlyList<ICADdyOpObject> Items => items;
        public IEnumerator GetEnumerator() => items.ToList().GetEnumerator();

        public void Add(ICADdyOpObject pIOpObject)
        {
            if (!items.Contains(pIOpObject))
                items.Add(pIOpObject);
        }

        public void Remove(ICADdyOpObject pIOpObject) => items.Remove(pIOpObject);
        public void Clear() => items.Clear();
    }
}
