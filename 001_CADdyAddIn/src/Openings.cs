/*
 * Loads the opening types from Openings.ini in the home directory into a static map keyed by sort.
 * Each entry holds a library, a caption, symbol names per wall thickness, and per-property labels
 * and default values. The "Openings" section lists the sorts with their captions. Each sort's own
 * section holds Library, numeric keys that map thicknesses to symbols, and other keys whose values
 * take the form "default|label". Read must run before Find or AsDataSource, since the map is only
 * created there.
 */
using System.Collections.Generic;
using System.Linq;

namespace CADdyAddIn
{
  class Openings
  {
    /// <summary>
    /// Values are fixed at construction and only exposed through getters.
    /// </summary>
    internal class Opening
    {
      private string _sort;
      private string _library;
      private string _caption;
      /// <summary>
      /// Maps each wall thickness to its symbol name.
      /// </summary>
      private Dictionary<double, string> _map;
      /// <summary>
      /// The keys of _map in ascending order, so callers can offer the thicknesses sorted.
      /// </summary>
      private List<double> _thicknesses;
      private Dictionary<string, string> _labels;
      private Dictionary<string, double> _defaults;

      internal string Sort { get { return _sort; } }
      internal string Library { get { return _library; } }
      internal string Caption { get { return _caption; } }
      internal List<double> Thicknesses { get { return _thicknesses; } }
      /// <summary>
      /// The thickness must equal a listed key exactly, because double keys match exactly; a
      /// computed 23.9999 will not find 24.
      /// </summary>
      internal string Symbol(double thickness) { return _map[thickness]; }

      public override string ToString()
      {
        return Caption;
      }

      public string GetLabel(string property)
      {
        // A property with no label gives an empty string.
        return _labels.ContainsKey(property) ? _labels[property] : "";
      }

      public bool GetDefault(string property, out double value)
      {
        // Returns false with value 0 when no default exists; a value such as "x|Width" has a label
        // but no default.
        value = 0;
        if (_defaults.ContainsKey(property)) value = _defaults[property];
        return _defaults.ContainsKey(property);
      }

      internal Opening(string sort, string library, string caption,
        Dictionary<double, string> map, Dictionary<string, string> labels, Dictionary<string, double> defaults)
      {
        _sort = sort;
        _library = library;
        _caption = caption;
        _map = map;
        // Keys 36.5, 11.5 and 24 become [11.5, 24, 36.5].
        _thicknesses = _map.Keys.ToList();
        _thicknesses.Sort();
        _labels = labels;
        _defaults = defaults;
      }
    }

    /// <summary>
    /// Built anew on each Read, so earlier Opening objects are not updated.
    /// </summary>
    private static Dictionary<string, Opening> _map;

    /// <summary>
    /// As a datasource of the grid
    /// </summary>
    /// <returns>the list of openings</returns>
    internal static List<Opening> AsDataSource()
    {
      // A new list, in the map's enumeration order, so callers may change it without touching the
      // map.
      List<Opening> source = new List<Opening>();
      foreach (Opening opening in _map.Values)
        source.Add(opening);
      return source;
    }

    /// <summary>
    /// looks up the opening regarding a sort
    /// </summary>
    /// <param name="sort"></param>
    /// <returns></returns>
    internal static Opening Find(string sort)
    {
      // Gives null for an unknown sort rather than throwing.
      return !_map.ContainsKey(sort) ? null : _map[sort];
    }

    /// <summary>
    /// reads the openings from the ini file
    /// </summary>
    internal static void Read()
    {
      _map = new Dictionary<string, Opening>();
      string iniFile = CADdy.TheCADdy.HomeDirectory + "Openings.ini";
      List<string> sections = IniFile.GetCategories(iniFile);
      foreach (string section in sections)
      {
        List<string> keys = IniFile.GetKeys(iniFile, section);
        foreach (string key in keys)
        {
          string sValue = IniFile.GetIniFileString(iniFile, section, key, "-undefined-");
        }
      }
      string category = "Openings";
      List<string> sorts = IniFile.GetKeys(iniFile, category);
      foreach (string sort in sorts)
      {
        string caption = IniFile.GetIniFileString(iniFile, category, sort, null);
        string library = IniFile.GetIniFileString(iniFile, sort, "Library", null);
        List<string> keys = IniFile.GetKeys(iniFile, sort);
        // A sort is skipped when its section is empty or its caption or library is missing.
        if (keys.Count > 0 && !string.IsNullOrEmpty(caption) && !string.IsNullOrEmpty(library))
        {
          // Removed so that Library is not parsed as a property.
          keys.Remove("Library");
          Dictionary<double, string> symbols = new Dictionary<double, string>();
          Dictionary<string, string> labels = new Dictionary<string, string>();
          Dictionary<string, double> defaults = new Dictionary<string, double>();
          foreach (string key in keys)
          {
            double thickness;
            // Keys that parse as numbers are thicknesses; all others are properties.
            if (UtilsDlg.ParseDouble(key, out thickness))
            {
              string symbol = IniFile.GetIniFileString(iniFile, sort, key, null);
              if (symbol != null)
                symbols.Add(thickness, symbol);
            }
            else
            {
              string sValue = IniFile.GetIniFileString(iniFile, sort, key, null);
              // "2.01|Height" gives the default 2.01 and the label "Height"; a value without
              // exactly one '|' is ignored.
              string[] parts = sValue.Split('|');
              if (parts.Length == 2)
              {
                double value;
                // An unparsable default still keeps its label.
                if (UtilsDlg.ParseDouble(parts[0], out value))
                  defaults[key] = value;
                labels[key] = parts[1];
              }
            }
          }
          _map.Add(sort, new Opening(sort, library, caption, symbols, labels, defaults));
        }
      }
    }
  }
}
