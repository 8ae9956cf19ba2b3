/*
 * Part of the host stand-in: stands in for the host's model manager (ValleNix.CADdyModelManager)
 * and what it hands out: the 2D and 3D factories, the symbol manager with its libraries (plain
 * text files in the home directory, see SymbolManager) and the user attribute type manager. It
 * also holds the model: a draft with one sketchboard (the 2D target) and the 3D target, and
 * knows every object by its id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CADDYDATATYPESLib;
using ValleNix;

namespace HostStandIn
{
    public class ModelManager : CADdyModelManager
    {
        static readonly string[] classNames =
        {
            "XOpDraft", "XOpSkB2Draft", "XOpFace2", "XOpStraSeg2", "XOpSymbol", "XOpGroup",
            "XOpSolids", "XOpSolid", "XOpSceneItem", "XOpGroup3",
        };

        readonly Dictionary<string, ClassInfo> classes = classNames.ToDictionary(n => n, n => new ClassInfo(n));
        readonly Dictionary<int, ModelObject> objects = new Dictionary<int, ModelObject>();
        int lastId;

        public ModelManager(string home)
        {
            Draft = new Draft(this);
            Sketchboard = new Sketchboard(this);
            Draft.AddChild(Sketchboard);
            Solids = new Solids3D(this);
            Factory3D = new Factory3D(this);
            Symbols = new SymbolManager(this, home);
        }

        public Draft Draft { get; }
        public Sketchboard Sketchboard { get; }
        public Solids3D Solids { get; }
        public SymbolManager Symbols { get; }
        public UserAttTypeManager AttTypes { get; } = new UserAttTypeManager();

        public ModelObject Find(int id) => objects.TryGetValue(id, out ModelObject o) ? o : null;

        internal int Register(ModelObject obj)
        {
            objects[++lastId] = obj;
            return lastId;
        }

        internal void Forget(ModelObject obj)
        {
            objects.Remove(obj.Id);
            foreach (ModelObject child in obj.Children)
                Forget(child);
        }

        public CADdyOpObjectList CreateOpObjectList() => new OpObjectList();
        public CADdyClass FindClassByName(string sName) => classes.TryGetValue(sName, out ClassInfo c) ? c : null;
        public ICADdyObject GetObject(string sId) => int.TryParse(sId, out int id) ? Find(id) : null;
        public CADdy2DFactory Factory2D { get; } = new Factory2D();
        public CADdy3DFactory Factory3D { get; }
        public CADdyResolution GlobalResolution { get; } = new Resolution(0.001, 1e-6);
        public CADdyOpSymbolManager OpSymbolManager => Symbols;
        public CADdyUserAttTypeManager UserAttTypeManager => AttTypes;

        /// <summary>
        /// Each of the eight members from here to the end of this class throws
        /// NotSupportedException in this stub, so any call to one of them fails at once, whereas
        /// the host's model manager creates and returns these lists, dependency sets and settings.
        /// </summary>
        public CADdyObjectList CreateObjectList() => throw new NotSupportedException();
        public CADdyUdoObjectList CreateUdoObjectList() => throw new NotSupportedException();
        public CADdyClassList CreateClassList() => throw new NotSupportedException();
        public CADdyDependencySet InitInstantMode(CADdyOpObjectList pICADdyOpObjectList) => throw new NotSupportedException();
        public CADdyDependencySet InitDynamicMode(CADdyOpObjectList pICADdyOpObjectList) => throw new NotSupportedException();
        public CADdyPropertyList CreatePropertyList() => throw new NotSupportedException();
        public CADdyDynamicModeSettings CreateDynamicModeSettings() => throw new NotSupportedException();
        public CADdyDependencySet InitDynamicModeWithSettings(CADdyOpObjectList pICADdyOpObjectList, CADdyDynamicModeSettings pDynamicModeSettings) => throw new NotSupportedException();
    }

    public class Factory2D : CADdy2DFactory
    {
    }

    // Creates parentless 3D objects.
    public class Factory3D : CADdy3DFactory
    {
        readonly ModelManager model;

        public Factory3D(ModelManager model)
        {
            this.model = model;
        }

        public CADdyOp3DGroup CreateOp3DGroup(string sName) => new Group3D(model, sName);
        public CADdyOp3DSolid CreateOp3DSolid() => new Solid(model);
        public CADdyOp3DSceneItem CreateOp3DSceneItem(string sFileName) => new SceneItem(model, sFileName);
    }

    // Symbol libraries are text files in the home directory, named as the add-in gives them
    // (e.g. "Doors.sym"). Lines:
    //   symbol NAME               starts a symbol
    //   face x1 y1 x2 y2 ...      a face of the symbol (the first one is its outline)
    //   ref x y                   its first reference point (default 0 0); the second and third
    //                             are ref + (1, 0) and ref + (0, 1)
    // Blank lines and lines starting with # are skipped. Each symbol becomes a library group;
    // an inserted symbol is named "/" + library file name without extension + "/" + NAME.
    public class SymbolManager : CADdyOpSymbolManager
    {
        readonly ModelManager model;
        readonly string home;
        readonly Dictionary<string, Dictionary<string, Group2D>> libraries = new Dictionary<string, Dictionary<string, Group2D>>();

        public SymbolManager(ModelManager model, string home)
        {
            this.model = model;
            this.home = home;
        }

        public void ConnectLibrary(string sLibrary)
        {
            Library(sLibrary);
        }

        public CADdyOp2DSymbols get_Op2DSymbols(string sLibrary) => new SymbolNames(Library(sLibrary).Keys.ToList());

        // A new symbol in the sketchboard, its first reference point at pos; null for an unknown name.
        public CADdyOp2DSymbol InsertOp2DSymbol(string sLibrary, string sName, CADdy2DPosition pos, CADdyAngle angle, double dScale)
        {
            if (!Library(sLibrary).TryGetValue(sName, out Group2D group))
                return null;
            Transform2D t = new Transform2D();
            t.AppTranslation(new Vector2D(-group.RefX, -group.RefY));
            t.AppScale(dScale);
            t.AppRotation(new AngleRel(angle.Grad));
            t.AppTranslation(new Vector2D(pos.X, pos.Y));
            Symbol symbol = new Symbol(model, "/" + Path.GetFileNameWithoutExtension(sLibrary) + "/" + sName, group, t);
            model.Sketchboard.AddChild(symbol);
            return symbol;
        }

        Dictionary<string, Group2D> Library(string library)
        {
            if (libraries.TryGetValue(library, out Dictionary<string, Group2D> symbols))
                return symbols;
            string file = Path.Combine(home, library);
            symbols = new Dictionary<string, Group2D>();
            Group2D group = null;
            int lineNo = 0;
            foreach (string line in File.ReadAllLines(file))
            {
                lineNo++;
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w[0].StartsWith("#"))
                    continue;
                try
                {
                    if (w[0] == "symbol" && w.Length == 2)
                        symbols[w[1]] = group = new Group2D(model, 0.0, 0.0);
                    else if (w[0] == "face" && group != null)
                        group.AddChild(new Face(model, Host.ParsePoints(w, 1)));
                    else if (w[0] == "ref" && group != null && w.Length == 3)
                    {
                        group.RefX = Host.ParseNumber(w[1]);
                        group.RefY = Host.ParseNumber(w[2]);
                    }
                    else
                        throw new FormatException("unknown line");
                }
                catch (FormatException e)
                {
                    throw new FormatException(file + ":" + lineNo + ": " + e.Message);
                }
            }
            libraries[library] = symbols;
            return symbols;
        }
    }

    public class SymbolNames : CADdyOp2DSymbols
    {
        readonly List<string> names;

        public SymbolNames(List<string> names)
        {
            this.names = names;
        }

        public IEnumerator GetEnumerator() => names.GetEnumerator();
        public int Exist(string sName) => names.Contains(sName) ? 1 : 0;
        public int Count => names.Count;
    }

    // String attribute types by name; one type per name.
    public class UserAttTypeManager : CADdyUserAttTypeManager
    {
        readonly Dictionary<string, UserAttType> types = new Dictionary<string, UserAttType>();

        public CADdyUserAttTypeString CreateUserAttTypeString(string pcName, int eVisible, int ePickable, int ePosUnderPrevAtt, int ePosMoveWithOwner, int eCopyOnSplit, int eCopyWithOwner, tagATTSTRGTYPE eStrgType, int eChangeable)
        {
            if (!types.TryGetValue(pcName, out UserAttType type))
                types[pcName] = type = new UserAttType(pcName, eCopyWithOwner);
            return type;
        }

        public CADdyUserAttTypeString FindUserAttTypeString(string pcAttName) => types.TryGetValue(pcAttName, out UserAttType t) ? t : null;

        /// <summary>
        /// The real-number and file attribute members below throw NotSupportedException in this
        /// stub, so only string attribute types can be created or found here, whereas the host's
        /// attribute type manager also handles real-number and file types.
        /// </summary>
        public CADdyUserAttTypeReal CreateUserAttTypeReal(string pcName, int eVisible, int ePickable, int ePosUnderPrevAtt, int ePosMoveWithOwner, int eCopyOnSplit, int eCopyWithOwner, tagATTREALTYPE eRealType, int i2NumberOfDecimals) => throw new NotSupportedException();
        public CADdyUserAttTypeFile CreateUserAttTypeFile(string pcName, int eVisible, int ePickable, int ePosUnderPrevAtt, int ePosMoveWithOwner, int eCopyOnSplit, int eCopyWithOwner, string pcCreator, string pcEditor, string pcViewer, string pcDefaultValue) => throw new NotSupportedException();
        public CADdyUserAttTypeReal FindUserAttTypeReal(string pcAttName) => throw new NotSupportedException();
        public CADdyUserAttTypeFile FindUserAttTypeFile(string pcAttName) => throw new NotSupportedException();
        public ICADdyOpUserAttInst FindOpUserAttInst(CADdyOp2DText pICADdyOp2DText) => throw new NotSupportedException();
    }
}
