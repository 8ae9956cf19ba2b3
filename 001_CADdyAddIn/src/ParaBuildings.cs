/*
 * Holds the building settings as one lazily loaded instance backed by Buildings.ini in the home
 * directory: the 3D update flag, plus the opening sort, floor, height, thickness and rotation step
 * for inserting openings. Current loads the instance on first use, Read reloads it, and Write
 * saves it only once it has been loaded.
 */
namespace CADdyAddIn
{
  /// <summary>
  /// Parameters for buildings.
  /// </summary>
  internal class ParaBuildings
  {
    internal string _opening;
    internal double _floor;
    internal double _height;
    internal double _thickness;
    internal double _deltaRotate;
    internal bool _update3D;

    private static ParaBuildings _current = null;

    /// <summary>
    /// The first call reads the file; later calls return the same object until Read replaces it.
    /// </summary>
    internal static ParaBuildings Current()
    {
      if (_current == null)
      {
        Read();
      }
      return _current;
    }

    /// <summary>
    /// Private, so that instances only come from Read.
    /// </summary>
    private ParaBuildings()
    {
    }

    private void Read(string iniFile)
    {
      // Only the exact text "true" enables the flag ("True" disables it), while a missing key
      // defaults to enabled.
      _update3D = IniFile.GetIniFileString(iniFile, "General", "update3D", "true").Equals("true");
      _opening = IniFile.GetIniFileString(iniFile, "ActInsertOpening", "sort", "");
      GetIniFileDouble(iniFile, "ActInsertOpening", "floor", 0, out _floor);
      GetIniFileDouble(iniFile, "ActInsertOpening", "height", 0, out _height);
      GetIniFileDouble(iniFile, "ActInsertOpening", "thickness", 0, out _thickness);
      GetIniFileDouble(iniFile, "ActInsertOpening", "deltaRotate", 15, out _deltaRotate);
    }

    /// <summary>
    /// reads a double value from the ini file
    /// </summary>
    /// <param name="iniFile"></param>
    /// <param name="category"></param>
    /// <param name="key"></param>
    /// <param name="defaultValue"></param>
    /// <param name="result"></param>
    private void GetIniFileDouble(string iniFile, string category, string key, double defaultValue, out double result)
    {
      // The default is formatted with "F2" in en-US, so 15 becomes "15.00" and parses back to 15.
      // An unparsable stored value leaves result at 0.
      double.TryParse(
        IniFile.GetIniFileString(iniFile, category, key, defaultValue.ToString("F2", CADdy.CultureInfoENUS)),
        System.Globalization.NumberStyles.Float, CADdy.CultureInfoENUS, out result);
    }

    private void Write(string iniFile)
    {
      IniFile.SetIniFileString(iniFile, "General", "update3D", _update3D ? "true" : "false");
      IniFile.SetIniFileString(iniFile, "ActInsertOpening", "sort", _opening);
      // Uses en-US, matching the parsing above, so 2.5 is written as "2.5" and not "2,5".
      IniFile.SetIniFileString(iniFile, "ActInsertOpening", "floor", _floor.ToString(CADdy.CultureInfoENUS));
      IniFile.SetIniFileString(iniFile, "ActInsertOpening", "height", _height.ToString(CADdy.CultureInfoENUS));
      IniFile.SetIniFileString(iniFile, "ActInsertOpening", "thickness", _thickness.ToString(CADdy.CultureInfoENUS));
      IniFile.SetIniFileString(iniFile, "ActInsertOpening", "deltaRotate", _deltaRotate.ToString(CADdy.CultureInfoENUS));
    }

    internal static void Read()
    {
      // A fresh instance, so any unsaved changes in the previous one are dropped.
      _current = new ParaBuildings();
      string iniFile = CADdy.TheCADdy.HomeDirectory + "Buildings.ini";
      _current.Read(iniFile);
    }

    internal static void Write()
    {
      // Does nothing if the settings were never loaded.
      if (_current != null)
      {
        string iniFile = CADdy.TheCADdy.HomeDirectory + "Buildings.ini";
        _current.Write(iniFile);
      }
    }
  }
}
