/*
 * Reads and writes key=value entries under bracketed section headers in an INI-style text file
 * using managed file I/O, and also declares two native user32 window calls. Both getters go
 * through ReadValue, which rescans the whole file on every call and returns null when the file,
 * section or key is missing, so each getter can substitute its own default.
 * WritePrivateProfileString loads all lines, replaces or inserts one line in memory, and rewrites
 * the whole file with the other lines in their original order. Section and key names are matched
 * after trimming and ignoring case, and every read and write uses Encoding.Default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace XA_PTC1
{
    // Win32 API
    // INIファイルの読み書きは kernel32 と同じ動作をマネージコードで行う (Mono でも同じ ini を扱うため)
    public class Win32Api
    {
        #region "INIファイル "

        // キーの整数値を取得 (キーかファイルが無い場合は既定値)
        public static uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName)
        {
            string strValue = ReadValue(lpAppName, lpKeyName, lpFileName);
            if (strValue == null)
            {
                return (uint)nDefault;
            }

            // Only an optional sign and the run of digits after it are kept. For example, "-12abc"
            // yields "-12", and the uint cast then turns -12 into 4294967284. A value with no
            // digits, such as "abc" or "+", leaves a prefix that cannot be parsed and gives 0, not
            // nDefault.
            int nLen = 0;
            if (nLen < strValue.Length && (strValue[0] == '-' || strValue[0] == '+'))
            {
                nLen++;
            }
            while (nLen < strValue.Length && char.IsDigit(strValue[nLen]))
            {
                nLen++;
            }
            int nValue = 0;
            // If the digits exceed the int range, TryParse fails and nValue stays 0.
            int.TryParse(strValue.Substring(0, nLen), out nValue);
            return (uint)nValue;
        }

        // キーの文字列を取得 (キーかファイルが無い場合は既定値)
        public static uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName)
        {
            string strValue = ReadValue(lpAppName, lpKeyName, lpFileName);
            if (strValue == null)
            {
                strValue = (lpDefault == null) ? "" : lpDefault;
            }
            // At most nSize - 1 characters are kept, so nSize 5 and "abcdefg" give "abcd" and a
            // return of 4. nSize must be at least 1, because 0 makes Substring receive -1 and
            // throw.
            if (strValue.Length > nSize - 1)
            {
                strValue = strValue.Substring(0, nSize - 1);
            }
            lpReturnedString.Length = 0;
            lpReturnedString.Append(strValue);
            return (uint)strValue.Length;
        }

        // キーの文字列を書込み (ファイル・セクション・キーが無ければ作成)
        public static bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            List<string> lines = new List<string>();
            if (File.Exists(lpFileName))
            {
                lines.AddRange(File.ReadAllLines(lpFileName, Encoding.Default));
            }

            // nSection is the index of the first header that matches lpAppName. nInsert is where a
            // new key goes, which is just after the last non-blank line of that section.
            int nSection = -1;
            int nInsert = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string strLine = lines[i].Trim();
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    if (nSection >= 0)
                    {
                        // Once inside the matching section, the next header ends it.
                        break;
                    }
                    if (string.Compare(strLine.Substring(1, strLine.Length - 2).Trim(), lpAppName, true) == 0)
                    {
                        nSection = i;
                        nInsert = i + 1;
                    }
                }
                else if (nSection >= 0)
                {
                    int nEq = strLine.IndexOf('=');
                    if (nEq > 0 && string.Compare(strLine.Substring(0, nEq).Trim(), lpKeyName, true) == 0)
                    {
                        // The line is rebuilt from lpKeyName, so the key's original spacing and
                        // case are not kept.
                        lines[i] = lpKeyName + "=" + lpString;
                        File.WriteAllLines(lpFileName, lines.ToArray(), Encoding.Default);
                        return true;
                    }
                    // Blank lines do not move nInsert. With "[A]", "x=1", "", "[B]", a new key
                    // lands at index 2, between x=1 and the blank line.
                    if (strLine.Length > 0)
                    {
                        nInsert = i + 1;
                    }
                }
            }

            if (nSection < 0)
            {
                // A missing section is appended at the end of the file, and the key line is
                // inserted right after it.
                lines.Add("[" + lpAppName + "]");
                nInsert = lines.Count;
            }
            lines.Insert(nInsert, lpKeyName + "=" + lpString);
            File.WriteAllLines(lpFileName, lines.ToArray(), Encoding.Default);
            return true;
        }

        // セクション・キーの値を検索 (見つからなければ null)
        private static string ReadValue(string p_strSection, string p_strKey, string p_strFile)
        {
            if (!File.Exists(p_strFile))
            {
                return null;
            }

            bool bSection = false;
            foreach (string strRaw in File.ReadAllLines(p_strFile, Encoding.Default))
            {
                string strLine = strRaw.Trim();
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    // Every header resets bSection, so repeated sections with the same name are
                    // all searched, and the first matching key in file order wins.
                    bSection = (string.Compare(strLine.Substring(1, strLine.Length - 2).Trim(), p_strSection, true) == 0);
                }
                else if (bSection)
                {
                    int nEq = strLine.IndexOf('=');
                    if (nEq > 0 && string.Compare(strLine.Substring(0, nEq).Trim(), p_strKey, true) == 0)
                    {
                        // Everything after the first '=' is returned trimmed, and any quotes or
                        // trailing text stay part of the value.
                        return strLine.Substring(nEq + 1).Trim();
                    }
                }
            }
            return null;
        }

        #endregion

        #region "ウィンドウ "

        /// <summary>
        /// Unlike the INI helpers above, these two are native calls into user32.dll.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        #endregion
    }
}
