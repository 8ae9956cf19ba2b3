/*
 * Gathers the add-in's shared helpers around the globals in CADdy. UtilsDlg converts lengths,
 * angles and areas between model values and dialog text, and reads the unit names and factors
 * lazily from the XParaUnits options pool through UtilsOptions. It also stores dialog bounds in
 * the host's auxiliary windows and sends edited values to the host as val.val commands. UtilsAcis
 * sweeps a 2D face into an ACIS body, which UtilsSolids wraps in a solid, transforms or subtracts
 * from another solid. UtilsAttributes reads and writes named string attributes on model objects.
 */
using CADDYACISLib;
using CADDYDATATYPESLib;
using CADDYFRAMELib;
using ValleNix;
using CADDYUILib;
using System;
using System.Drawing;
using System.Globalization;

namespace CADdyAddIn
{
    internal class IdGenerator
    {
        private static long _lastId = 0;
        internal static long Next
        {
            get
            {
                // Each call stores and returns the larger of the previous id plus one and the current
                // Stopwatch timestamp; with a previous id of 100 and a timestamp of 5000, the call
                // returns 5000, and with a timestamp of 50 it returns 101.
                _lastId++;
                _lastId = Math.Max(_lastId, System.Diagnostics.Stopwatch.GetTimestamp());
                return _lastId;
            }
        }
    }

    internal class UtilsDlg
	{
        internal enum InputType { SIMPLE, INTEGER, DOUBLE, LENGTH, ANGLE, AREA };

        /// <summary>
        /// The model-to-display factors and unit suffixes are filled by InitScale on the first use
        /// of Scale or ScaleArea, and are filled again after Invalidate.
        /// </summary>
        private static double _scale = 1.0;
        private static string _unitL = "mm";
        private static string _unitA = "°";
        private static string _unitArea = "mm²";
        private static double _scaleArea = 1.0;
        private static bool _bInitialized = false;
        /// <summary>
        /// Holds the text box that last received a key other than Enter. SendValueEvent with a null
        /// key argument sends only while this is set, and HandleTabOrder clears it.
        /// </summary>
        private static System.Windows.Forms.Control _focussedControl = null;

        /// <summary>
        /// IsVetoed reports true while the time window opened by KeepFocus lasts. The first check
        /// after the window expires discards the stopwatch, so later checks return false until
        /// KeepFocus is called again.
        /// </summary>
        internal class FocusKeeper
        {
            private System.Diagnostics.Stopwatch stopWatch = null;
            private int delay = 3000;

            internal void KeepFocus(int milliSeconds)
            {
                if (stopWatch == null)
                    stopWatch = new System.Diagnostics.Stopwatch();
                delay = milliSeconds;
                stopWatch.Reset();
                stopWatch.Start();
            }

            internal bool IsVetoed()
            {
                if (stopWatch == null || !stopWatch.IsRunning)
                    return false;
                if (stopWatch.ElapsedMilliseconds < delay)
                    return true;
                stopWatch.Stop();
                stopWatch = null;
                return false;
            }
        }

        private static bool fixedColorDefined = false;
        private static Color fixedColor;

        public static string UnitArea
		{
			get { return _unitArea; }
			// The area factor follows the unit name. A name not listed keeps the previous factor,
			// so unit and factor may then disagree.
			set {
				_unitArea = value;

				if (_unitArea.Equals("mm²"))
					_scaleArea = 1.0;
				else if (_unitArea.Equals("cm²"))
					_scaleArea = 1.0 / 100.0;
				else if (_unitArea.Equals("m²"))
					_scaleArea = 1.0 / 1000000.0;
				else if (_unitArea.Equals("in²"))
					_scaleArea = 1.0 / 645.16;
			}
		}

		private static double Scale
		{
			get {
				if (!_bInitialized)
					InitScale();
				return _scale;
			}
		}

		private static double ScaleArea
		{
			get {
				if (!_bInitialized)
					InitScale();
				return _scaleArea;
			}
		}

		public static void Invalidate()
		{
			_bInitialized = false;
		}

		/// <summary>
		/// Reads the length factor and the length and angle unit names from the current XParaUnits
		/// option set. A leading space is added so formatted text shows a gap between number and
		/// unit, and missing options give factor 1 and a bare space.
		/// </summary>
		private static void InitScale()
		{
			if (_bInitialized)
				return;

			_scale = (double)UtilsOptions.GetValue("XParaUnits", "", "dModelUnitFactor", 1.0);
			_unitL = " " + (string)UtilsOptions.GetValue("XParaUnits", "", "strModelUnit", "");
			_unitA = " " + (string)UtilsOptions.GetValue("XParaUnits", "", "strModelUnitAngle", "");

			// An area unit is chosen only when the length unit string matches one of these
			// literals; otherwise the area unit and factor keep their earlier values.
			if (_unitL.Equals(" mm"))
				UnitArea = "mm²";
			else if (_unitL.Equals(" cm"))
				UnitArea = "cm²";
			else if (_unitL.Equals(" m"))
				UnitArea = "m²";
			else if (_unitL.Equals(" ''"))
				UnitArea = "in²";

			_bInitialized = true;
		}

		internal static string FormatAngle(double value)
		{
			return value.ToString("F2", CADdy.CultureInfoENUS) + _unitA;
		}

		internal static string FormatInteger(int value)
		{
			return value.ToString(CADdy.CultureInfoENUS);
		}

		/// <summary>
		/// Multiplies by 100 and truncates toward zero, so 0.256 gives "25" and -0.019 gives "-1".
		/// </summary>
		internal static string FormatPercent(double value) // value [0..1] => value [0..100]
		{
			return ((int)(value * 100)).ToString();
		}

		/// <summary>
		/// Multiplies the model value by the unit factor and appends the unit; with factor 0.001
		/// and unit " m", 2500 becomes "2.50 m".
		/// </summary>
		internal static string FormatLength(double value)
		{
			value *= Scale;
			return value.ToString("F2", CADdy.CultureInfoENUS) + _unitL;
		}

		internal static string FormatArea(double value)
		{
			value *= ScaleArea;
			return value.ToString("F2", CADdy.CultureInfoENUS) + _unitArea;
		}

		internal static string FormatDouble(double value)
		{
			return value.ToString("F2", CADdy.CultureInfoENUS);
		}

		internal static bool ParseInteger(string text, out int value)
		{
			return int.TryParse(text, NumberStyles.Integer, CADdy.CultureInfoENUS, out value);
		}

		internal static int ParseInteger(string text, int defaultValue)
		{
			int value;
			if (ParseInteger(text, out value))
				return value;
			return defaultValue;
		}

		/// <summary>
		/// Commas are turned into dots, so "1,5" parses as 1.5 just like "1.5".
		/// </summary>
		internal static bool ParseDouble(string text, out double value)
		{
			text = text.Replace(",", ".");
			return double.TryParse(text, NumberStyles.Float, CADdy.CultureInfoENUS, out value);
		}

		internal static double ParseDouble(string text, double defaultValue)
		{
			double value;
			if (ParseDouble(text, out value))
				return value;
			return defaultValue;
		}

		internal static bool ParseAngle(string text, out double value)
		{
			text = text.Replace(_unitA, "");
			text = text.Replace(",", ".");
			return double.TryParse(text, NumberStyles.Float, CADdy.CultureInfoENUS, out value);
		}

		/// <summary>
		/// The reverse of FormatLength: strips the unit suffix, parses, and divides by the factor,
		/// so "2.50 m" with factor 0.001 gives 2500. On failure value is 0 and false is returned.
		/// </summary>
		internal static bool ParseLength(string text, out double value)
		{
			text = text.Replace(_unitL, "");
			text = text.Replace(",", ".");
			double valueWithUnit;

			bool isOK = double.TryParse(text, NumberStyles.Float, CADdy.CultureInfoENUS, out valueWithUnit);
			value = isOK ? valueWithUnit / Scale : 0.0;
			return isOK;
		}

		internal static bool ParseArea(string text, out double value)
		{
			text = text.Replace(_unitArea, "");
			text = text.Replace(",", ".");
			double valueWithUnit;
			bool isOK = double.TryParse(text, NumberStyles.Float, CADdy.CultureInfoENUS, out valueWithUnit);
			value = isOK ? valueWithUnit / ScaleArea : 0.0;
			return isOK;
		}

		/// <summary>
		/// The first call for a name registers an auxiliary window holding the dialog's current
		/// bounds. Later calls move and resize the dialog to the stored bounds instead.
		/// </summary>
		internal static ICADdyObject LoadAuxWindow(string name, System.Windows.Forms.Form dlg)
		{
			CADdyAuxWindow pIAuxWindow = CADdy.UIManager.AuxWindows.Find(name);
			ICADdyWindow pIWindow;

			if (pIAuxWindow == null)
			{
				pIAuxWindow = CADdy.UIManager.AuxWindows.Add(name);
				pIWindow = pIAuxWindow;
				pIWindow.InitPosX = dlg.Location.X;
				pIWindow.InitPosY = dlg.Location.Y;
				pIWindow.InitWidth = dlg.Size.Width;
				pIWindow.InitHeight = dlg.Size.Height;
			}
			else
			{
				pIWindow = pIAuxWindow;
				dlg.Location = new Point(pIWindow.InitPosX, pIWindow.InitPosY);
				dlg.Size = new Size(pIWindow.InitWidth, pIWindow.InitHeight);
			}

			ICADdyObject pIObject = pIAuxWindow;
			return pIObject;
		}

		internal static ICADdyObject SaveAuxWindow(string name, System.Windows.Forms.Form dlg)
		{
			CADdyAuxWindow pIAuxWindow = CADdy.UIManager.AuxWindows.Find(name);
			if (pIAuxWindow == null)
				pIAuxWindow = CADdy.UIManager.AuxWindows.Add(name);

			ICADdyWindow pIWindow = pIAuxWindow;
			ICADdyObject pIObject = pIAuxWindow;

			// Bounds are stored only in the normal state, so a minimized or maximized dialog does
			// not overwrite the last normal position and size.
			if (dlg.WindowState == System.Windows.Forms.FormWindowState.Normal)
			{
				pIWindow.InitPosX = dlg.Location.X;
				pIWindow.InitPosY = dlg.Location.Y;
				pIWindow.InitWidth = dlg.Size.Width;
				pIWindow.InitHeight = dlg.Size.Height;
			}


			return pIObject;
		}

		/// <summary>
		/// Handles a window message passed by reference. On a minimize or maximize system command
		/// it stores the bounds before the state changes and returns the window object. Any other
		/// system command gets result 0, and null is returned whenever nothing was stored.
		/// </summary>
		internal static ICADdyObject SaveAuxWindowOnMiniMaximize(ref System.Windows.Forms.Message m, string name, System.Windows.Forms.Form form)
		{
			const int WM_SYSCOMMAND = 274;
			const int SC_MINIMIZE = 61472;
			const int SC_MAXIMIZE = 61488;

			if (m.Msg == WM_SYSCOMMAND)
			{
				if (m.WParam == new IntPtr(SC_MINIMIZE) || m.WParam == new IntPtr(SC_MAXIMIZE))
				{
					return SaveAuxWindow(name, form);
				}
				else
				{
					m.Result = new IntPtr(0);
				}
			}
			return null;
		}

		/// <summary>
		/// Called on key presses in a text box; any key other than Enter only records the box and
		/// returns. Enter, or a null e after a key was recorded, parses the sender's text by type,
		/// reformats it as a plain number without unit, and sends "val.val &lt;name&gt;
		/// &lt;value&gt;" to the host. Text that fails to parse is sent as an empty value.
		/// </summary>
		internal static void SendValueEvent(object sender, System.Windows.Forms.KeyPressEventArgs e, string name, InputType type)
		{
			System.Windows.Forms.TextBox txtBox = (System.Windows.Forms.TextBox)sender;

			if (e != null && e.KeyChar != '\r')
            {
				_focussedControl = txtBox;
				return;
            }
			if (e == null && _focussedControl == null)
				return;

			string txtText = txtBox.Text;
			string formattedText = "";

            switch (type)
            {
                case InputType.INTEGER:
				    if (ParseInteger(txtText, out int intValue))
					    formattedText = FormatInteger(intValue);
                    break;
                case InputType.DOUBLE:
				    if (ParseDouble(txtText, out double doubleValue))
					    formattedText = FormatDouble(doubleValue);
                    break;
                // Length text is converted back to model units before sending, so "2.50 m" with
                // factor 0.001 is sent as 2500.00.
                case (InputType.LENGTH):
				    if (UtilsDlg.ParseLength(txtText, out doubleValue))
					    formattedText = UtilsDlg.FormatDouble(doubleValue);
                    break;
                case (InputType.AREA):
                    if (ParseArea(txtText, out doubleValue))
                        formattedText = UtilsDlg.FormatDouble(doubleValue);
                    break;
                case InputType.ANGLE:
                    if (ParseAngle(txtText, out doubleValue))
                        formattedText = FormatDouble(doubleValue);
                    break;
                case InputType.SIMPLE:
			        formattedText = txtText;
                    break;
            }

            CADdy.FrameManager.SendCommand("val.val " + name + " " + formattedText);
		}

		/// <summary>
		/// Tab moves focus to the next control, or to the previous one when Shift alone is held,
		/// wrapping inside parent and its nested controls, and clears the recorded text box. In
		/// numerical fields a space sends sys.wnd.focus to the host instead of being typed. Returns
		/// true when the key was consumed.
		/// </summary>
		internal static bool HandleTabOrder(System.Windows.Forms.Control parent, object sender, System.Windows.Forms.KeyPressEventArgs e, bool numerical)
		{
			System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;

			if (e.KeyChar=='\t')
			{
				if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift)
					parent.SelectNextControl(control, false, true, true, true);
				else
					parent.SelectNextControl(control, true, true, true, true);

				e.Handled = true;
				_focussedControl = null;
				return true;
			}
			
			if (numerical && e.KeyChar==' ')
			{
				CADdy.FrameManager.SendCommand("sys.wnd.focus");
				e.Handled = true;
				return true;
			}

			return false;
		}

		internal static System.Drawing.Color GetFixedColor()
		{
			if (!fixedColorDefined)
			{
				fixedColor = Color.PaleGreen;
				// Each channel moves halfway toward 255 with integer division, which gives a
				// lighter PaleGreen; a channel of 151 becomes 255 - 104/2 = 203.
				fixedColor = Color.FromArgb(fixedColor.A, 255 - (255 - fixedColor.R) / 2, 255 - (255 - fixedColor.G) / 2, 255 - (255 - fixedColor.B) / 2);
				fixedColorDefined = true;
			}
			return fixedColor;
		}

		internal static System.Drawing.Color GetOpenColor()
		{
			return Color.White;
		}

		internal static string[] ScanCommandLine(string commandLine)
		{
			// Splits on single spaces only, so two spaces in a row give an empty entry.
			return commandLine.Split(' ');
		}
	}

	/// <summary>
	/// Gültigkeitsbereich eines Optionspools
	/// </summary>
	internal class UtilsOptions
	{
		/// <summary>
		/// Liefert den Wert einer Option
		/// </summary>
		/// <param name="strPool">Optionspool Name</param>
		/// <param name="strOptions">Optionsset Name</param>
		/// <param name="strOption">Option Name</param>
		/// <param name="oDefault">Defaultwert für den Fall, daß die Option noch nicht existiert</param>
		/// <returns>Wert der Option im Pool</returns>
		internal static object GetValue(string strPool, string strOptions, string strOption, object oDefault)
		{
			// oDefault is returned unchanged when the pool or the named set is missing or any host
			// call throws, because exceptions are swallowed here.
			object oValue = oDefault;
			try
			{
				CADdyOptionsPool pIOptionsPool = CADdy.FrameManager.OptionsPools.Find(strPool);
				if (pIOptionsPool != null)
				{
					ICADdyOptions pIOptions = pIOptionsPool.Current;
					// An empty set name keeps the pool's current option set.
					if (strOptions != "")
						pIOptions = pIOptionsPool.Find(strOptions);
					if (pIOptions != null)
					{
						ICADdyObject pIObject = (ICADdyObject)pIOptions;
						oValue = pIObject.get_Value(strOption);
					}
				}
			}
			catch (Exception)
			{
			}
			return oValue;
		}

		/// <summary>
		/// Setzen des Wertes einer Option
		/// </summary>
		/// <param name="strPool">Optionspool Name</param>
		/// <param name="strOptions">Optionsset Name</param>
		/// <param name="strOption">Option Name</param>
		/// <param name="oValue">Wert der Option im Pool</param>
		/// <returns>Wert der Option im Pool</returns>
		internal static object SetValue(string strPool, string strOptions, string strOption, object oValue)
		{
			// Failures are swallowed as in GetValue, and oValue is returned whether or not it was
			// stored.
			try
			{
				CADdyOptionsPool pIOptionsPool = CADdy.FrameManager.OptionsPools.Find(strPool);
				if (pIOptionsPool != null)
				{
					ICADdyOptions pIOptions = pIOptionsPool.Current;
					if (strOptions != "")
						pIOptions = pIOptionsPool.Find(strOptions);
					if (pIOptions != null)
					{
						ICADdyObject pIObject = (ICADdyObject)pIOptions;
						pIObject.set_Value(strOption, oValue);
					}
				}
			}
			catch (Exception)
			{
			}
			return oValue;
		}
	}

    internal class UtilsAcis
    {
        /// <summary>
        /// Converts the 2D face to an ACIS face and sweeps it by height with blended draft holes. A
        /// failed conversion gives null, and any exception is shown in a message box and also gives
        /// null.
        /// </summary>
        internal static ICADdyAcisEntity CreateSweepBody(CADdyOp2DFace opface, double height)
        {
            ICADdyAcisEntity body = null;
            try
            {
                CADdyAcisSweepOptions opts = CADdy.AcisManager.CreateSweepOptions();
                opts.DraftHole = CADDYACISLib.tagACISSWEEPDRAFTHOLE.ACISSWDRHOL_BLEND;
                CADdyAcisEntity prof = (CADdyAcisEntity)CADdy.AcisHelper.Op2DFaceToFace(opface);
                if (prof != null)
                    body = CADdy.AcisManager.CreateSweepDistance(prof, height, opts);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return body;
        }
    }

    internal class UtilsSolids
    {
        // Create a sweep solid by a given face and height.
        internal static ICADdyOp3DSolid CreateSweepSolid(CADdyOp2DFace opface, double height)
        {
            // When the sweep fails, null is returned and no solid is created; otherwise the body
            // goes into a new host solid.
            ICADdyAcisEntity body = UtilsAcis.CreateSweepBody(opface, height);
            if (body == null)
                return null;
            ICADdyOp3DSolid solid = CADdy.Factory3D.CreateOp3DSolid();
            solid.Body = body;
            return solid;
        }

        /// <summary>
        /// Builds one transform by adding these steps in order: a move of the reference point to
        /// the origin, an optional mirror in the ZX plane, per-axis scaling, a rotation about Z by
        /// angle, and a move to (x, y, z). It then applies the transform to the solid, and the
        /// order of the steps decides the result.
        /// </summary>
        internal static void Modify(ICADdyOp3DSolid solid,
            double refx, double refy, double x, double y, double z,
            double angle, double scaleX, double scaleY, double scaleZ, bool reflect)
        {
            CADdy3DTransform transform = CADdy.DataTypesManager.Create3DTransform();
            CADdy3DVector vec = CADdy.DataTypesManager.Create3DVector(-refx, -refy, 0.0);
            transform.AppTranslation(vec);
            if (reflect)
                transform.AppMirrorZX();

            transform.AppScaleX(scaleX);
            transform.AppScaleY(scaleY);
            transform.AppScaleZ(scaleZ);

            CADdyAngleRel ar = CADdy.DataTypesManager.CreateAngleRel(angle);
            transform.AppRotationZ(ar);

            vec = CADdy.DataTypesManager.Create3DVector(x, y, z);
            transform.AppTranslation(vec);

            ((ICADdyOp3DElement)solid).Modify(transform);
        }

        /// <summary>
        /// Subtracts the tool's body from the blank's body in place. When either body is null
        /// nothing is subtracted, yet the tool is still deleted if deleteTool is set; errors are
        /// shown in a message box.
        /// </summary>
        internal static void Subtract(ValleNix.ICADdyOp3DSolid pISolidBlank, ValleNix.ICADdyOp3DSolid pISolidTool, bool deleteTool)
        {
            try
            {
                if (pISolidBlank != null && pISolidTool != null)
                {
                    CADDYACISLib.CADdyAcisEntity pIAcisBlank = (CADDYACISLib.CADdyAcisEntity)pISolidBlank.Body;
                    CADDYACISLib.CADdyAcisEntity pIAcisTool = (CADDYACISLib.CADdyAcisEntity)pISolidTool.Body;

                    // Wenn pISolidBlank noch "grid" FENSTER sein sollte, passt der Body nicht
                    if (pIAcisBlank != null && pIAcisTool != null)
                    {
                        // The subtraction uses a copy, so the tool solid keeps its own body.
                        pIAcisTool = pIAcisTool.Copy();
                        pIAcisBlank.Subtract(pIAcisTool);
                        // Ein separater Aufruf ist erforderlich, um den Datei-Body zu aktualisieren, welcher u. a. vom Proxy benötigt wird.
                        Refresh(pISolidBlank);
                    }

                    if (deleteTool)
                    {
                        ValleNix.ICADdyObject pIObjectTool = (ValleNix.ICADdyObject)pISolidTool;
                        pIObjectTool.Delete();
                    }
                }
            }
            catch (Exception excp)
            {
                System.Windows.Forms.MessageBox.Show(excp.Message);
            }
        }

        private static void Refresh(ValleNix.ICADdyOp3DSolid solid)
        {
            // Removes the solid from its parent and adds it back; a solid without a parent is left
            // alone.
            ValleNix.ICADdyChild pIChild = (ValleNix.ICADdyChild)solid;
            ValleNix.ICADdyParent pIParent = pIChild.Parent;

            if (pIParent != null)
            {
                pIParent.Remove(pIChild);
                pIParent.Add(pIChild);
            }
        }
    }

    internal class UtilsAttributes
    {

        /// <summary>
        /// Returns the string attribute type of that name and creates it on first use, so later
        /// calls share one type.
        /// </summary>
        internal static CADdyUserAttTypeString CreateOrFindAttTypeString(string name)
        {
            CADdyUserAttTypeString pIAttType = CADdy.ModelManager.UserAttTypeManager.FindUserAttTypeString(name);
            if (pIAttType == null)
                pIAttType = CADdy.ModelManager.UserAttTypeManager.CreateUserAttTypeString(name, 1, 0, 0, 0, 0, 0, tagATTSTRGTYPE.ATTSTRG_STRG, 1);
            return pIAttType;
        }

        private static void CreateAttribute(ICADdyOpObject opObj, string name, string value)
        {
            ICADdyUserAttributes pIUserAttr = (ICADdyUserAttributes)opObj;
            CADdyOpUserAttInstString opAttInstStr;
            CADdyUserAttTypeString pIAttType = CreateOrFindAttTypeString(name);
            pIUserAttr.AddUserAttString(pIAttType, value, out opAttInstStr);
        }

        /// <summary>
        /// Updates an existing attribute of that name, or adds a new attribute instance when the
        /// object has none.
        /// </summary>
        internal static void SetAttribute(ICADdyOpObject opObj, string name, string value)
        {
            ICADdyOpUserAttInst attribute = FindAttribute(opObj, name);
            if (attribute != null)
                attribute.ValueAsString = value;
            else
                CreateAttribute(opObj, name, value);
        }

        /// <summary>
        /// Returns defaultValue when the object has no attribute of that name.
        /// </summary>
        internal static string GetAttribute(ICADdyOpObject opObj, string name, string defaultValue = null)
        {
            ICADdyOpUserAttInst attribute = FindAttribute(opObj, name);
            if (attribute != null)
                return attribute.ValueAsString;
            else
                return defaultValue;
        }

        internal static void RemoveAttribute(ICADdyOpObject opObj, string name)
        {
            ICADdyUserAttributes pIUserAttr = (ICADdyUserAttributes)opObj;
            ICADdyOpUserAttInst attribute = FindAttribute(opObj, name);
            if (attribute == null)
                return;
            pIUserAttr.RemoveUserAttribute(attribute);
        }

        /// <summary>
        /// Instances are indexed from 1. The loop reads positions until the collection returns null
        /// and gives back the first instance whose type name matches exactly, including case.
        /// </summary>
        private static ICADdyOpUserAttInst FindAttribute(ICADdyOpObject opObj, string name)
        {  
            int pos = 1;
            ICADdyUserAttributes pIUserAttr = (ICADdyUserAttributes)opObj;
            ICADdyOpUserAttInstances pIUserAttInstances = pIUserAttr.OpUserAttInstances;
            ICADdyOpUserAttInst pIUserInst = pIUserAttInstances[pos];
            while (pIUserInst != null)
            {
                if (pIUserInst.UserAttType.Name.Equals(name))
                    return pIUserInst;
                pos++;
                pIUserInst = pIUserAttInstances[pos];
            }
            return null;
        }
    }
}
