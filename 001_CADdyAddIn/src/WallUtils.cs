/*
 * Keeps floor and ceiling heights as small JSON attributes ("@3DWall" on 2D faces, "@3DOpening" on
 * 2D symbols) and rebuilds 3D geometry from them. UpdateWalls sorts the 2D objects into walls and
 * openings, deletes and re-extrudes each wall solid, subtracts a cutter solid per overlapping
 * opening, places each opening symbol in 3D, then deletes 3D placings whose 2D source no longer
 * carries either attribute. The nested finder classes share one shape: a constructor fixes the
 * search parent, the filter and an output list, and DoCollect decides per child whether it goes
 * into that list. A 2D object and its 3D result are linked only through the placing id that
 * Place3DTool reads and writes. FindWallProperties derives a door or window rotation and the wall
 * thickness from the straight contour lines of the wall area under a point.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace CADdyAddIn
{
    internal partial class WallUtils
    {
        // -------------- WALL -------------------

        internal static bool IsWall(
            ValleNix.ICADdyOpObject obj)
        {
            // Only the presence of the attribute counts here; its JSON content is not parsed, so
            // an object whose value would not parse still tests as a wall.
            return UtilsAttributes.GetAttribute(
                obj,
                "@3DWall",
                null) != null;
        }

        internal static bool GetWall(
            ValleNix.ICADdyOpObject obj,
            out double floor,
            out double ceiling)
        {
            string json = UtilsAttributes.GetAttribute(
                obj,
                "@3DWall",
                null);
            if (json == null)
            {
                floor = 0.0;
                ceiling = 0.0;
                return false;
            }
            else
            {
                // FromJSON returns null for input it does not accept (empty text or a version
                // below 1), and the two field reads below rely on it returning an object.
                JSON3DWall wall = JSON3DWall.FromJSON(json);
                floor = wall.floor;
                ceiling = wall.ceiling;
                return true;
            }
        }

        internal static void SetWall(
            ValleNix.ICADdyOpObject obj,
            double floor,
            double ceiling)
        {
            JSON3DWall json = new JSON3DWall(floor, ceiling);
            UtilsAttributes.SetAttribute(
                obj,
                "@3DWall",
                json.ToJSON());
        }

        /// <summary>
        /// JSON record for the wall attribute. Its public fields are what JsonConvert writes, so
        /// renaming them changes the stored keys and FromJSON would no longer find "version",
        /// "floor" or "ceiling" in existing attributes.
        /// </summary>
        internal class JSON3DWall
        {
            // Data

            public int version;
            public double floor;
            public double ceiling;

            // Methods

            internal JSON3DWall(double floor, double ceiling)
            {
                // New records always start at version 1; FromJSON then overwrites this with the
                // version it actually read.
                this.version = 1;
                this.floor = floor;
                this.ceiling = ceiling;
            }

            public string ToJSON()
            {
                // Serialises the public fields version, floor and ceiling into one JSON object
                // string.
                return JsonConvert.SerializeObject(this);
            }

            public static JSON3DWall FromJSON(string json)
            {
                JSON3DWall wall = null;
                // Empty text yields null without calling the parser; any other text must be a JSON
                // object, or JObject.Parse throws to the caller.
                if (!json.Equals(""))
                {
                    JObject parsedObject = JObject.Parse(json);

                    // A missing "version" key casts to a null string, TryParse fails and version
                    // stays 0, which the test below rejects. A numeric value such as 1 is
                    // converted to the text "1" by the cast and parses normally.
                    int.TryParse((string)parsedObject["version"], out int version);
                    // Any version from 1 upward is read with the same field layout, so later
                    // versions load as long as they keep the "floor" and "ceiling" keys.
                    if (version >= 1)
                    {
                        UtilsDlg.ParseDouble((string)parsedObject["floor"], out double floor);
                        UtilsDlg.ParseDouble((string)parsedObject["ceiling"], out double ceiling);
                        wall = new JSON3DWall(floor, ceiling);
                        wall.version = version;
                    }
                }
                return wall;
            }

            /// <summary>
            /// Cached attribute type shared by every caller in the process; it stays null until
            /// SetCopyBehavior first runs.
            /// </summary>
            private static ValleNix.ICADdyUserAttType _attType;

            internal static void SetCopyBehavior()
            {
                // Only the first call looks up or creates the type and sets CopyWithOwner to 1;
                // every later call finds _attType set and does nothing.
                if (_attType == null)
                {
                    _attType = UtilsAttributes.CreateOrFindAttTypeString(
                        "@3DWall") as ValleNix.ICADdyUserAttType;
                    _attType.CopyWithOwner = 1;
                }
            }
        }

        // -------------- OPENING -------------------

        internal static bool IsOpening(
            ValleNix.ICADdyOpObject obj)
        {
            // Same presence test as IsWall, for the "@3DOpening" attribute; the value is not
            // parsed.
            return UtilsAttributes.GetAttribute(
                obj,
                "@3DOpening",
                null) != null;
        }

        /// <summary>
        /// Reads opening heights with the same contract as GetWall: 0.0, 0.0 and false when the
        /// attribute is absent. UpdateWalls adds these heights to the floor of the owning wall, so
        /// they are offsets from that wall floor.
        /// </summary>
        internal static bool GetOpening(
            ValleNix.ICADdyOpObject obj,
            out double floor,
            out double ceiling)
        {
            string json = UtilsAttributes.GetAttribute(
                obj,
                "@3DOpening",
                null);
            if (json == null)
            {
                floor = 0.0;
                ceiling = 0.0;
                return false;
            }
            else
            {
                JSON3DOpening opening = JSON3DOpening.FromJSON(json);
                floor = opening.floor;
                ceiling = opening.ceiling;
                return true;
            }
        }

        internal static void SetOpening(
            ValleNix.ICADdyOpObject obj,
            double floor,
            double ceiling)
        {
            JSON3DOpening json = new JSON3DOpening(floor, ceiling);
            UtilsAttributes.SetAttribute(
                obj,
                "@3DOpening",
                json.ToJSON());
        }

        /// <summary>
        /// JSON record for the opening attribute, laid out exactly like JSON3DWall so both
        /// attributes use the same keys and version rule.
        /// </summary>
        internal class JSON3DOpening
        {
            // Data

            public int version;
            public double floor;
            public double ceiling;

            // Methods

            internal JSON3DOpening(double floor, double ceiling)
            {
                this.version = 1;
                this.floor = floor;
                this.ceiling = ceiling;
            }

            public string ToJSON()
            {
                return JsonConvert.SerializeObject(this);
            }

            /// <summary>
            /// Same parsing rules as JSON3DWall.FromJSON: empty text gives null, a missing or sub-1
            /// version gives null, otherwise floor and ceiling are read as text and converted by
            /// UtilsDlg.ParseDouble.
            /// </summary>
            public static JSON3DOpening FromJSON(string json)
            {
                JSON3DOpening opening = null;
                if (!json.Equals(""))
                {
                    JObject parsedObject = JObject.Parse(json);

                    int.TryParse((string)parsedObject["version"], out int version);
                    if (version >= 1)
                    {
                        UtilsDlg.ParseDouble((string)parsedObject["floor"], out double floor);
                        UtilsDlg.ParseDouble((string)parsedObject["ceiling"], out double ceiling);
                        opening = new JSON3DOpening(floor, ceiling);
                        opening.version = version;
                    }
                }
                return opening;
            }

            private static ValleNix.ICADdyUserAttType _attType;

            internal static void SetCopyBehavior()
            {
                if (_attType == null)
                {
                    _attType = UtilsAttributes.CreateOrFindAttTypeString(
                        "@3DOpening") as ValleNix.ICADdyUserAttType;
                    _attType.CopyWithOwner = 1;
                }
            }
        }

        // -------------- COLLECT WALL AREAS from draft ----------------

        private partial class WallAreaFinder
        {
            /// <summary>
            /// Mode with id 0, no symbol and no point: DoCollect keeps every child that carries the
            /// wall attribute, giving all wall areas under parent.
            /// </summary>
            internal static ValleNix.CADdyOpObjectList CollectWallAreas(
               ValleNix.ICADdyParent parent
               )
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                WallAreaFinder finder = new WallAreaFinder(
                    parent,
                    0L,
                    null,
                    null,
                    list
                    );
                finder.DoScan();
                return list;
            }

            /// <summary>
            /// Finds the 2D wall face whose placing id matches the given solid, searching the
            /// current target draft. A solid with placing id 0, or no target draft, skips the scan
            /// and returns null.
            /// </summary>
            internal static ValleNix.CADdyOp2DFace FindPlacedWallArea(
                ValleNix.CADdyOp3DSolid solid)
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                long id = Place3DTool.Get3DPlacingId(solid as ValleNix.ICADdyOpObject);
                ValleNix.ICADdyParent parent = CADdy.TargetManager.TargetOp2DDraft as ValleNix.ICADdyParent;
                if ((id != 0) && (parent != null))
                {
                    WallAreaFinder finder = new WallAreaFinder(
                       parent,
                       id,
                       null,
                       null,
                       list
                       );
                    finder.DoScan();
                }
                // An empty result gives null; otherwise the entry at index 1 is returned as a
                // face, which is null if that entry is not a CADdyOp2DFace.
                if (list.Count == 0) return null;
                return list[1] as ValleNix.CADdyOp2DFace;
            }

            /// <summary>
            /// Collects faces under the draft that contains the symbol and that the symbol touches
            /// or lies inside, i.e. any collision result other than COLLISIONCHECK_OUTSIDE.
            /// UpdateWalls uses this to tie each opening symbol to its walls.
            /// </summary>
            internal static ValleNix.CADdyOpObjectList FindOverlappingWallAreas(
                ValleNix.ICADdyOp2DSymbol symbol)
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                // GetParentDraft casts its argument to ICADdyChild, so this call runs before the
                // null test below and needs a non-null symbol.
                ValleNix.ICADdyParent parent = GetParentDraft(symbol as ValleNix.ICADdyOpObject);
                if ((symbol != null) && (parent != null))
                {
                    WallAreaFinder finder = new WallAreaFinder(
                        parent,
                        0L,
                        symbol,
                        null,
                        list);
                    finder.DoScan();
                }
                return list;
            }

            /// <summary>
            /// Point mode: keeps faces under parent for which get_PointIn reports 1 at the given
            /// position. FindWallProperties relies on this to find the wall areas under a door or
            /// window start point.
            /// </summary>
            internal static ValleNix.CADdyOpObjectList FindWallAreasAtPoint(
               ValleNix.ICADdyParent parent,
               CADDYDATATYPESLib.CADdy2DPosition point
               )
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                WallAreaFinder finder = new WallAreaFinder(
                    parent,
                    0L,
                    null,
                    point,
                    list
                    );
                finder.DoScan();
                return list;
            }

            // Data

            private ValleNix.ICADdyParent _parent = null;
            /// <summary>
            /// Output list owned by the caller; DoCollect only appends to it and never clears it.
            /// </summary>
            private ValleNix.CADdyOpObjectList _list = null;
            /// <summary>
            /// Placing id to match; 0 means no id filter. A real placing id is taken to be
            /// non-zero, as FindPlacedWallArea skips the scan for 0.
            /// </summary>
            private long _id = 0;
            /// <summary>
            /// When set, this takes priority over both _point and _id in DoCollect.
            /// </summary>
            private ValleNix.ICADdyOp2DSymbol _symbol = null;
            /// <summary>
            /// Used only when no symbol is set; it is checked before _id.
            /// </summary>
            private CADDYDATATYPESLib.CADdy2DPosition _point = null;

            // Consruction

            internal WallAreaFinder(
                ValleNix.ICADdyParent parent,
                long id,
                ValleNix.ICADdyOp2DSymbol symbol,
                CADDYDATATYPESLib.CADdy2DPosition point,
                ValleNix.CADdyOpObjectList output)
            {
                this._parent = parent;
                this._id = id;
                this._symbol = symbol;
                this._point = point;
                this._list = output;
            }

            // Internal

            private void DoCollect(
                ValleNix.ICADdyChild child)
            {
                // Every child is cast to ICADdyOpObject, so only op objects may be handed to
                // DoCollect; anything else makes the cast throw.
                ValleNix.ICADdyOpObject obj =
                    (ValleNix.ICADdyOpObject)child;

                // All three filters unset means the collect-all-walls mode; this is the only mode
                // that tests the wall attribute.
                if (_id == 0 && _symbol == null && _point == null)
                {
                    if (IsWall(obj))
                    {
                        _list.Add(obj);
                    }
                }
                else
                {
                    // Filter priority is symbol, then point, then id. For example, a finder built
                    // with id 42 and a point would test only the point and ignore the id.
                    if (_symbol != null)
                    {
                        // In symbol and point modes the child must be a CADdyOp2DFace, or this
                        // explicit cast throws.
                        ValleNix.CADdyOp2DFace face =
                            (ValleNix.CADdyOp2DFace)child;
                        ValleNix.tagCOLLISIONCHECK collide =
                            face.CheckCollision(_symbol as ValleNix.ICADdyOp2DElement);
                        if (collide != ValleNix.tagCOLLISIONCHECK.COLLISIONCHECK_OUTSIDE)
                        {
                            _list.Add(obj);
                        }
                    }
                    else
                    {
                        if (_point != null)
                        {
                            ValleNix.CADdyOp2DFace face =
                                (ValleNix.CADdyOp2DFace)child;
                            if (face.get_PointIn(_point) == 1)
                            {
                                _list.Add(obj);
                            }
                        }
                        else
                        {
                            // Id mode: compares the child's placing id with the one taken from the
                            // solid, which is how a 3D wall finds its 2D source face.
                            long placing3DId = Place3DTool.Get3DPlacingId(obj);
                            if (placing3DId == _id)
                            {
                                _list.Add(obj);
                            }
                        }
                    }
                }
            }
        }

        // -------------- COLLECT OPENINGS from draft ----------------

        private partial class OpeningFinder
        {
            /// <summary>
            /// Collects every child of parent carrying the opening attribute; _face stays null, so
            /// no collision test is made.
            /// </summary>
            internal static ValleNix.CADdyOpObjectList CollectOpenings(
               ValleNix.ICADdyParent parent
               )
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                OpeningFinder finder = new OpeningFinder(
                    parent,
                    list
                    );
                finder.DoScan();
                return list;
            }

            /// <summary>
            /// Collects the openings that collide with the given wall area, searching the draft
            /// that contains that area.
            /// </summary>
            internal static ValleNix.CADdyOpObjectList CollectRelatedOpenings(
                ValleNix.ICADdyOpObject wallArea)
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                ValleNix.ICADdyParent parent = GetParentDraft(wallArea);
                if (parent != null)
                {
                    OpeningFinder finder = new OpeningFinder(
                       parent,
                       list
                       );
                    // _face must be assigned before DoScan, because DoCollect reads it to choose
                    // between the collision test and keeping every opening.
                    finder._face = wallArea as ValleNix.ICADdyOp2DFace;
                    finder.DoScan();
                }
                return list;
            }

            // Data

            private ValleNix.ICADdyParent _parent = null;
            private ValleNix.CADdyOpObjectList _list = null;
            /// <summary>
            /// Optional wall face; null keeps all openings, otherwise only openings that are not
            /// COLLISIONCHECK_OUTSIDE relative to this face.
            /// </summary>
            private ValleNix.ICADdyOp2DFace _face = null;

            // Consruction

            internal OpeningFinder(
                ValleNix.ICADdyParent parent,
                ValleNix.CADdyOpObjectList output)
            {
                this._parent = parent;
                this._list = output;
            }

            // Internal

            private void DoCollect(
                ValleNix.ICADdyChild child)
            {
                ValleNix.ICADdyOpObject obj =
                    (ValleNix.ICADdyOpObject)child;

                if (IsOpening(obj))
                {
                    // Partial overlap counts: any collision result other than outside keeps the
                    // opening, so an opening that sticks out of a wall still cuts it.
                    if (_face != null)
                    {
                        ValleNix.tagCOLLISIONCHECK collide =
                            _face.CheckCollision(obj as ValleNix.ICADdyOp2DElement);
                        if (collide != ValleNix.tagCOLLISIONCHECK.COLLISIONCHECK_OUTSIDE)
                        {
                            _list.Add(obj);
                        }
                    }
                    else
                    {
                        _list.Add(obj);
                    }
                }
            }
        }

        // -------------- COLLECT WALLS from solids ----------------

        private partial class WallFinder
        {
            /// <summary>
            /// Id 0 mode: collects every child under parent that Place3DTool reports as 3D placed,
            /// whatever kind of placing it is.
            /// </summary>
            internal static ValleNix.CADdyOpObjectList CollectWalls(
               ValleNix.ICADdyParent parent
               )
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                WallFinder finder = new WallFinder(
                    parent,
                    0L,
                    list
                    );
                finder.DoScan();
                return list;
            }

            /// <summary>
            /// Inverse of FindPlacedWallArea: finds the solid in the target 3D solids whose placing
            /// id equals the face's. Id 0 or no target parent means no scan and a null result.
            /// </summary>
            internal static ValleNix.CADdyOp3DSolid FindPlacedWall(
                ValleNix.ICADdyOp2DFace face)
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                long id = Place3DTool.Get3DPlacingId(face as ValleNix.ICADdyOpObject);
                // The search uses TargetOp3DSolids, while CreateWall adds new solids to
                // TargetOp3DParent.
                ValleNix.ICADdyParent parent = CADdy.TargetManager.TargetOp3DSolids as ValleNix.ICADdyParent;
                if ((id != 0) && (parent != null))
                {
                    WallFinder finder = new WallFinder(
                       parent,
                       id,
                       list
                       );
                    finder.DoScan();
                }
                if (list.Count == 0) return null;
                return list[1] as ValleNix.CADdyOp3DSolid;
            }

            // Data

            private ValleNix.ICADdyParent _parent = null;
            private ValleNix.CADdyOpObjectList _list = null;
            private long _id = 0;

            // Consruction

            internal WallFinder(
                ValleNix.ICADdyParent parent,
                long id,
                ValleNix.CADdyOpObjectList output)
            {
                this._parent = parent;
                this._id = id;
                this._list = output;
            }

            // Internal

            private void DoCollect(
                ValleNix.ICADdyChild child)
            {
                ValleNix.ICADdyOpObject obj =
                    (ValleNix.ICADdyOpObject)child;

                // Zero means no id filter; any non-zero id keeps only objects with exactly that
                // placing id.
                if (_id == 0)
                {
                    if (Place3DTool.Is3DPlaced(obj))
                    {
                        _list.Add(obj);
                    }
                }
                else
                {
                    long placing3DId = Place3DTool.Get3DPlacingId(obj);
                    if (placing3DId == _id)
                    {
                        _list.Add(obj);
                    }
                }
            }
        }

        // -------------- COLLECT FACE from symbol ----------------

        internal enum Error
        {
            /// <summary>
            /// Added by UpdateWalls once per wall whose attribute reads but for which CreateWall
            /// returns null.
            /// </summary>
            ERROR_CREATE_WALL,
            /// <summary>
            /// Added when placing an opening in 3D throws; the exception message goes only to the
            /// debug output.
            /// </summary>
            ERROR_PLACE_3DOBJECT,
            /// <summary>
            /// Added when an opening symbol's transform is mirrored; such an opening is not placed
            /// in 3D.
            /// </summary>
            ERROR_MIRRORED_SYMBOL
        }

        private partial class FaceFinder
        {
            /// <summary>
            /// Returns one child of the symbol's group (the entry at index 1) as a 2D face, or null
            /// when the group has no children. CreateOpening extrudes this face as the opening
            /// cutter.
            /// </summary>
            internal static ValleNix.CADdyOp2DFace FindFaceInSymbol(
                ValleNix.CADdyOp2DSymbol symbol
                )
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                // The group holds the symbol's untransformed geometry, which is why CreateOpening
                // moves, rotates and scales the resulting solid afterwards.
                ValleNix.ICADdyParent group =
                    symbol.Group as ValleNix.ICADdyParent;
                FaceFinder finder = new FaceFinder(
                    group,
                    list
                    );
                finder.DoScan();
                if (list.Count == 0) return null;
                return list[1] as ValleNix.CADdyOp2DFace;
            }

            // Data

            private ValleNix.ICADdyParent _parent = null;
            private ValleNix.CADdyOpObjectList _list = null;

            // Consruction

            internal FaceFinder(
                ValleNix.ICADdyParent parent,
                ValleNix.CADdyOpObjectList output)
            {
                this._parent = parent;
                this._list = output;
            }

            // Internal

            private void DoCollect(
                ValleNix.ICADdyChild child)
            {
                ValleNix.ICADdyOpObject obj =
                    (ValleNix.ICADdyOpObject)child;

                // Every child is kept without any filter; FindFaceInSymbol then uses only the
                // entry at index 1.
                _list.Add(obj);
            }
        }

        // SOLID PRIMITIVES

        internal static ValleNix.ICADdyOp3DSolid CreateWall(
            ValleNix.CADdyOp2DFace opface,
            double floor,
            double ceiling
            )
        {
            // The area's out position is discarded; the sign of the area is ignored, so a face
            // with either orientation passes the test below.
            double area = opface.get_Area(out CADDYDATATYPESLib.CADdy2DPosition _);
            // A face with almost no area, below CADdy.MinDist in absolute value, yields no solid
            // and the caller records ERROR_CREATE_WALL.
            if (Math.Abs(area) < CADdy.MinDist) return null;

            // create the solid
            ValleNix.ICADdyOp3DSolid opsolid =
                UtilsSolids.CreateSweepSolid(
                    opface,
                    ceiling - floor);
            // Modify runs only on a solid that the sweep actually produced; a null here also makes
            // UpdateWalls record ERROR_CREATE_WALL.
            if (opsolid == null) return null;

            // modify the wall
            UtilsSolids.Modify(
                opsolid,
                0.0,
                0.0,
                0.0,
                0.0,
                floor,
                0.0,
                1.0,
                1.0,
                1.0,
                false);

            // place the wall
            Place3DTool.Set3DPlaced(
                opface as ValleNix.ICADdyOpObject,
                opsolid as ValleNix.ICADdyOpObject,
                "Wall"
                );
            // Set3DPlaced runs before the solid is added, linking face and solid with the hint
            // "Wall"; that hint lets UpdateWalls find wall placings later when it deletes obsolete
            // ones.
            CADdy.TargetManager.TargetOp3DParent.Add(opsolid as ValleNix.ICADdyChild);

            return opsolid;
        }

        /// <summary>
        /// Builds a cutter solid for one opening symbol; it is neither placed nor added to a parent
        /// here, and UpdateWalls consumes it through UtilsSolids.Subtract. The heights passed in
        /// are absolute, already offset by the wall floor.
        /// </summary>
        internal static ValleNix.ICADdyOp3DSolid CreateOpening(
            ValleNix.CADdyOp2DSymbol symbol,
            double floor,
            double ceiling)
        {
            ValleNix.CADdyOp2DFace face = FaceFinder.FindFaceInSymbol(symbol);
            if (face == null) return null;

            // The reference point in group coordinates and the same point after the symbol
            // transform form the from/to pair that Modify uses to move the solid into place.
            symbol.GetGroupReferencePoints(
                out CADDYDATATYPESLib.CADdy2DPosition pos0initial,
                out _,
                out _);
            symbol.GetTransformedReferencePoints(
                out CADDYDATATYPESLib.CADdy2DPosition pos0transformed,
                out _,
                out _);
            // Only rotation, scale and mirroring are used from the transform; the other outputs
            // are discarded.
            UtilsSymbols.GetTransform(
                symbol,
                out _,
                out _,
                out double rotation,
                out double scale,
                out _,
                out bool mirrored);

            // create the solid
            ValleNix.ICADdyOp3DSolid opsolid =
                UtilsSolids.CreateSweepSolid(
                    face,
                    (ceiling - floor) / scale);

            // modify the opening
            UtilsSolids.Modify(
                opsolid,
                pos0initial.X,
                pos0initial.Y,
                pos0transformed.X,
                pos0transformed.Y,
                floor,
                rotation,
                scale,
                scale,
                scale,
                mirrored);

            // The cutter keeps the sweep, move, rotation, scale and mirror steps above. For
            // example, floor 1.4, ceiling 2.6 and scale 2 give a sweep of 0.6, and scaling all
            // three axes by the same factor 2 restores a height of 1.2.
            return opsolid;
        }

        /// <summary>
        /// Writes a label and then the nine coefficients of a 2D transform to the debug output, as
        /// three bracketed triples of get_Coord(0..2, j) for j = 0, 1 and 2.
        /// </summary>
        private static void DebugTransform(string mes, CADDYDATATYPESLib.CADdy2DTransform t)
        {
            Debug.Print(mes);
            Debug.Print("(" + UtilsDlg.FormatDouble(t.get_Coord(0, 0)) + "," +
                UtilsDlg.FormatDouble(t.get_Coord(1, 0)) + "," +
                UtilsDlg.FormatDouble(t.get_Coord(2, 0)) + ")" +
                "(" + UtilsDlg.FormatDouble(t.get_Coord(0, 1)) + "," +
                UtilsDlg.FormatDouble(t.get_Coord(1, 1)) + "," +
                UtilsDlg.FormatDouble(t.get_Coord(2, 1)) + ")" +
                "(" + UtilsDlg.FormatDouble(t.get_Coord(0, 2)) + "," +
                UtilsDlg.FormatDouble(t.get_Coord(1, 2)) + "," +
                UtilsDlg.FormatDouble(t.get_Coord(2, 2)) + ")");
        }

        // MAIN ROUTINE

        internal static LinkedList<Error> UpdateWalls(
            ValleNix.ICADdyOpObjectList selection)
        {
            // Collects one entry per failure; it may repeat an error kind, and an empty list means
            // every wall and opening was handled.
            LinkedList<Error> errors = new LinkedList<Error>();

            // environment
            ValleNix.ICADdyParent targetDraft =
                CADdy.TargetManager.TargetOp2DDraft as ValleNix.ICADdyParent;
            ValleNix.ICADdyParent targetSolids =
                CADdy.TargetManager.TargetOp3DParent;
            // Records whether this is a full rebuild before selection is replaced below, since the
            // deletion phase at the end depends on it.
            bool updateAll = selection == null;

            // With no selection, every wall area and opening in the target draft is processed. The
            // openings are appended to the list that holds the walls, so selection and walls end
            // up as the same list.
            if (selection == null)
            {
                // collect all wall areas
                ValleNix.CADdyOpObjectList walls =
                    WallAreaFinder.CollectWallAreas(targetDraft);

                // collect all openings
                ValleNix.CADdyOpObjectList openings =
                    OpeningFinder.CollectOpenings(targetDraft);

                // bundle
                selection = walls;
                foreach (ValleNix.ICADdyOpObject opobject in openings)
                {
                    selection.Add(opobject);
                }
            }

            // classify selection into walls and openings
            HashSet<ValleNix.ICADdyOpObject> listwalls =
                new HashSet<ValleNix.ICADdyOpObject>();
            HashSet<ValleNix.ICADdyOpObject> listopenings =
                new HashSet<ValleNix.ICADdyOpObject>();
            // Maps each opening to one wall area; when several overlap, the last one written wins.
            // The wall found here supplies the floor that the opening's heights are added to.
            Dictionary<ValleNix.ICADdyOpObject, ValleNix.ICADdyOpObject> dictWallOf =
                new Dictionary<ValleNix.ICADdyOpObject, ValleNix.ICADdyOpObject>();

            // The two tests are independent, so an object with both attributes lands in both sets;
            // the sets also absorb duplicates in the selection.
            foreach (ValleNix.ICADdyOpObject opobj in selection)
            {
                if (IsWall(opobj)) listwalls.Add(opobj);
                if (IsOpening(opobj)) listopenings.Add(opobj);
            }

            // add walls for openings
            foreach (ValleNix.ICADdyOpObject opobj in listopenings)
            {
                ValleNix.CADdyOpObjectList relatedwalls =
                    WallAreaFinder.FindOverlappingWallAreas(
                        opobj as ValleNix.ICADdyOp2DSymbol);
                // Pulling in every wall an opening overlaps means selecting only an opening still
                // rebuilds its wall with a fresh cutout.
                foreach (ValleNix.ICADdyOpObject relatedwall in relatedwalls)
                {
                    dictWallOf[opobj] = relatedwall;
                    listwalls.Add(relatedwall);
                }
            }

            Debug.WriteLine("rebuild walls and cut outs-------------------------------");
            // Each wall is rebuilt from scratch: its old solid is deleted first, so running this
            // twice does not leave two solids for one face.
            foreach (ValleNix.ICADdyOpObject opobj in listwalls)
            {
                // delete existing wall
                ValleNix.CADdyOp3DSolid solidex =
                    WallFinder.FindPlacedWall(opobj as ValleNix.ICADdyOp2DFace);
                // The old solid is deleted even when GetWall below finds no attribute, so a face
                // that is no longer a wall loses its 3D solid here.
                if (solidex != null)
                {
                    ValleNix.ICADdyObject obj = (ValleNix.ICADdyObject)solidex;
                    obj.Delete();
                }

                // get wall properties
                if (GetWall(
                    opobj, 
                    out double wallFloor, 
                    out double wallCeiling))
                {
                    // create new wall
                    ValleNix.ICADdyOp3DSolid opsolid =
                        CreateWall(
                            opobj as ValleNix.CADdyOp2DFace,
                            wallFloor,
                            wallCeiling);
                    // Only a successfully created wall is cut; the openings of a failed wall are
                    // not added to listopenings by this loop.
                    if (opsolid != null)
                    {
                        // cut out all the openings
                        ValleNix.CADdyOpObjectList openings =
                            OpeningFinder.CollectRelatedOpenings(opobj);
                        // Openings are searched by collision with the wall face, so openings
                        // outside the original selection are still cut and placed.
                        foreach (ValleNix.ICADdyOpObject opobject2 in openings)
                        {
                            // keep track of openings
                            dictWallOf[opobject2] = opobj;
                            listopenings.Add(opobject2);

                            // get opening properties
                            GetOpening(
                                opobject2,
                                out double openingFloor,
                                out double openingCeiling);

                            // create opening
                            ValleNix.ICADdyOp3DSolid solidCutter = CreateOpening(
                                opobject2 as ValleNix.CADdyOp2DSymbol,
                                wallFloor + openingFloor,
                                wallFloor + openingCeiling);
                            // A null cutter (no face in the symbol) is skipped silently: the wall
                            // stays uncut and no error is recorded.
                            if (solidCutter != null)
                            {
                                UtilsSolids.Subtract(
                                    opsolid,
                                    solidCutter,
                                    true);
                            }
                        }
                    }
                    else
                    {
                        errors.AddLast(Error.ERROR_CREATE_WALL);
                    }
                }
            }
            Debug.WriteLine("-------------------------------rebuild walls and cut outs");

            // place openings
            Debug.WriteLine("place openings ------------------------------------------");
            // Places each opening symbol in 3D at its height above the floor of its wall.
            foreach (ValleNix.ICADdyOpObject opobject in listopenings)
            {
                // With no known wall the opening height is taken as absolute. For example, wall
                // floor 0.5 and opening floor 0.9 give a placing height of 1.4, but 0.9 when no
                // wall is mapped.
                double wallFloor = 0.0; // meaning no wall
                if (dictWallOf.ContainsKey(opobject))
                {
                    ValleNix.ICADdyOpObject wall =
                        dictWallOf[opobject];
                    GetWall(
                        wall,
                        out wallFloor,
                        out double _);
                }
                GetOpening(
                    opobject,
                    out double openingFloor,
                    out double _);
                // Everything from here up to the placement runs inside the try, so a failure for
                // one opening (including a cast failure) records ERROR_PLACE_3DOBJECT and the loop
                // moves on to the next one.
                Place3DTool placeTool = new Place3DTool();
                try
                {
                    long placingId = Place3DTool.Get3DPlacingId(
                        opobject);
                    Debug.Write("Place3DObject(" +
                        placingId.ToString() + ",");
                    Debug.Write(
                        ((ValleNix.ICADdyOp2DSymbol)opobject).Name + ",");
                    Debug.WriteLine(
                        UtilsDlg.FormatLength(
                            wallFloor + openingFloor)
                        + ")");
                    UtilsSymbols.GetTransform(
                        opobject as ValleNix.ICADdyOp2DSymbol,
                        out _,
                        out _,
                        out _,
                        out _,
                        out _,
                        out bool isMirrored);
                    // Mirrored symbols are refused here, even though CreateOpening passes the
                    // mirror flag on when it builds the cutter.
                    if (isMirrored)
                    {
                        Debug.WriteLine("Exception: cannot use mirrored symbol");
                        errors.AddLast(Error.ERROR_MIRRORED_SYMBOL);
                    }
                    else
                    {
                        placeTool.Place3DObject(
                            Place3DTool.PlaceableType.PlaceableType3DSceneItem,
                            opobject as ValleNix.ICADdyOp2DSymbol,
                            wallFloor + openingFloor,
                            "Opening");
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("Exception: " + ex.Message);
                    errors.AddLast(Error.ERROR_PLACE_3DOBJECT);
                }
            }
            Debug.WriteLine("---------------------------------------------place openings");

            // delete obsolete walls and openings

            Debug.WriteLine("delete obsolete walls and openings in 3D-------------------");
            // Deletion is deferred to a separate list so the placings collection is not changed
            // while it is being enumerated.
            LinkedList<ValleNix.ICADdyOpObject> killList =
                new LinkedList<ValleNix.ICADdyOpObject>();
            // A full rebuild checks every wall and opening placing in 3D; a partial one checks
            // only the selected objects that have lost both attributes.
            if (updateAll)
            {
                // search all walls and openings
                string[] hints = { "Opening", "Wall" };
                // The hints restrict the search to placings created with "Opening" or "Wall", so
                // other 3D placings are left alone.
                ValleNix.ICADdyOpObjectList placings =
                    Place3DTool.PlacingsFinder.CollectPlacings(
                        targetSolids,
                        null,
                        hints
                        );
                foreach (ValleNix.ICADdyOpObject placing in placings)
                {
                    long placingId = Place3DTool.Get3DPlacingId(placing);
                    ValleNix.ICADdyOpObject blueprint =
                        Place3DTool.PlacingsFinder.FindPlacing(targetDraft, placingId);
                    // A placing is deleted when its 2D source no longer exists in the target draft
                    // or exists but carries neither attribute.
                    if (!(blueprint != null &&
                        (IsWall(blueprint) ||
                        IsOpening(blueprint))))
                    {
                        Debug.WriteLine("delete " +
                            placingId.ToString() +
                            " " +
                            Place3DTool.Get3DPlacingHint(placing)
                            );
                        killList.AddLast(placing);
                    }
                }
            }
            else
            {
                // the placings of selected elements that are no longer walls or openings
                foreach (ValleNix.ICADdyOpObject placing in selection)
                {
                    // Only selected objects that are now neither wall nor opening are considered;
                    // walls and openings were already rebuilt above.
                    if (!(IsWall(placing) || IsOpening(placing)))
                    {
                        long placingId = Place3DTool.Get3DPlacingId(placing);
                        // Placing id 0 means the object was never placed, so there is nothing in
                        // 3D to look up.
                        if (placingId != 0)
                        {
                            ValleNix.ICADdyOpObject placing3d =
                                Place3DTool.PlacingsFinder.FindPlacing(
                                    targetSolids,
                                    placingId);
                            if (placing3d != null)
                            {
                                Debug.WriteLine("delete " +
                                    placingId.ToString() +
                                    " " +
                                    Place3DTool.Get3DPlacingHint(placing3d)
                                    );
                                killList.AddLast(placing3d);
                            }
                        }
                    }
                }
            }

            Debug.Write("deleting");
            // Deletes everything gathered by either branch; objects are cast to ICADdyObject
            // because Delete lives on that interface.
            foreach (ValleNix.ICADdyOpObject placing in killList)
            {
                ValleNix.ICADdyObject obj = (ValleNix.ICADdyObject)placing;
                obj.Delete();
                Debug.Write(".");
            }
            Debug.WriteLine("<");
            Debug.WriteLine("-------------------delete obsolete walls and openings in 3D");

            // Errors are reported in the order they occurred, walls first and then openings.
            return errors;
        }

        // Doors and Windows ----------------------------------

        internal static bool FindWallProperties(
            ValleNix.ICADdyParent parent,     // parent draft of given position
            CADDYDATATYPESLib.CADdy2DPosition pos, // typically start of door/window
            ref CADDYDATATYPESLib.CADdyAngleRel angle,      // output: rotation angle of door/window
            ref double thickness)                  // output: thickness of wall at given position
        {
            // All wall areas containing pos are returned, possibly from several overlapping faces.
            ValleNix.CADdyOpObjectList areas =
                WallAreaFinder.FindWallAreasAtPoint(parent, pos);

            // there may be overlapping wall areas:
            // we have to choose the one that defines the door/window rotation
            // so, we choose the last one that is visible and pickable
            ValleNix.CADdyOp2DFace area = null;
            // The list is walked to its end, so the last visible and pickable area wins rather
            // than the first.
            foreach (ValleNix.ICADdyOpObject areaop in areas)
            {
                if (IsVisibleAndPickable(areaop as ValleNix.ICADdyObject))
                {
                    area = areaop as ValleNix.CADdyOp2DFace;
                }
            }
            // False only when no usable wall area exists; angle and thickness are then left as the
            // caller passed them.
            if (area == null) return false;

            // The lines that define the face's boundary are scanned to find the wall side nearest
            // pos.
            ValleNix.ICADdyOpObjectList contour =
                area.DefiningOpObjects;
            ValleNix.ICADdyOp2DStraSeg firstline = null;
            double firstdistance = double.MaxValue;
            // Picks the straight segment whose closest point is nearest pos; other curve types are
            // skipped because only class name "XOpStraSeg2" is accepted.
            foreach (ValleNix.ICADdyOpObject firstopobject in contour)
            {
                ValleNix.ICADdyObject firstObject =
                    firstopobject as ValleNix.ICADdyObject;
                if (firstObject.ClassInfo.Name.Equals("XOpStraSeg2"))
                {
                    ValleNix.ICADdyOpCurve line =
                        firstopobject as ValleNix.ICADdyOpCurve;
                    double dist = line.get_ClosestToPosition(pos).Difference(pos).Length;
                    if (dist < firstdistance)
                    {
                        firstline = firstopobject as ValleNix.ICADdyOp2DStraSeg;
                        firstdistance = dist;
                    }
                }
            }
            if (firstline != null)
            {
                // A parallel opposite side is needed for thickness; without one, or without any
                // straight segment, angle and thickness keep their incoming values but the method
                // still returns true.
                ValleNix.ICADdyOp2DStraSeg secondline = FindParallelLine(contour, firstline);
                if (secondline != null)
                {
                    CADDYDATATYPESLib.CADdy2DVector axis =
                        firstline.PositionEnd.Difference(firstline.PositionStart);
                    CADDYDATATYPESLib.CADdy2DVector side =
                        pos.Difference(firstline.PositionStart);
                    // The sign of the 2D cross product says which side of the segment pos lies on.
                    // For example, a segment from (0,0) to (10,0) with pos at (3,0.1) gives 10*0.1
                    // - 0*3 = 1 > 0, so the angle is 0 degrees; pos at (3,-0.1) gives -1 and 180
                    // degrees.
                    bool isSide2 = axis.CrossProduct(side) > 0;
                    angle.Grad = isSide2 ? axis.Angle.Grad : axis.Angle.Grad + 180.0;
                    ValleNix.ICADdyOpCurve line1 =
                        firstline as ValleNix.ICADdyOpCurve;
                    ValleNix.ICADdyOpCurve line2 =
                        secondline as ValleNix.ICADdyOpCurve;
                    // Thickness is the distance between the nearest wall line and its closest
                    // parallel partner, e.g. 0.24 for lines along y = 0 and y = 0.24.
                    thickness = line1.get_Distance(line2);
                }
            }

            // True means a wall area was found, not that angle and thickness were updated.
            return true;
        }

        /// <summary>
        /// Recursive check up the parent chain: an object counts only if every ancestor up to the
        /// enclosing sketchboard also counts. The recursion stops only at class "XOpSkB2Draft", so
        /// the chain must reach one.
        /// </summary>
        private static bool IsVisibleAndPickable(
            ValleNix.ICADdyObject obj)
        {
            // The sketchboard ends the recursion and uses only its own visible and pickable flags.
            if (obj.ClassInfo.Name.Equals("XOpSkB2Draft"))
            {
                ValleNix.ICADdyOp2DSketchboard skb = obj as ValleNix.ICADdyOp2DSketchboard;
                return skb.IsVisible == 1 && skb.IsPickable == 1;
            }

            ValleNix.ICADdyChild ochild = obj as ValleNix.ICADdyChild;
            ValleNix.ICADdyParent parent = ochild.Parent;
            // The parent is checked before the object's own flags, so a hidden or locked ancestor
            // hides every descendant.
            if (!IsVisibleAndPickable(parent as ValleNix.ICADdyObject)) return false;

            // Groups use their own IsVisible and IsPickable flags and skip the display switch and
            // layer logic below.
            if (obj.ClassInfo.Name.Equals("XOpGroup"))
            {
                ValleNix.ICADdyOp2DGroup grp = obj as ValleNix.ICADdyOp2DGroup;
                return grp.IsVisible == 1 && grp.IsPickable == 1;
            }

            ValleNix.CADdyOp2DElement elem = obj as ValleNix.CADdyOp2DElement;
            ValleNix.ICADdyOpDisplaySwitch ds =
                elem.DisplaySwitch;
            ValleNix.ICADdyOpDisplayMode dm;
            // Visibility comes from the element's own display mode when the switch says so,
            // otherwise from its layer.
            if (ds.UseElementVisibility != 0)
            {
                dm = (elem.DisplayMode);
            }
            else
            {
                ValleNix.ICADdyOpLayer layer = elem.Layer;
                dm = (layer.DisplayMode);
            }
            bool isVisible = (dm.IsVisible != 0);
            // Pickability is decided separately, so an element can take its visibility from the
            // layer and its pickability from itself, or the other way round.
            if (ds.UseElementPickability != 0)
            {
                dm = (elem.DisplayMode);
            }
            else
            {
                ValleNix.ICADdyOpLayer layer = elem.Layer;
                dm = (layer.DisplayMode);
            }
            bool isPickable = (dm.IsPickable != 0);

            // Equivalent to isVisible && isPickable.
            return !isVisible
                ? false
                : isPickable;
        }

        /// <summary>
        /// Finds the straight contour segment parallel to line1 (in either direction) that is
        /// nearest to it, excluding segments on the same line; null when there is none.
        /// </summary>
        private static ValleNix.ICADdyOp2DStraSeg FindParallelLine(
            ValleNix.ICADdyOpObjectList contour,
            ValleNix.ICADdyOp2DStraSeg line1)
        {
            CADDYDATATYPESLib.CADdy2DVector axis =
                line1.PositionEnd.Difference(line1.PositionStart);

            ValleNix.ICADdyOpCurve cline1 =
                line1 as ValleNix.ICADdyOpCurve;
            double cdistance = double.MaxValue;
            ValleNix.ICADdyOp2DStraSeg cline = null;
            foreach (ValleNix.ICADdyOpObject opobject in contour)
            {
                ValleNix.ICADdyObject obj =
                    opobject as ValleNix.ICADdyObject;
                if (obj.ClassInfo.Name.Equals("XOpStraSeg2"))
                {
                    ValleNix.ICADdyOp2DStraSeg line2 =
                        opobject as ValleNix.ICADdyOp2DStraSeg;
                    // Collinear segments are skipped, which also drops line1 itself, since it is
                    // always collinear with itself.
                    if (!AreCollinear(line1, line2))
                    {
                        CADDYDATATYPESLib.CADdy2DVector axis2 =
                            line2.PositionEnd.Difference(line2.PositionStart);
                        double angle1 = axis.Angle.Grad;
                        double angle2 = axis2.Angle.Grad;
                        // Turning line2 round by 180 degrees lets a parallel side drawn in the
                        // opposite direction still match line1's angle.
                        double angle2opposite = CADdy.DataTypesManager.CreateAngle(angle2 + 180.0).Grad;
                        // CADdy.MinAngle is converted with 180/pi so it can be compared against
                        // angles given in degrees.
                        if (
                            (Math.Abs(angle2 - angle1) < CADdy.MinAngle * 180.0 / Math.PI) ||
                            (Math.Abs(angle2opposite - angle1) < CADdy.MinAngle * 180.0 / Math.PI))
                        {
                            ValleNix.ICADdyOpCurve cline2 = line2 as ValleNix.ICADdyOpCurve;
                            double distance = cline1.get_Distance(cline2);
                            // Distances not above MinDist are ignored, so touching or overlapping
                            // lines are never chosen; among the rest the smallest distance wins.
                            if ((distance > CADdy.MinDist) && (distance < cdistance))
                            {
                                cdistance = distance;
                                cline = line2;
                            }
                        }
                    }
                }
            }
            return cline;
        }

        private static bool AreCollinear(
            ValleNix.ICADdyOp2DStraSeg line1,
            ValleNix.ICADdyOp2DStraSeg line2)
        {
            // Both endpoints of line2 must lie on the infinite line through line1; line2 does not
            // need to overlap line1.
            return AreCollinear(line1.PositionStart, line1.PositionEnd, line2.PositionStart) &&
                AreCollinear(line1.PositionStart, line1.PositionEnd, line2.PositionEnd);
        }

        private static bool AreCollinear(
            CADDYDATATYPESLib.CADdy2DPosition pos1,
            CADDYDATATYPESLib.CADdy2DPosition pos2,
            CADDYDATATYPESLib.CADdy2DPosition pos3)
        {
            double x1 = pos1.X, y1 = pos1.Y;
            double x2 = pos2.X, y2 = pos2.Y;
            double x3 = pos3.X, y3 = pos3.Y;
            // The cross product equals twice the area of the triangle pos1, pos2, pos3, and a
            // value below CADdy.MinDist counts as collinear. For example, (0,0), (10,0) and (5,0)
            // give 0.
            return Math.Abs((x2 - x1) * (y3 - y1) - (x3 - x1) * (y2 - y1)) < CADdy.MinDist;
        }

        /// <summary>
        /// Formats a segment as "(x1,y1--x2,y2)" using UtilsDlg.FormatDouble for each coordinate.
        /// </summary>
        private static string FormatLine(
            ValleNix.ICADdyOp2DStraSeg line)
        {
            return "(" +
                        UtilsDlg.FormatDouble(line.PositionStart.X) + "," +
                        UtilsDlg.FormatDouble(line.PositionStart.Y) + "--" +
                        UtilsDlg.FormatDouble(line.PositionEnd.X) + "," +
                        UtilsDlg.FormatDouble(line.PositionEnd.Y) + ")";
        }

        /// <summary>
        /// Walks up the parents of op until one has class "XOpDraft". op must be an ICADdyChild, or
        /// the first cast throws.
        /// </summary>
        private static ValleNix.ICADdyParent GetParentDraft(
            ValleNix.ICADdyOpObject op)
        {
            ValleNix.ICADdyChild child = (ValleNix.ICADdyChild)op;
            ValleNix.ICADdyParent parent = child.Parent;
            ValleNix.ICADdyObject obj1 = parent as ValleNix.ICADdyObject;
            // The walk stops either at a draft or when a parent is not an ICADdyObject, including
            // null.
            while ((obj1 != null) && (!obj1.ClassInfo.Name.Equals("XOpDraft")))
            {
                child = parent as ValleNix.ICADdyChild;
                parent = child.Parent;
                obj1 = parent as ValleNix.ICADdyObject;
            }
            // The result is not checked to be a draft: when the chain ends without one, whatever
            // stopped the loop is returned, possibly null.
            return parent;
        }
    }
}
