#pragma warning disable 1591

namespace ValleNix
{
    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from generating a class interface of its own, so
    /// the COM members are those of ICADdy2DFactory and CADdy2DFactory, and a cast to either is
    /// answered by querying the COM object. FCanCreate marks the class as creatable in the type
    /// library. The DispId values 1 to 21 give each member below a fixed dispatch number.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("54D2F9E7-2BE6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdy2DFactoryClass : ICADdy2DFactory, CADdy2DFactory
    {
        /// <summary>
        /// sName is converted to a BSTR for the call, and the returned interface pointer comes back
        /// as a runtime wrapper typed CADdyOp2DDraft, or as null if the COM side returns none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DDraft CreateOp2DDraft([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// The two enum arguments carry no MarshalAs and are passed as their underlying integer
        /// values, so the COM object receives the numeric value of each tagSKETCHBOARDTYPE and
        /// tagSKETCHBOARDMODE member, and changing a member's value changes what is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DSketchboard CreateOp2DSketchboard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, tagSKETCHBOARDTYPE eDraftType, tagSKETCHBOARDMODE eDraftMode);

        /// <summary>
        /// Same shape as CreateOp2DDraft, with one BSTR name in and one interface out. DispId 3 is
        /// the number that late-bound IDispatch callers use, so it has to match the COM class's own
        /// numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DGroup CreateOp2DGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Both positions are passed as the interface pointers of CADDYDATATYPESLib wrappers, start
        /// first and end second. [In] marks them as input-only for the marshaller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DStraSeg CreateOp2DStraSeg([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionStart, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionEnd);

        /// <summary>
        /// Mixes interface and value arguments: the centre position, the radius as a double passed
        /// by value, then a CADdyAngle and a CADdyAngleRel. Those two are different interface types
        /// and cannot be swapped at a call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DCirSeg CreateOp2DCirSeg([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionCenter, [System.Runtime.InteropServices.In()] double dRadius, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngle pAngle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngleRel pAngleRel);

        /// <summary>
        /// eIsInterpolated and eIsPeriodic travel as 32-bit integers rather than as bool, so the
        /// marshaller performs no Boolean conversion and the COM object receives exactly the
        /// numbers passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DSplSeg CreateOp2DSplSeg([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition3, [System.Runtime.InteropServices.In()] int eIsInterpolated, [System.Runtime.InteropServices.In()] int eIsPeriodic);

        /// <summary>
        /// The COM call matches its six arguments by position: centre, horizontal and vertical
        /// radii as doubles, then three angle objects. Swapping dRadiusHoriz and dRadiusVert at a
        /// call site therefore compiles but sends different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DEllSeg CreateOp2DEllSeg([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionCenter, [System.Runtime.InteropServices.In()] double dRadiusHoriz, [System.Runtime.InteropServices.In()] double dRadiusVert, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngle pAngleHoriz, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngle pAngleStart, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngleRel pAngleRelWidth);

        /// <summary>
        /// Has the same two-position signature as CreateOp2DStraSeg but returns CADdyOp2DStraight
        /// under DispId 8, so the two are separate COM members even though their arguments look
        /// alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DStraight CreateOp2DStraight([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionStart, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionEnd);

        /// <summary>
        /// One position goes in and a CADdyOp2DPoint comes out. The caller's CADdy2DPosition is
        /// passed as its interface pointer rather than as field values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DPoint CreateOp2DPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        /// <summary>
        /// bManifold is a plain int passed by value with no [In] attribute, which makes no
        /// difference because value arguments are input-only anyway.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DFace CreateOp2DFace(int bManifold);

        /// <summary>
        /// Takes a CADdyOp2DFace, for example one made by CreateOp2DFace, and passes it back into
        /// the COM object together with a position, a double scale and an angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DHatch CreateOp2DHatch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOp2DFace pICADdyOp2DFace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, [System.Runtime.InteropServices.In()] double dScale, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngle pAngle);

        /// <summary>
        /// The text goes in as a BSTR and the style as a CADdyOpTextStyle interface. That ties this
        /// call to CreateOpTextStyle and CreateOpTextStyleFromTextOptions, the two members here
        /// that return that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DText CreateOp2DText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngle pIAngle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTextString, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOpTextStyle pIOpTextStyle);

        /// <summary>
        /// Height, width and distance follow the name as three doubles in that order, then an
        /// angle. The name is marshalled as a BSTR like the other name parameters of this factory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOpTextStyle CreateOpTextStyle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In()] double dHeight, [System.Runtime.InteropServices.In()] double dWidth, [System.Runtime.InteropServices.In()] double dDistance, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyAngle pIAngle);

        /// <summary>
        /// To the marshaller sFileName is only a string converted to a BSTR, so any file handling
        /// happens inside the COM object. Width and then height follow as doubles, the reverse of
        /// the height-then-width order in CreateOpTextStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DImage CreateOp2DImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, [System.Runtime.InteropServices.In()] double dWidth, [System.Runtime.InteropServices.In()] double dHeight);

        /// <summary>
        /// Takes no arguments, so the call carries only the interface pointer, and the result comes
        /// back as a CADdyOpDisplayMode wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOpDisplayMode CreateOpDisplayMode();

        /// <summary>
        /// Also takes no arguments. DispId 16 places it between CreateOpDisplayMode and
        /// CreateOp2DUdoComponent in the dispatch numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DPolyline CreateOp2DPolyline();

        /// <summary>
        /// Takes a CADdyOp2DGroup, such as one returned by CreateOp2DGroup, so the group object
        /// goes back to the COM side as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DUdoComponent CreateOp2DUdoComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOp2DGroup pICADdyOp2DGroup);

        /// <summary>
        /// The parameter type comes from CADDYDATATYPESLib, so the caller must supply an object of
        /// that library's CADdy2DTransform interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DTransform CreateOp2DTransform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pICADdy2DTransform);

        /// <summary>
        /// Takes no arguments, like CreateOpDisplayMode. The returned CADdyOpDisplaySwitch is a
        /// separate interface type, so the two results are not interchangeable at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOpDisplaySwitch CreateOpDisplaySwitch();

        /// <summary>
        /// Takes the same start and end positions as CreateOp2DStraSeg, plus a third argument
        /// dExcess passed by value as a double after the positions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp2DAxis CreateOp2DAxis([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionStart, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionEnd, [System.Runtime.InteropServices.In()] double dExcess);

        /// <summary>
        /// Unlike CreateOpTextStyle, this takes only a name. No height, width, distance or angle is
        /// passed from .NET.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOpTextStyle CreateOpTextStyleFromTextOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
    }
    
    /// <summary>
    /// The 3D counterpart to CADdy2DFactoryClass, with its own class identifier and the interfaces
    /// ICADdy3DFactory and CADdy3DFactory. Its twelve members use dispatch ids 1 to 12. Four of
    /// them take a string and two take an input object, and the rest take no arguments.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("54D2F9F0-2BE6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdy3DFactoryClass : ICADdy3DFactory, CADdy3DFactory
    {
        /// <summary>
        /// Mirrors CreateOp2DDraft on the 2D factory: a single BSTR name goes in and one interface
        /// comes out, under DispId 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DSpace CreateOp3DSpace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Takes no arguments. Its result is the type that CADdyAcisHelperClass.Op3DPolylineToWire
        /// accepts, so a polyline made here can be handed on there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DPolyline CreateOp3DPolyline();

        /// <summary>
        /// Takes no arguments, so the call passes nothing but the interface pointer, and DispId 3
        /// identifies it to late-bound callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DFacet CreateOp3DFacet();

        /// <summary>
        /// Its CADdyOp3DGroup result is the argument type of CreateOp3DUdoComponent, matching the
        /// CreateOp2DGroup and CreateOp2DUdoComponent pair on the 2D factory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DGroup CreateOp3DGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Unlike CreateOp2DSketchboard, this takes only a name and no type or mode values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DSketchboard CreateOp3DSketchboard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Passes the group back as an interface pointer marked [In], and the result is marshalled
        /// as an interface and wrapped for .NET.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DUdoComponent CreateOp3DUdoComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOp3DGroup pICADdyOp3DGroup);

        /// <summary>
        /// Takes a CADDYDATATYPESLib.CADdy3DTransform. A CADdy2DTransform from the same library is
        /// a different interface and does not fit this parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DTransform CreateOp3DTransform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pICADdy3DTransform);

        /// <summary>
        /// Takes no arguments. DispId 8 here and DispId 8 on the 2D factory are unrelated, because
        /// dispatch ids are unique only within one interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DSolid CreateOp3DSolid();

        /// <summary>
        /// Takes no arguments and returns CADdyOp3DFeature, a different type from the
        /// CADdyOp3DFeatureCurve returned under DispId 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DFeature CreateOp3DFeature();

        /// <summary>
        /// Takes no arguments. The runtime wraps the returned pointer in a runtime callable
        /// wrapper, which holds a COM reference until it is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DCurve CreateOp3DCurve();

        /// <summary>
        /// Takes no arguments. To drop the COM reference before garbage collection, a caller can
        /// pass the returned wrapper to Marshal.ReleaseComObject, as the event provider in this
        /// library does with its connection point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DFeatureCurve CreateOp3DFeatureCurve();

        /// <summary>
        /// The only 3D member that takes a file name. sFileName is marked [In] and converted to a
        /// BSTR, and whatever is done with the file happens inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyOp3DSceneItem CreateOp3DSceneItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);
    }
    
    /// <summary>
    /// Converts CADdy objects through three members, each of which returns a bare IUnknown. The
    /// caller gets a System.Object wrapper and must cast it to the COM interface it expects, and a
    /// cast the object does not support throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A8522FA2-ACE2-47BF-9B28-401C4BC3ADC4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdyAcisHelperClass : ICADdyAcisHelper, CADdyAcisHelper
    {
        /// <summary>
        /// Takes a CADdyOp2DFace, for example one made by CADdy2DFactoryClass.CreateOp2DFace, and
        /// returns its result untyped as IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern System.Object Op2DFaceToFace([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOp2DFace pXOp2DFace);

        /// <summary>
        /// The input is a CADdyOp3DAxis marked [In]. The result is marshalled as IUnknown rather
        /// than as a specific interface, so no type check happens on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern System.Object Op3DAxisToWire([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOp3DAxis pXOp3DAxis);

        /// <summary>
        /// Pairs with CADdy3DFactoryClass.CreateOp3DPolyline, whose result type it accepts. DispIds
        /// 1 to 3 number the three helper members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern System.Object Op3DPolylineToWire([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyOp3DPolyline pXOp3DPolyline);
    }
    
    /// <summary>
    /// Implements ICADdyObject besides its own two interfaces, so an instance can be used wherever
    /// an ICADdyObject is expected. Unlike the factory members, its members carry no DispId
    /// attributes here.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("C515FC62-9B16-11D6-99A7-00105A492792")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdyAttributeEventClass : ICADdyAttributeEvent, CADdyAttributeEvent, ICADdyObject
    {
        /// <summary>
        /// Returns the copy typed as ICADdyObject, so reaching CADdyAttributeEvent members on the
        /// result needs a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();

        /// <summary>
        /// Takes and returns nothing and acts on the COM object only. The .NET wrapper stays alive
        /// while it is referenced, so what later calls on it do is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Together with set_Value, this is the accessor pair of a Value property indexed by
        /// sPropertyName, and SpecialName marks both as accessor methods. UnmanagedType.Struct on
        /// an object return means a VARIANT, which arrives as a boxed value or a wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern System.Object get_Value([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName);

        /// <summary>
        /// pvValue is marshalled as a VARIANT, so its .NET type decides the variant type: for
        /// example an int goes as a 32-bit integer variant and a string as a BSTR variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Value([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPropertyName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object pvValue);

        /// <summary>
        /// A read-only property whose value has the same CADdyClass interface type that
        /// CADdyClassListClass stores and CADdyClassesClass.Find returns.
        /// </summary>
        public virtual extern CADdyClass ClassInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Exposes only a read-only Name plus GetWrapped from CADDYCOMPONENTLib.ICADdyComponent. As
    /// CADdyClass it is the element type that the list and collection classes below work with.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("54D2FA1D-2BE6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdyClassClass : ICADdyClass, CADdyClass, CADDYCOMPONENTLib.ICADdyComponent
    {
        /// <summary>
        /// FRestricted marks this member in the type library as not for macro-language callers. The
        /// value comes back through an out uint, and ComAliasName records the type library's name
        /// for that parameter type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([System.Runtime.InteropServices.ComAliasNameAttribute("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);

        /// <summary>
        /// A getter-only property, whose COM string result arrives as a .NET string.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// A list of CADdyClass objects that can be changed through Add, Remove and Clear and
    /// enumerated through IEnumerable, so foreach can walk it.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("64D2FA3B-2BE6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdyClassListClass : ICADdyClassList, CADdyClassList, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM dispatch id for the new-enumerator member. The custom
        /// marshaler turns the COM enumerator returned into a .NET IEnumerator, which is what
        /// foreach over this class uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Adds the class by its interface pointer. Whether a class already in the list is added a
        /// second time is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pIClass);

        /// <summary>
        /// Identifies the entry by the interface passed in. How a class that is not in the list is
        /// treated is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pIClass);

        /// <summary>
        /// Takes no arguments, under DispId 4 after Add at 2 and Remove at 3. No member of this
        /// class uses DispId 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Enumerable like CADdyClassListClass, but in place of Add and Remove it offers Find by name
    /// and a restricted Init that takes a CADdyClass.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("74D2FA1D-2BE6-11D4-AC8F-00105A4925FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CADdyClassesClass : ICADdyClasses, CADdyClasses, System.Collections.IEnumerable
    {
        /// <summary>
        /// Uses the same DispId -4 and enumerator marshaling as CADdyClassListClass.GetEnumerator,
        /// so foreach works the same way on both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Looks up by a BSTR name and returns a CADdyClass wrapper. A null interface pointer from
        /// the COM side comes back as a null reference, so the result needs a check before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADdyClass Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// DispId 100 sets it apart from the low numbers of the other members, and FRestricted
        /// marks it as not for macro-language callers. It takes a CADdyClass as pISuperClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADdyClass pISuperClass);
    }
}
#pragma warning restore 1591
