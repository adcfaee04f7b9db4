using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Helper functions for handling ini files
/// </summary>
internal class IniFile
{

  [DllImport("KERNEL32.DLL",  EntryPoint="GetPrivateProfileStringW",  SetLastError=true, CharSet=CharSet.Unicode, ExactSpelling=true,  CallingConvention=CallingConvention.StdCall)]
  static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);

  [DllImport("KERNEL32.DLL",  EntryPoint="WritePrivateProfileStringW", SetLastError=true, CharSet=CharSet.Unicode, ExactSpelling=true,  CallingConvention=CallingConvention.StdCall)]
  static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);

  /// <summary>
  /// Get all section names from a ini file
  /// </summary>
  /// <param name="iniFile">Name of the ini file</param>
  /// <returns>List of the names of the sections</returns>
  public static List<string> GetCategories(string iniFile)
  {
    string content = new string(' ', 65536);

    // Null section and key return all section names, each ended by "\0", with one more "\0" after
    // the last. For sections "a","b" the Split yields "a", "b", "", then the leftover padding
    // spaces; the last two entries are dropped.
    GetPrivateProfileString(null, null, null, content, 65536, iniFile);

    List<string>    names;

    names = new List<string>(content.Split('\0'));
    names.RemoveRange(names.Count - 2, 2);

    return names;
  }

  /// <summary>
  /// Get all key names from a section
  /// </summary>
  /// <param name="iniFile">Name of the ini file</param>
  /// <param name="category">Name of the section</param>
  /// <returns>List of the names of the keys in the section</returns>
  public static List<string> GetKeys(string iniFile, string category)
  {
    string content = new string(' ', 32768);

    // A null key returns all key names of the section in the same "\0"-separated form, trimmed the
    // same way.
    GetPrivateProfileString(category, null, null, content, 32768, iniFile);

    List<string>    names;

    names = new List<string>(content.Split('\0'));
    names.RemoveRange(names.Count - 2, 2);

    return names;
  }

  /// <summary>
  /// Read a value from a key of a section of a ini file
  /// </summary>
  /// <param name="iniFile">name of the ini file</param>
  /// <param name="category">name of the section</param>
  /// <param name="key">name of the key</param>
  /// <param name="defaultValue">default value, if the key doesn't exist</param>
  /// <returns>The value of the key in a section</returns>
  public static string GetIniFileString(string iniFile, string category, string key, string defaultValue)
  {
  // The maximum number of characters allowed in Profile
  // section is currently 32K for everything between [] brackets. 
  // That includes EntryNames and Comments
    int         MAX_ENTRY = 2048;

    string strBuffer = new string (' ', MAX_ENTRY);

    // A missing key yields defaultValue. Open relies on passing "" to detect missing entries by
    // length zero.
    GetPrivateProfileString(category, key, defaultValue, strBuffer, strBuffer.Length, iniFile);

    // The API null-terminates the value, so the part before the first "\0" drops the space
    // padding. Values longer than 2047 characters are truncated.
    return strBuffer.Split('\0')[0];
  }

  /// <summary>
  /// Write a value to a key of a section in a ini file
  /// </summary>
  /// <param name="iniFile">Name of the ini file</param>
  /// <param name="category">Name of the section</param>
  /// <param name="key">The key name</param>
  /// <param name="value">The value</param>
  public static void SetIniFileString(string iniFile, string category, string key, string value)
  {
    // A null value deletes the key, following the Win32 API.
    WritePrivateProfileString(category, key, value, iniFile);
  }
}
