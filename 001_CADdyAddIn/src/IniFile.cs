/*
 * Reads and writes Windows INI files through the kernel32 private-profile functions, returning
 * section names, key names or single values as managed strings.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Klasse zum Zugriff auf Initialisierungsdateien
/// </summary>
internal class IniFile
{
    [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", ExactSpelling = true,
        CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    private static extern int GetPrivateProfileString(string lpAppName, 
        string lpKeyName, string lpDefault, string lpReturnString, 
        int nSize, string lpFilename);

    [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true,
        CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    private static extern int WritePrivateProfileString(string lpAppName,
        string lpKeyName, string lpString, string lpFilename);

    public static List<string> GetCategories(string iniFile)
    {
        return ReadSectionStrings(iniFile, null, 65536);
    }

    public static List<string> GetKeys(string iniFile, string category)
    {
        return ReadSectionStrings(iniFile, category, 32768);
    }

    /// <summary>
    /// A null key, plus a null section for GetCategories, makes the API fill the buffer with names
    /// separated by NUL and ended by a double NUL; the rest of the buffer keeps its space padding.
    /// </summary>
    private static List<string> ReadSectionStrings(string iniFile, string category, int size)
    {
        string returnString = new string(' ', size);
        GetPrivateProfileString(category, null, null, returnString, size, iniFile);
        List<string> result = new List<string>(returnString.Split('\0'));
        // Example: a buffer holding a, NUL, b, NUL, NUL and then spaces splits into a, b, an empty
        // entry and the padding, and dropping the last two leaves a and b.
        result.RemoveRange(result.Count - 2, 2);
        return result;
    }

    public static string GetIniFileString(string iniFile, string category,
        string key, string defaultValue)
    {
        // Values are limited to the 2048-character buffer; the text before the first NUL is the
        // stored value, or defaultValue when the key is missing.
        string returnString = new string(' ', 2048);
        GetPrivateProfileString(category, key, defaultValue,
            returnString, returnString.Length, iniFile);
        return returnString.Split('\0')[0];
    }

    public static void SetIniFileString(string iniFile, string category,
        string key, string value)
    {
        WritePrivateProfileString(category, key, value, iniFile);
    }
}
