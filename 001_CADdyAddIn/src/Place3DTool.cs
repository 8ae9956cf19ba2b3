/*
 * Links 2D symbols in a drawing to 3D objects built from them, and keeps that link in a JSON text
 * attribute. The attribute is written to both objects and holds the same id and a hint.
 * Place3DObject first deletes any 3D object already linked to the symbol. It then reads the
 * symbol's position, rotation, scale and mirroring, loads either a SAT file as a group of solids
 * or a scene file as a scene item, moves it into place at the given height and tags both objects.
 * The delete methods and CheckIds find linked objects through PlacingsFinder, which filters a
 * parent's children by attribute presence, a set of ids and a list of hints.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using CADDYACISLib;
using CADDYDATATYPESLib;
using CADDYFRAMELib;
using ValleNix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CADdyAddIn
{
    internal partial class Place3DTool
    {
        /// <summary>
        /// Name of the user attribute that carries the JSON link data on both the 2D symbol and its
        /// 3D counterpart.
        /// </summary>
        private const string ATTR_3DPLACING = "@3DPlacing";

        /// <summary>
        /// Find3DSceneFile tries these extensions in this order and takes the first file that
        /// exists, so the order decides which file wins when several share a base name.
        /// </summary>
        static string[] sceneExtensions = new string[] { ".osb", ".osg", ".obj", ".wrl", ".off", ".stl", ".dae", ".flt", ".3ds", ".ply" };

        #region NEW

        /// <summary>
        /// Contents of the link attribute: a format version, the id shared by a 2D symbol and its
        /// 3D object, and a hint naming the kind of placing.
        /// </summary>
        internal class JSON3DPlacing
        {
            public int version;
            public Int64 id;
            public String hint;

            /// <summary>
            /// Cached once per process by SetCopyBehavior, so the attribute type is looked up and
            /// configured only on the first call.
            /// </summary>
            static ICADdyUserAttType _attType;

            /// <summary>
            /// Each new instance draws a fresh id, so every call to Set3DPlaced creates a new link
            /// id.
            /// </summary>
            internal JSON3DPlacing()
            {
                version = 1;
                id = IdGenerator.Next;
                hint = ""; // empty hint is 2D placing
            }

            public String ToJSON()
            {
                return JsonConvert.SerializeObject(this);
            }

            /// <summary>
            /// Returns null for an empty string. A version or id that is missing or can't be parsed
            /// becomes 0, and an id of 0 is read elsewhere as "not placed". FromJSON also draws a
            /// fresh id through the constructor, but the stored value then overwrites it.
            /// </summary>
            public static JSON3DPlacing FromJSON(String json)
            {
                JSON3DPlacing data = null;
                if (!json.Equals(""))
                {
                    // potential exception
                    // any subsequent exception would kill CADdy with a dialog box
                    // and we could not log the error
                    JObject joData = JObject.Parse(json);
                    int version;
                    Int32.TryParse((string)joData["version"], out version);
                    Int64 id;
                    // The id is parsed with a fixed en-US culture so the result does not depend on
                    // the user's locale settings.
                    Int64.TryParse((string)joData["id"], NumberStyles.Integer, CADdy.CultureInfoENUS, out id);
                    data = new JSON3DPlacing();
                    data.version = version;
                    data.id = id;
                    data.hint = (string)joData["hint"];
                }
                return data;
            }

            // copy with owner "no" (normally when copying the group it would also copy the members
            internal static void SetCopyBehavior()
            {
                // The null check means CopyWithOwner is set only on the first call. Later calls do
                // nothing.
                if (_attType == null)
                {
                    // search for the attribute type. It does not exist on the first call
                    // after the user attributes are defined
                    _attType = UtilsAttributes.CreateOrFindAttTypeString(ATTR_3DPLACING)
                                    as ICADdyUserAttType;
                    _attType.CopyWithOwner = 0;
                }
            }
        }

        /// <summary>
        /// Presence alone counts, so an object whose attribute holds an empty hint (a 2D placing)
        /// still counts as placed.
        /// </summary>
        internal static bool Is3DPlaced(ICADdyOpObject opObj)
        {
            // cannot simply grab json and look at its hint, because the attribute may not exist
            string attr = UtilsAttributes.GetAttribute(opObj, ATTR_3DPLACING);
            return attr != null;
        }

        /// <summary>
        /// Both objects get the same serialized instance, so they share one id. That shared id is
        /// how the delete methods find the 3D object that belongs to a symbol.
        /// </summary>
        internal static void Set3DPlaced(ICADdyOpObject opObj2D, ICADdyOpObject opObj3D, String hint)
        {
            JSON3DPlacing data = new JSON3DPlacing();
            data.hint = hint;
            UtilsAttributes.SetAttribute(opObj2D, ATTR_3DPLACING, data.ToJSON());
            UtilsAttributes.SetAttribute(opObj3D, ATTR_3DPLACING, data.ToJSON());
            Debug.WriteLine("Set3DPlaced("+data.id+","+data.hint+")");
        }

        /// <summary>
        /// Returns 0 when the attribute is absent. Callers treat 0 as "no link".
        /// </summary>
        internal static Int64 Get3DPlacingId(ICADdyOpObject opObj)
        {
            string attr = UtilsAttributes.GetAttribute(opObj, ATTR_3DPLACING);
            if (attr == null)
                return 0;
            JSON3DPlacing data = JSON3DPlacing.FromJSON(attr);

            return data.id;
        }

        /// <summary>
        /// Returns null when the attribute is absent, which sets "not placed" apart from an empty
        /// hint.
        /// </summary>
        internal static String Get3DPlacingHint(ICADdyOpObject opObj)
        {
            string attr = UtilsAttributes.GetAttribute(opObj, ATTR_3DPLACING);
            if (attr == null)
                return null;
            JSON3DPlacing data = JSON3DPlacing.FromJSON(attr);

            return data.hint;
        }

        /// <summary>
        /// Replaces the symbol's 3D counterpart rather than adding a second one, because the old
        /// one is deleted first.
        /// </summary>
        internal void Place3DObject(PlaceableType type, ICADdyOp2DSymbol symbol, double height, String hint)
        {
            // before any changes to the database are made
            JSON3DPlacing.SetCopyBehavior();

            // Runs before the new object is made. If the placing then fails because no file is
            // found, the symbol is left with no 3D object but keeps its old attribute.
            Delete3DObject(symbol);
            ICADdyParent target3D = CADdy.TargetManager.TargetOp3DParent;

            ProcessSymbol(type, symbol, target3D, height, hint);
        }

        /// <summary>
        /// Looks up the symbol's link id and deletes every linked object with that id under the 3D
        /// solids target. It does nothing if the symbol has no link.
        /// </summary>
        private void Delete3DObject(ICADdyOp2DSymbol symbol)
        {
            Debug.WriteLine("Delete3DObject(" + symbol.Name + ")");
            Int64 id = Get3DPlacingId((ICADdyOpObject)symbol);

            if (id == 0)
                return;

            // all placings with a certain id, setup from a given start macro object
            HashSet<Int64> ids = new HashSet<Int64>();
            ids.Add(id);

            // The search runs under TargetOp3DSolids, while Place3DObject adds new objects to
            // TargetOp3DParent.
            ICADdyParent parent3D = CADdy.TargetManager.TargetOp3DSolids as ICADdyParent;

            // collect all dependent 3D placings with the given id
            // and also collect structure elements
            ICADdyOpObjectList list = Place3DTool.PlacingsFinder.CollectPlacings(parent3D, ids, null);

            foreach (ICADdyObject obj in list)
                obj.Delete();
        }

        /// <summary>
        /// Passing null for ids lets objects with any id through, so the only filter left is the
        /// hint list. A null hints array removes that filter too.
        /// </summary>
        private void DeleteAll3DObjects(String[] hints)
        {
            ICADdyParent parent3D = CADdy.TargetManager.TargetOp3DSolids as ICADdyParent;

            // collect _all_ dependent 3D placings
            // and also collect structure elements
            ICADdyOpObjectList list = Place3DTool.PlacingsFinder.CollectPlacings(parent3D, null, hints);

            foreach (ICADdyObject obj in list)
                obj.Delete();
        }
        private void Delete3DObjectsOfGlobalSelection(CADdyGlobalSelectionList globalSelection, String[] hints)
        {
            // given the elements of the global selection, find all dependent 3D placings and delete them

            HashSet<Int64> ids = new HashSet<Int64>();
            // Only ids greater than 0 are collected. If the selection holds no linked symbols, the
            // set stays empty but not null, so CollectPlacings matches nothing and nothing is
            // deleted.
            foreach (ICADdyObject obj in (ICADdyGlobalSelectionList)globalSelection)
            {
                // important to check the class (an object may be a dependent label with the same attribute)
                if (obj.ClassInfo.Name.Equals("XOpSymbol"))
                {
                    Int64 id = Get3DPlacingId(obj as ICADdyOpObject);
                    if (id > 0)
                        ids.Add(id);
                }
            }

            ICADdyParent parent3D = CADdy.TargetManager.TargetOp3DSolids as ICADdyParent;

            // collect all dependent 3D placings with the given id
            // and also collect structure elements
            ICADdyOpObjectList list = Place3DTool.PlacingsFinder.CollectPlacings(parent3D, ids, hints);

            foreach (ICADdyObject obj in list)
                obj.Delete();
        }

        /// <summary>
        /// True for any linked object except those whose hint is "Area" or "Height". An unlinked
        /// object gives a null hint and returns false.
        /// </summary>
        private bool BelongsToOtherPlacing(ICADdyOpObject opObj)
        {
            String hint = Get3DPlacingHint(opObj);
            return hint != null && !hint.Equals("Area") && !hint.Equals("Height");
        }

        /// <summary>
        /// Writes a diagnostic listing to the debug output: every linked object in the 2D draft,
        /// sorted by id, with a mark for whether a 3D object with that id exists and whether the id
        /// occurred more than once.
        /// </summary>
        internal static void CheckIds()
        {
            SortedList<Int64, String> ids = new SortedList<Int64, String>();

            ICADdyParent parent2D = CADdy.TargetManager.TargetOp2DDraft as ICADdyParent;
            ICADdyParent parent3D = CADdy.TargetManager.TargetOp3DSolids as ICADdyParent;

            // Null ids and null hints collect every object that carries the attribute.
            ICADdyOpObjectList list = Place3DTool.PlacingsFinder.CollectPlacings(parent2D, null, null);

            foreach (ICADdyOpObject obj in list)
            {
                Int64 id = Get3DPlacingId(obj);
                // test if an element with this ID already exists
                bool duplicate = ids.ContainsKey(id);
                bool inParent = (PlacingsFinder.FindPlacing(parent3D, id) != null);
                // A duplicate replaces the earlier entry under the same key, so only the last
                // object with that id is listed, marked "duplicate!".
                ids[id] = id + " " + Get3DPlacingHint(obj) +
                    (inParent ? "\tin 3D" : "\t     ") +
                    (duplicate ? "\tduplicate!" : "");
            }
            Debug.WriteLine("Ids----------------------------------------------------"); 
            foreach (String id in ids.Values)
                Debug.WriteLine(id);
            Debug.WriteLine("-------------------------------------------------------"); 
            Debug.WriteLine(Int64.MaxValue.ToString() + "  is long.MaxValue");
            Debug.WriteLine("----------------------------------------------------Ids");
        }

        internal partial class PlacingsFinder
        {
            /// <summary>
            /// Scans the parent into a new list and returns it. A null ids set or null hints array
            /// turns that filter off.
            /// </summary>
            internal static CADdyOpObjectList CollectPlacings(ICADdyParent parent, HashSet<Int64> ids, String[] hints)
            {
                Debug.WriteLine("CollectPlacings");
                CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                PlacingsFinder scanner = new PlacingsFinder(parent, ids, hints, list);
                scanner.DoScan();
                return list;
            }

            /// <summary>
            /// Returns the first match or null. List indexing here is 1-based, as in the SAT entity
            /// loop below, so list[1] is the first element.
            /// </summary>
            internal static ICADdyOpObject FindPlacing(ICADdyParent parent, Int64 id)
            {
                // special case 0: it is equivalent to 'no 3d placing information found'
                if(id == 0)
                    return null;
                CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                HashSet<Int64> ids = new HashSet<long>();
                ids.Add(id);
                PlacingsFinder scanner = new PlacingsFinder(parent, ids, null, list);
                scanner.DoScan();
                if(list.Count == 0)
                    return null;
                return list[1];
            }

            /// <summary>
            /// The constructor only stores the parent, output list and filters. DoScan does the
            /// scan later.
            /// </summary>
            private ICADdyParent _parent = null;
            private CADdyOpObjectList _list = null;
            private HashSet<Int64> _ids = null;
            private String[] _hints = null;

            internal PlacingsFinder(ICADdyParent parent, HashSet<Int64> ids, String[] hints, CADdyOpObjectList output)
            {
                _parent = parent;
                _list = output;
                _ids = ids;
                _hints = hints;
            }

            /// <summary>
            /// Adds a child to the output only if it carries the attribute, its id is in the set
            /// (when a set is given) and its hint is in the list (when a list is given).
            /// </summary>
            private void DoCollect(ICADdyChild child)
            {
                Debug.Write(".");
                ICADdyOpObject opObj = child as ICADdyOpObject;
                if (!Is3DPlaced(opObj))
                    return;
                if(_ids != null
                && !_ids.Contains(Get3DPlacingId(opObj)))
                    return;
                if (_hints != null
                && !IsInHints(opObj))
                    return;
                _list.Add(opObj);
            }

            /// <summary>
            /// Hints are compared with Equals, so the match is exact and case-sensitive.
            /// </summary>
            private bool IsInHints(ICADdyOpObject opObj)
            {
                if (_hints == null)
                    return true;
                String hint = Get3DPlacingHint(opObj);
                foreach(String h in _hints)
                    if(h.Equals(hint))
                        return true;
                return false;
            }
        }

        #endregion NEW

        #region OLD

        /// <summary>
        /// Chooses the loader in ProcessSymbol: a SAT file made into grouped solids, or a scene
        /// file made into one scene item.
        /// </summary>
        internal enum PlaceableType
        {
            PlaceableType3DSatFile,
            PlaceableType3DSceneItem
        }

        /// <summary>
        /// Placement values read from one 2D symbol. box is the symbol's extent without rotation or
        /// translation, and only mirrored scene items use it.
        /// </summary>
        internal class PlacingData
        {
            internal string name;
            internal CADdy2DPosition pos;
            internal CADdyAngle angle;
            internal double scaleX;
            internal double scaleY;
            internal bool mirror;
            internal CADdy2DBox box;

            internal PlacingData(string name,
                CADdy2DPosition pos,
                CADdyAngle angle,
                double scaleX,
                double scaleY,
                bool mirror,
                CADdy2DBox box)
            {
                this.name = name;
                this.pos = pos;
                this.angle = angle;
                this.scaleX = scaleX;
                this.scaleY = scaleY;
                this.mirror = mirror;
                this.box = box;
            }
        }

        /// <summary>
        /// The symbol is tagged only after a 3D object has been created and added. A missing file
        /// therefore leaves the symbol without a new tag.
        /// </summary>
        void ProcessSymbol(PlaceableType type, ICADdyOp2DSymbol symbol, ICADdyParent target3D, double height, String hint)
        {

            Debug.WriteLine("ProcessSymbol(" + type.ToString() + "," + symbol.Name + ",...)");

            PlacingData data = GetPlacingData(symbol);
            ICADdyOpObject result = null;
            switch (type)
            {
                case PlaceableType.PlaceableType3DSatFile:
                    result = Place3DSatFile(data, height);
                    break;
                case PlaceableType.PlaceableType3DSceneItem:
                    result = Place3DSceneFile(data, height);
                    break;
            }
            if (result != null)
            {
                target3D.Add((ICADdyChild)result);
                Set3DPlaced(symbol as ICADdyOpObject, result, hint);
            }
        }

        PlacingData GetPlacingData(ICADdyOp2DSymbol symbol)
        {
            Debug.WriteLine("GetPlacingData(" + symbol.Name + ")");
            CADdy2DPosition p1, p2, p3;
            // The position used is the first transformed reference point.
            symbol.GetTransformedReferencePoints(out p1, out p2, out p3);
            CADdy2DTransform t2 = symbol.Transformation;
            CADdyAngle angle;
            double scaleX, scaleY;
            bool mirror;
            // Splits the symbol's 2D transform into rotation, per-axis scale and a mirror flag,
            // which CreateTransform builds again in 3D.
            EvaluateTransform(t2, out angle, out scaleX, out scaleY, out mirror);
            CADdy2DBox box = GetUntransformedBox(symbol);
            return new PlacingData(symbol.Name, p1, angle, scaleX, scaleY, mirror, box);
        }

        /// <summary>
        /// Transforms the unit X and Y vectors and reads their polar form. The scales are the
        /// lengths of the two vectors. The Y vector's angle is overwritten, so the angle returned
        /// is the direction of the X axis.
        /// </summary>
        static void EvaluateTransform(
            CADdy2DTransform transform2,
            out CADdyAngle angle,
            out double scaleX,
            out double scaleY,
            out bool mirror)
        {
            CADdy2DPosition p0 = CADdy.DataTypesManager.Create2DPosition(0.0, 0.0);

            // vector pointing to local Y+ direction
            CADdy2DVector vY = CADdy.DataTypesManager.Create2DVector(0.0, 1.0);
            vY.Transform(transform2);
            vY.GetPolar(out angle, out scaleY);

            // vector pointing to local X+ direction
            CADdy2DVector vX = CADdy.DataTypesManager.Create2DVector(1.0, 0.0);
            vX.Transform(transform2);
            vX.GetPolar(out angle, out scaleX);

            // A transform that reverses orientation is treated as a mirror. Because
            // CreateTransform mirrors the X axis before it rotates, the angle gets 180 added.
            // Example: a flip about the X axis sends X to (1,0), angle 0, which becomes 180;
            // mirroring then rotating gives (x,y) to (-x,y) to (x,-y), the original flip.
            mirror = transform2.get_PreservesOrientation(CADdy.ModelManager.GlobalResolution) == 0;
            if (mirror)
                angle.Grad += 180.0;
        }

        static void Place(ICADdyObject obj,
            CADdy2DPosition pos,
            CADdyAngle angle,
            double scaleX,
            double scaleY,
            bool mirror, double height)
        {
            ICADdyOp3DElement opObj = obj as ICADdyOp3DElement;

            CADdy3DTransform transform3 = CreateTransform(pos, angle, scaleX, scaleY, mirror, height);

            opObj.Modify(transform3);
        }

        /// <summary>
        /// Builds the 3D transform as mirror, X and Y scale, rotation about Z, then translation to
        /// the 2D position lifted to the given height. This order must match what EvaluateTransform
        /// assumes.
        /// </summary>
        static CADdy3DTransform CreateTransform(
            CADdy2DPosition pos,
            CADdyAngle angle,
            double scaleX,
            double scaleY,
            bool mirror,
            double height)
        {
            CADdy3DTransform transform = CADdy.DataTypesManager.Create3DTransform();
            
            if (mirror)
                transform.AppMirrorYZ();
            
            transform.AppScaleX(scaleX);
            transform.AppScaleY(scaleY);

            transform.AppRotationZ(angle.ConvertToAngleRel());

            CADdy3DVector v1 = CADdy.DataTypesManager.Create3DVector(pos.X, pos.Y, height);
            transform.AppTranslation(v1);
            return transform;
        }

        static ICADdyOpObject Place3DSatFile(PlacingData data, double height)
        {
            // The file name is the home directory plus "SAT" plus the symbol name with slashes
            // turned into backslashes. For example, "/chairs/a1" gives HomeDirectory +
            // "SAT\chairs\a1.SAT".
            string fn = CADdy.TheCADdy.HomeDirectory + "SAT" + data.name.Replace('/', '\\') + ".SAT";
            FileInfo fi = new FileInfo(fn);
            if (!fi.Exists)
            {
                Debug.WriteLine("SAT-Datei " + fn + " nicht gefunden");
                return null;
            }

            CADdyFileName fileName = CADdy.DataTypesManager.CreateFileName("", "", "", "");
            fileName.FullName = fn;

            CADdyOp3DGroup group = CADdy.Factory3D.CreateOp3DGroup(data.name);
            ICADdyParent groupParent = (ICADdyParent)group;

            // If the SAT file holds no entities, the method returns null and the group made above
            // is never added to the model.
            CADdyAcisEntityList acisEntities = CADdy.AcisManager.ReadSAT(fileName);
            if (acisEntities == null || acisEntities.Count == 0)
                return null;

            // The entity list is 1-based, so the loop runs from 1 to Count. Each solid is
            // transformed on its own, and the group itself is left untransformed.
            for (int i = 1; i < acisEntities.Count + 1; i++)
            {
                CADdyAcisEntity acisEntity = acisEntities[i];

                CADdyOp3DSolid opSat = CADdy.Factory3D.CreateOp3DSolid();

                opSat.Body = acisEntity;
                groupParent.Add(opSat as ICADdyChild);

                Place(opSat as ICADdyObject, data.pos, data.angle, data.scaleX, data.scaleY, data.mirror, height);
            }
            return (ICADdyOpObject)group;
        }

        /// <summary>
        /// Returns null when no file with a known extension exists, so ProcessSymbol adds nothing.
        /// </summary>
        static ICADdyOpObject Place3DSceneFile(PlacingData data, double height)
        {
            Debug.Print("\tPlace3DSceneFile(" + data.name + "," + UtilsDlg.FormatLength(height) + ")");

            string fileName = Find3DSceneFile(data.name);
            if (fileName == null)
                return null;

            Debug.Print("\t   found file");

            ICADdyOp3DSceneItem item = CADdy.Factory3D.CreateOp3DSceneItem(fileName);

            // For mirrored symbols the item is first turned half a turn about the box centre, and
            // Place then applies the mirrored transform on top of that.
            if (data.mirror)
                PrepareMirroredSceneItem(item, data);

            Place(item as ICADdyObject, data.pos, data.angle, data.scaleX, data.scaleY, data.mirror, height);

            return (ICADdyOpObject)item;
        }

        /// <summary>
        /// Uses the same base path as the SAT loader, with each scene extension added in turn.
        /// </summary>
        static string Find3DSceneFile(string name)
        {
            string basename = CADdy.TheCADdy.HomeDirectory + "SAT" + name.Replace('/', '\\');
            foreach (string ext in sceneExtensions)
            {
                string fn = basename + ext;
                FileInfo fi = new FileInfo(fn);
                if (!fi.Exists)
                    continue;
                return fn;
            }
            return null;
        }

        /// <summary>
        /// Measures the symbol's X scale, places a copy at the origin with no rotation and that
        /// scale on both axes, and returns the copy's 2D box.
        /// </summary>
        static CADdy2DBox GetUntransformedBox(ICADdyOp2DSymbol symbol)
        {
            ICADdyObject opObj = symbol as ICADdyObject;
            CADdy2DTransform t2 = symbol.Transformation;
            ICADdy2DVector vecX = CADdy.DataTypesManager.Create2DVector(1.0, 0);
            vecX.Transform(t2);
            CADdyAngle angle = null;
            double length;
            vecX.GetPolar(out angle, out length);
            ICADdyOp2DSymbol symbolCopy
                = (ICADdyOp2DSymbol)opObj.Copy();
            ICADdy2DPosition p0 = CADdy.DataTypesManager.Create2DPosition(0.0, 0.0);
            UtilsSymbols.placeSymbol(symbolCopy, p0, CADdy.DataTypesManager.CreateAngleRel(0), length, length);
            ICADdyOp2DElement element = (ICADdyOp2DElement)symbolCopy;
            CADdy2DBox box = element.Box2D;
            return box;
        }

        static void PrepareMirroredSceneItem(ICADdyOp3DSceneItem item, PlacingData data)
        {
            ICADdyOp3DElement element = (ICADdyOp3DElement)item;
            CADdy2DBox box = data.box;
            // mid is the box centre on X. Moving by -mid, turning 180 about Y and moving back by
            // +mid turns the item about the vertical line x = mid. With LowX 0 and HighX 2, mid is
            // 1, so x=0 goes to x=2 and z becomes -z.
            double mid = 0.5 * (box.dHighX + box.dLowX);
            CADdy3DTransform tMirror = CADdy.DataTypesManager.Create3DTransform();
            CADdyAngleRel angle = CADdy.DataTypesManager.CreateAngleRel(180.0);
            CADdy3DVector vec = CADdy.DataTypesManager.Create3DVector(-mid, 0, 0);
            tMirror.AppTranslation(vec);
            tMirror.AppRotationY(angle);
            vec.SetCoord(mid, 0, 0);
            tMirror.AppTranslation(vec);
            element.Modify(tMirror);
        }

        #endregion OLD
    }
}
