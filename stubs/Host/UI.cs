/*
 * Part of the host stand-in: stands in for the host's UI manager (CADDYUILib): the main window,
 * a hidden form made on first use (so that dialogs can be shown over a real window), and the
 * auxiliary windows, whose bounds are kept in memory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CADDYUILib;
using ValleNix;

namespace HostStandIn
{
    public class UIManager : ICADdyUIManager
    {
        Form mainWindow;

        public Form MainWindow => mainWindow ?? (mainWindow = new Form { Text = "Host", ShowInTaskbar = false });
        public long MainWindowHandle => MainWindow.Handle.ToInt64();
        public AuxWindows Windows { get; } = new AuxWindows();
        public CADdyAuxWindows AuxWindows => Windows;
    }

    public class AuxWindows : CADdyAuxWindows
    {
        readonly Dictionary<string, AuxWindow> windows = new Dictionary<string, AuxWindow>();

        public IReadOnlyDictionary<string, AuxWindow> All => windows;
        public CADdyAuxWindow Find(string name) => windows.TryGetValue(name, out AuxWindow w) ? w : null;

        // The window of that name, made when missing.
        public CADdyAuxWindow Add(string name)
        {
            if (!windows.TryGetValue(name, out AuxWindow w))
                windows[name] = w = new AuxWindow(this, name);
            return w;
        }

        internal void Remove(string name) => windows.Remove(name);
    }

    public class AuxWindow : CADdyAuxWindow
    {
        readonly AuxWindows owner;

        public AuxWindow(AuxWindows owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public string Name { get; }
        public int InitPosX { get; set; }
        public int InitPosY { get; set; }
        public int InitWidth { get; set; }
        public int InitHeight { get; set; }

        public void Delete() => owner.Remove(Name);
        public CADdyClass ClassInfo { get; } = new ClassInfo("XAuxWindow");
        public ICADdyObject Copy() => throw new NotSupportedException();
        public object get_Value(string sPropertyName) => throw new NotSupportedException();
        public void set_Value(string sPropertyName, object pvValue) => throw new NotSupportedException();
    }
}
