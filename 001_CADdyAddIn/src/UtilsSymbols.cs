/*
 * Lists, inserts, detaches and positions 2D symbols through the CADdy symbol manager. insertSymbol
 * puts a symbol at the origin with angle 0 and scale 1, and getSymbol then takes it out of its
 * parent. placeSymbol builds a new transformation around the symbol's untransformed reference
 * point. GetTransform breaks a transformation back into position, angle, scales and a mirroring
 * flag. FitInBox places a symbol at a box's centre and then rescales it about its own bounding-box
 * centre.
 */
using System;
using CADDYDATATYPESLib;
using ValleNix;

namespace CADdyAddIn
{
    class UtilsSymbols
    {
        //--------------------------------------------------------------
        internal static string[] openLibrary(String name)
        {
            string[] simbNames = null;
            // The library is connected first so that get_Op2DSymbols can look it up by the same
            // name.
            CADdy.ModelManager.OpSymbolManager.ConnectLibrary(name);
            ICADdyOp2DSymbols symbols = CADdy.ModelManager.OpSymbolManager.get_Op2DSymbols(name);

            // The array is sized from Count and filled in enumeration order, with each entry taken
            // as a string.
            simbNames = new string[symbols.Count];
            int i = 0;
            foreach (string s in symbols)
            {
                simbNames[i] = s;
                i++;
            }
            return simbNames;
        }
        //--------------------------------------------------------------
        internal static ICADdyOp2DSymbol insertSymbol(string library, string path)
        {
            // A neutral placement (origin, angle 0, scale 1) means later placement starts from the
            // symbol's own geometry.
            CADdy2DPosition pos = CADdy.DataTypesManager.Create2DPosition(0, 0);
            CADdyAngle angle = CADdy.DataTypesManager.CreateAngle(0);
            double scale = 1;

            CADdyOp2DSymbol symbol = CADdy.ModelManager.OpSymbolManager.InsertOp2DSymbol(library, path, pos, angle, scale);

            return symbol;
        }
        //--------------------------------------------------------------
        internal static ICADdyOp2DSymbol getSymbol(string library, string path)
        {
            ICADdyOp2DSymbol symbol = insertSymbol(library, path);

            // A null symbol is returned as is; otherwise the symbol is removed from its parent,
            // and the caller gets the symbol without that parent link.
            if (symbol != null) {
                ICADdyChild child = (ICADdyChild)symbol;
                ICADdyParent parent = child.Parent;
                parent.Remove(child);
            }
            return symbol;
        }
        //--------------------------------------------------------------
        internal static void placeSymbol(ICADdyOp2DSymbol symbol, ICADdy2DPosition pos, ICADdyAngleRel angle, double scaleX, double scaleY)
        {
            // The reference point is mapped back into symbol space, so the new transformation
            // replaces the current placement rather than adding to it.
            ICADdy2DPosition refPos = getUntransformedReferencePoint(symbol);
            CADdy2DTransform transform = calcPlaceTransformation(refPos, pos, angle, scaleX, scaleY);
            symbol.Transformation = transform;
        }
        //--------------------------------------------------------------
        internal static CADdy2DPosition getUntransformedReferencePoint(ICADdyOp2DSymbol symbol)
        {
            CADdy2DPosition refPos, refVec, nullPos;
            // Only the reference point is used; the vector and null position are discarded.
            symbol.GetTransformedReferencePoints(out refPos, out refVec, out nullPos);
            return getUntransformedReferencePoint(symbol, refPos);
        }
        //--------------------------------------------------------------
        internal static CADdy2DPosition getUntransformedReferencePoint(ICADdyOp2DSymbol symbol, CADdy2DPosition refPos) {
            CADdy2DTransform transform = symbol.Transformation;
            // Applying the inverse transformation maps the drawing-space reference point back to
            // symbol coordinates.
            transform.Invert();
            refPos.Transform(transform);
            return refPos;
        }
        //--------------------------------------------------------------
        internal static CADdy2DTransform GetTransform(ICADdyOp2DSymbol symbol,
                                                      out double x, out double y,
                                                      out double angle,
                                                      out double scaleX, out double scaleY,
                                                      out bool mirrored)
        {
            CADdy2DTransform transform = symbol.Transformation;

            // The image of the origin gives the translation part.
            CADdy2DPosition pos = CADdy.DataTypesManager.Create2DPosition(0, 0);
            pos.Transform(transform);
            x = pos.X;
            y = pos.Y;

            // The image of the unit X vector gives the X scale as its length and the rotation from
            // its angle.
            CADdy2DVector vecx = CADdy.DataTypesManager.Create2DVector(1, 0);
            vecx.Transform(symbol.Transformation);
            scaleX = vecx.Length;
            angle = vecx.Angle.Grad;

            CADdy2DVector vecy = CADdy.DataTypesManager.Create2DVector(0, 1);
            vecy.Transform(symbol.Transformation);
            // A negative cross product means the axes have flipped orientation. With scales 1 and
            // -1, x maps to (1,0), y to (0,-1), and the cross product is -1, so mirrored is true
            // while scaleY is still reported as 1.
            double mirroredTmp = vecx.CrossProduct(vecy);
            scaleY = vecy.Length;
            mirrored = Math.Sign(mirroredTmp) < 0;
            
            return transform;
        }
        //--------------------------------------------------------------
        internal static CADdy2DTransform calcPlaceTransformation(ICADdy2DPosition ref1,
                                                                 ICADdy2DPosition pos,
                                                                 ICADdyAngleRel angle,
                                                                 double scaleX, double scaleY)
        {
            CADdy2DTransform transform = CADdy.DataTypesManager.Create2DTransform();
            transform.Identity();
            // The order is: move the reference point to the origin, scale, rotate, move to pos.
            // With ref (2,1), scale 2, angle 0 and pos (10,10), the point (3,1) goes to (1,0),
            // then (2,0), then (12,10).
            CADdy2DVector vec = ref1.ConvertTo2DVector();
            vec.Multiply(-1);
            transform.AppTranslation(vec);
            transform.AppScaleX(scaleX);
            transform.AppScaleY(scaleY);
            transform.AppRotation((CADdyAngleRel)angle);
            transform.AppTranslation(pos.ConvertTo2DVector());

            return transform;
        }
        //--------------------------------------------------------------
        internal static void FitInBox(ICADdyOp2DSymbol symbol, CADdy2DBox box,
                                      double grad, double scaleX, double scaleY,
                                      bool adapt, double min, double max)
        {
            // The target is the centre of the box.
            CADdy2DPosition pos = CADdy.DataTypesManager.Create2DPosition(0.5 * (box.dLowX + box.dHighX),
                                                                          0.5 * (box.dLowY + box.dHighY));
            ICADdyAngleRel angle = CADdy.DataTypesManager.CreateAngleRel(grad);
            placeSymbol(symbol, pos, angle, scaleX, scaleY);

            ICADdyOp2DElement elem = (ICADdyOp2DElement)symbol;

            // This is the centre of the placed symbol's bounding box, which can differ from pos
            // because the reference point need not be the centre.
            double posxSymb = 0.5 * (elem.Box2D.dLowX + elem.Box2D.dHighX);
            double posySymb = 0.5 * (elem.Box2D.dLowY + elem.Box2D.dHighY);

            /* Move symbol to center of origin. */
            CADdy2DTransform atrans = CADdy.DataTypesManager.Create2DTransform();
            CADdy2DVector avec = CADdy.DataTypesManager.Create2DVector(-posxSymb, -posySymb);
            atrans.AppTranslation(avec);

            // scale symbol
            double heightBox = box.dHighY - box.dLowY;
            double widthBox  = box.dHighX - box.dLowX;
            double widthSymb  = elem.Box2D.dHighX - elem.Box2D.dLowX;
            double heightSymb = elem.Box2D.dHighY - elem.Box2D.dLowY;
            // The Max guard keeps zero-size symbols from dividing by zero and caps such a ratio at
            // 10000. Example: box 10 wide and 20 high, symbol 5 by 5, gives Y ratio 4 and X ratio
            // 2, so scale 2.
            double scaleTmpY = heightBox / Math.Max(heightSymb, 0.0001 * heightBox);
            double scaleTmpX = widthBox / Math.Max(widthSymb, 0.0001 * widthBox);
            double scale = Math.Min(scaleTmpY, scaleTmpX);
            // With min 0.5 and max 2: scale 0.4 becomes 0.8, scale 3 becomes 1.5, and any scale
            // between 0.5 and 2 becomes 1.
            if (adapt) {
                if (scale <= 1 / max)
                    scale *= max;
                else if (scale >= 1/min)
                    scale *= min;
                else
                    scale = 1;
            }
            // Scaling after moving the centre to the origin makes it act about the symbol's
            // centre, before the move to the box centre.
            atrans.AppScale(scale);

            atrans.AppTranslation(pos.ConvertTo2DVector());

            elem.Modify(atrans);
        }
    }
}
