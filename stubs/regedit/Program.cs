// Stands in for Windows' regedit.exe where the OS is not Windows, in the command-line forms
// LorvoVex uses: "regedit /e file key" writes that branch of the registry as a .reg file,
// "regedit /s file" imports one. The registry is Microsoft.Win32.Registry, which Mono keeps in
// files ($MONO_REGISTRY_PATH for HKLM and HKCR, ~/.mono/registry for HKCU).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace Regedit
{
    internal static class Program
    {
        private const string Header = "Windows Registry Editor Version 5.00";
        private const RegistryValueOptions Raw = RegistryValueOptions.DoNotExpandEnvironmentNames;

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                // Real regedit started with no arguments opens its Registry Editor window; this
                // stub only prints a line and returns 0.
                Console.WriteLine("regedit: there is no window here. Use: regedit /e file key | regedit /s file");
                return 0;
            }
            string mode = null;
            var rest = new List<string>();
            foreach (string arg in args)
            {
                string a = Unquote(arg);
                string lower = a.ToLowerInvariant();
                if (mode == null && (lower == "/e" || lower == "-e" || lower == "/s" || lower == "-s"))
                    mode = lower.Substring(1);
                else
                    rest.Add(a);
            }
            try
            {
                // Real regedit given /e with a file but no key exports the whole registry, while
                // here that form falls through to the usage error. Any call with one argument and
                // no /e imports at once, so "regedit file" imports without asking, where real
                // regedit asks for confirmation unless /s is given.
                if (mode == "e" && rest.Count == 2)
                    return Export(rest[0], rest[1]);
                if (mode != "e" && rest.Count == 1)
                    return Import(rest[0]);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("regedit: " + e.Message);
                return 1;
            }
            Console.Error.WriteLine("regedit: usage: regedit /e file key | regedit /s file");
            return 1;
        }

        private static string Unquote(string s)
        {
            s = s.Trim();
            return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
        }

        // "HKEY_LOCAL_MACHINE\SOFTWARE\x" or "HKLM\SOFTWARE\x" -> the hive and "SOFTWARE\x".
        private static RegistryKey Hive(string path, out string subKey)
        {
            path = path.Trim().Trim('\\');
            int slash = path.IndexOf('\\');
            subKey = slash < 0 ? "" : path.Substring(slash + 1).Trim('\\');
            switch ((slash < 0 ? path : path.Substring(0, slash)).ToUpperInvariant())
            {
                case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
                case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
                case "HKEY_CLASSES_ROOT": case "HKCR": return Registry.ClassesRoot;
                case "HKEY_USERS": case "HKU": return Registry.Users;
                case "HKEY_CURRENT_CONFIG": case "HKCC": return Registry.CurrentConfig;
            }
            throw new ArgumentException("not a registry key: " + path);
        }

        // ---- /e file key ----

        private static int Export(string file, string keyPath)
        {
            string subKey;
            RegistryKey hive = Hive(keyPath, out subKey);
            RegistryKey key = subKey.Length == 0 ? hive : hive.OpenSubKey(subKey);
            if (key == null)
            {
                Console.Error.WriteLine("regedit: the key " + keyPath + " was not found");
                return 1;
            }
            var text = new StringBuilder(Header + "\r\n\r\n");
            WriteKey(text, key, hive.Name + (subKey.Length == 0 ? "" : "\\" + subKey));
            if (key != hive)
                key.Close();
            File.WriteAllText(file, text.ToString(), Encoding.Unicode); // as Windows writes them
            return 0;
        }

        private static void WriteKey(StringBuilder text, RegistryKey key, string name)
        {
            text.Append('[').Append(name).Append("]\r\n");
            string[] values = key.GetValueNames();
            Array.Sort(values, StringComparer.OrdinalIgnoreCase); // "" (the default, @) first
            foreach (string value in values)
            {
                string data = ValueData(key, value);
                if (data != null)
                    text.Append(value.Length == 0 ? "@" : "\"" + Escape(value) + "\"").Append('=').Append(data).Append("\r\n");
            }
            text.Append("\r\n");
            string[] children = key.GetSubKeyNames();
            Array.Sort(children, StringComparer.OrdinalIgnoreCase);
            foreach (string child in children)
            {
                using (RegistryKey sub = key.OpenSubKey(child))
                {
                    if (sub != null)
                        WriteKey(text, sub, name + "\\" + child);
                }
            }
        }

        // The data part of a value line, or null for a kind with no simple form here.
        private static string ValueData(RegistryKey key, string name)
        {
            object data = key.GetValue(name, null, Raw);
            if (data == null)
                return null;
            switch (key.GetValueKind(name))
            {
                case RegistryValueKind.String:
                    string s = data.ToString();
                    if (s.IndexOfAny(new[] { '\r', '\n', '\0' }) >= 0)
                        return "hex(1):" + Hex(Encoding.Unicode.GetBytes(s + "\0"));
                    return "\"" + Escape(s) + "\"";
                case RegistryValueKind.DWord:
                    return "dword:" + unchecked((uint)Convert.ToInt32(data)).ToString("x8");
                case RegistryValueKind.QWord:
                    return "hex(b):" + Hex(BitConverter.GetBytes(Convert.ToInt64(data)));
                case RegistryValueKind.ExpandString:
                    return "hex(2):" + Hex(Encoding.Unicode.GetBytes(data + "\0"));
                case RegistryValueKind.MultiString:
                    string[] parts = (string[])data;
                    return "hex(7):" + Hex(Encoding.Unicode.GetBytes(parts.Length == 0 ? "\0" : string.Join("\0", parts) + "\0\0"));
                case RegistryValueKind.Binary:
                    return "hex:" + Hex((byte[])data);
            }
            // Real regedit exports values of every kind and writes those with no text form as
            // hex(n): lines. Here values of any other kind, such as RegistryValueKind.None, are
            // left out of the file.
            return null;
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace('-', ',').ToLowerInvariant();
        }

        // ---- /s file ----

        private static int Import(string file)
        {
            // The path as given; else "\" read as a folder separator ("C:\dir\Turbo.reg" style).
            string path = File.Exists(file) ? file : file.Replace('\\', '/');
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("regedit: cannot open " + file);
                return 1;
            }
            string[] lines = File.ReadAllText(path).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int i = 0;
            while (i < lines.Length && lines[i].Trim().Length == 0)
                i++;
            string header = i < lines.Length ? lines[i].Trim() : "";
            if (header != Header && header != "REGEDIT4")
            {
                Console.Error.WriteLine("regedit: " + file + " is not a registry script");
                return 1;
            }
            // Version 5.00 files keep hex(1), hex(2) and hex(7) strings in UTF-16, REGEDIT4 in ANSI.
            Encoding strings = header == Header ? Encoding.Unicode : Encoding.Default;

            RegistryKey hive = null, key = null;
            for (i++; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line[0] == ';')
                    continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    Close(hive, key);
                    key = null;
                    string name = line.Substring(1, line.Length - 2).Trim();
                    string subKey;
                    try
                    {
                        if (name.StartsWith("-"))
                        {
                            hive = Hive(name.Substring(1), out subKey);
                            if (subKey.Length > 0)
                                hive.DeleteSubKeyTree(subKey, false);
                        }
                        else
                        {
                            hive = Hive(name, out subKey);
                            key = subKey.Length == 0 ? hive : hive.CreateSubKey(subKey);
                        }
                    }
                    catch (ArgumentException e)
                    {
                        Console.Error.WriteLine("regedit: line " + (i + 1) + " skipped: " + e.Message);
                    }
                    continue;
                }
                string valueName;
                int pos;
                if (key == null || !ParseName(line, out valueName, out pos))
                {
                    if (key != null)
                        Console.Error.WriteLine("regedit: line " + (i + 1) + " skipped: " + line);
                    continue;
                }
                string data = line.Substring(pos).Trim();
                // hex data goes on over lines that end with a backslash
                while (data.StartsWith("hex", StringComparison.OrdinalIgnoreCase) && data.EndsWith("\\") && i + 1 < lines.Length)
                    data = data.Substring(0, data.Length - 1) + lines[++i].Trim();
                if (!SetValue(key, valueName, data, strings))
                    Console.Error.WriteLine("regedit: line " + (i + 1) + " skipped: " + line);
            }
            Close(hive, key);
            return 0;
        }

        private static void Close(RegistryKey hive, RegistryKey key)
        {
            if (key == null)
                return;
            key.Flush();
            if (key != hive)
                key.Close();
        }

        // @= or "name"= ; pos is where the data starts.
        private static bool ParseName(string line, out string name, out int pos)
        {
            name = null;
            pos = 0;
            if (line[0] == '@')
            {
                name = "";
                pos = 1;
            }
            else if (line[0] == '"')
            {
                if (!ParseString(line, 0, out name, out pos))
                    return false;
            }
            else
            {
                return false;
            }
            while (pos < line.Length && char.IsWhiteSpace(line[pos]))
                pos++;
            if (pos >= line.Length || line[pos] != '=')
                return false;
            pos++;
            return true;
        }

        // A quoted string from line[start] with \\ and \" escapes; end is just past the closing quote.
        private static bool ParseString(string line, int start, out string value, out int end)
        {
            var s = new StringBuilder();
            for (int i = start + 1; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '\\' && i + 1 < line.Length)
                    s.Append(line[++i]);
                else if (c == '"')
                {
                    value = s.ToString();
                    end = i + 1;
                    return true;
                }
                else
                    s.Append(c);
            }
            value = null;
            end = line.Length;
            return false;
        }

        private static bool SetValue(RegistryKey key, string name, string data, Encoding strings)
        {
            if (data == "-")
            {
                key.DeleteValue(name, false);
                return true;
            }
            if (data.StartsWith("\""))
            {
                string s;
                int end;
                if (!ParseString(data, 0, out s, out end))
                    return false;
                key.SetValue(name, s, RegistryValueKind.String);
                return true;
            }
            if (data.StartsWith("dword:", StringComparison.OrdinalIgnoreCase))
            {
                uint dword;
                if (!uint.TryParse(data.Substring(6).Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dword))
                    return false;
                key.SetValue(name, unchecked((int)dword), RegistryValueKind.DWord);
                return true;
            }
            if (!data.StartsWith("hex", StringComparison.OrdinalIgnoreCase))
                return false;

            // hex:aa,bb (binary) or hex(n):aa,bb with n the Windows value type
            int colon = data.IndexOf(':');
            if (colon < 0)
                return false;
            string type = data.Substring(3, colon - 3).Trim();
            int kind = 3;
            if (type.Length > 0 && !(type.StartsWith("(") && type.EndsWith(")") &&
                int.TryParse(type.Substring(1, type.Length - 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out kind)))
                return false;
            var bytes = new List<byte>();
            foreach (string part in data.Substring(colon + 1).Split(','))
            {
                string p = part.Trim();
                byte b;
                if (p.Length == 0)
                    continue;
                if (!byte.TryParse(p, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                    return false;
                bytes.Add(b);
            }
            byte[] raw = bytes.ToArray();
            switch (kind)
            {
                case 1: // REG_SZ
                    key.SetValue(name, strings.GetString(raw).TrimEnd('\0'), RegistryValueKind.String);
                    return true;
                case 2: // REG_EXPAND_SZ
                    key.SetValue(name, strings.GetString(raw).TrimEnd('\0'), RegistryValueKind.ExpandString);
                    return true;
                case 3: // REG_BINARY
                    key.SetValue(name, raw, RegistryValueKind.Binary);
                    return true;
                case 4: // REG_DWORD
                    Array.Resize(ref raw, 4);
                    key.SetValue(name, BitConverter.ToInt32(raw, 0), RegistryValueKind.DWord);
                    return true;
                case 7: // REG_MULTI_SZ
                    string multi = strings.GetString(raw).TrimEnd('\0');
                    key.SetValue(name, multi.Length == 0 ? new string[0] : multi.Split('\0'), RegistryValueKind.MultiString);
                    return true;
                case 0xb: // REG_QWORD
                    Array.Resize(ref raw, 8);
                    key.SetValue(name, BitConverter.ToInt64(raw, 0), RegistryValueKind.QWord);
                    return true;
            }
            // Real regedit imports a hex(n): line of any type. Here types other than 1, 2, 3, 4, 7
            // and b are skipped with a message.
            return false; // other kinds have no simple form here
        }
    }
}
