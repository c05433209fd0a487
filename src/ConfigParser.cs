/*
 * Reads a text configuration into a list of ConfigEntry records and answers typed lookups against
 * them. The constructor splits the text into lines, skips blank lines and lines starting with
 * "//", and, when brace handling is on, tags each entry with the header of the block it sits in.
 * Each typed getter takes a key, turns it into an id with MyLibrary.asHash.FindIdx, finds the
 * first entry with that id at or after lastParse, and converts the text it finds. A getter returns
 * false and leaves its output unchanged when the key is missing or the text equals
 * NoneMark.Text().
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class ConfigParser
{
    public const char PlusChar = '+';
    public const int ValueLow = 1008, ValueHigh = 11250;
    /// <summary>
    /// lastParse is where FindById starts its search, so entries before it are never matched.
    /// lastFound holds the index of the last match, or -1 after a miss.
    /// </summary>
    public int lastParse, lastFound;
    public static string Decode(string b)
    {
        string k = "";
        char[] bC = new char[b.Length];
        for (int i = 0; i < b.Length; i++)
        {
            char cr = (char)(b[i] ^ k[i % k.Length]);
            bC[i] = cr;
        }
        return new string(bC);
    }
    /// <summary>
    /// Only the components that were parsed are written. One number changes x and leaves the
    /// caller's y as it was.
    /// </summary>
    public bool Parse(string s, ref Vector2 v)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        float[] q = Util.InParseFloatAr(parm);
        if(q==null)return false;
        v.x = q[0];
        if (q.Length > 1) v.y = q[1];
        return true;
    }
    /// <summary>
    /// Returns the index of the matching entry, or -1 when the key has no id or no entry has that
    /// id.
    /// </summary>
    public int FindEntry(string s, ref string name)
    {
        int idx = MyLibrary.asHash.FindIdx(s);
        if (idx >= 0)
            return FindById(idx, ref name);
        return -1;
    }
    public bool Parse(string s, ref Vector3 v)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        float[] q = Util.InParseFloatAr(parm);
        if (q == null) return false;
        v.x = q[0];
        if (q.Length > 1) v.y = q[1];
        if (q.Length > 2) v.z = q[2];
        return true;
    }
    public void SetRgba(float[] rc, float r, float g, float b, float a)
    {
        rc[0] = r; rc[1] = g; rc[2] = b; rc[3] = a;
    }
    public bool ParseInt(string s, ref int i)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        i = Util.ParseIntOrZero(parm);
        return true;
    }
    public static string Text1() { return Decode(":YD^G["); }
    public bool ParseUShort(string s, ref ushort i)
    {
        int ri = 0;
        if (!ParseInt(s, ref ri))
        {
            return false;
        }
        // The value is passed through ClampToRange with the ushort limits and then InClamp before
        // the cast.
        ri = Util.InClamp(Util.ClampToRange(ri, 0f, 65535f)); i = (ushort)ri;
        return true;
    }
    public static string Text2() { return Decode("YB^E^"); }
    public static string Text3() { return Decode(">LN]D"); }
    public static string Text4() { return Decode("FXLK>"); }
    /// <summary>
    /// A leading "0x" selects the hex branch, which uses TryParse and returns false on bad digits.
    /// The decimal branch uses ulong.Parse, so malformed text throws instead of returning false.
    /// </summary>
    public bool ParseULong(string s, ref ulong ulv)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        if (parm.Length > 1 && parm[0] == '0' && parm[1] == 'x')
        {
            return ulong.TryParse(parm.Substring(2), NumberStyles.HexNumber, null, out ulv);
        }
        ulv = ulong.Parse(parm);
        return true;
    }

    List<ConfigEntry> entries = new List<ConfigEntry>();
    /// <summary>
    /// desc carries the header of the open block onto each plain line that follows. line1st keeps
    /// the last plain line so that a "{" on its own line can use it as the block header.
    /// </summary>
    public ConfigParser(string sccmd, bool useSC = true)
    {
        string line1st = "";
        string desc = "";
        string[] lines = sccmd.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (var i in lines)
        {
            string tr = i.Trim();
            if (tr == "") continue;
            if (tr[0] == '/' && tr[1] == '/') continue;
            ConfigEntry entry = new ConfigEntry();
            bool ok = false;
            if (useSC && (tr.IndexOf('{') >= 0 || tr.IndexOf('}') >= 0))
            {
                int idx = tr.IndexOf('{');
                // The brace opens the line, so the previous plain line names the block. That line
                // was already added as a plain entry, and a second entry is added with the block
                // tag.
                if (idx == 0)
                {
                    if (line1st.Length > 0 && line1st[0] != '\x0000')
                    {
                        desc = line1st + LineMarks.NewLine();
                        ok = entry.Set(line1st + BlockMarks.Tag(), "");
                    }
                }
                else if (idx > 0)
                {
                    tr = tr.Substring(0, idx).Trim();
                    desc = tr + LineMarks.NewLine();
                    ok = entry.Set(tr + BlockMarks.Tag(), "");
                }
                else
                {
                    desc = "";
                }
            }
            else
            {
                line1st = tr;
                ok = entry.Set(tr, desc);
            }
            // An entry is kept only when ConfigEntry.Set accepts it.
            if (ok) entries.Add(entry);
        }
    }
    public bool ParseLong(string s, ref long ll)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        ll = long.Parse(parm);
        return true;
    }
    public bool ParseShort(string s, ref short v)
    {
        int ri = 0;
        if (!ParseInt(s, ref ri))
        {
            return false;
        }
        ri = Util.InClamp(Util.ClampToRange(ri, short.MinValue, short.MaxValue)); v = (short)ri;
        return true;
    }
    public bool GetEntry(int i, out string w, out string desc)
    {
        w = "";
        desc = "";
        if (i < 0 || i >= entries.Count)
            return false;
        ConfigEntry entry = entries[i];
        w = entry.GetName();
        desc = entry.GetDesc();
        return true;
    }
    public bool GetVariantValue(string s, ref string worp)
    {
        // The variant-specific key, built as the key plus a line mark plus the current variant
        // suffix, is tried first. The plain key is only the fallback.
        if (GetValue(s + LineMarks.NewLine() + Variant.Current.Suffix(), ref worp))
            return true;
        return GetValue(s, ref worp);
    }
    public static string Text5() { return Decode("XEOK>"); }
    public static string Text6() { return Decode("F[N]Y"); }
    public static string Text7() { return Decode(">LNA>"); }
    public static string Text8() { return Decode("EIXK>"); }
    public bool GetValue(int i, ref string w)
    {
        // A negative id is the lookup's result for an unknown key, so it fails here before any
        // search.
        if (i < 0)
            return false;
        if (FindById(i, ref w) < 0) return false;
        return true;
    }
    public bool ColorParse(string s, ref Color v)
    {
        uint hexv = 0;
        if (ColorParse(s, ref hexv))
        {
            v = Util.UIntToColor(hexv);
            return true;
        }
        return false;
    }
    public bool Parse(string s, ref Vector4 v)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        float[] q = Util.InParseFloatAr(parm);
        if (q == null) return false;
        v.x = q[0];
        if (q.Length > 1) v.y = q[1];
        if (q.Length > 2) v.z = q[2];
        if (q.Length > 3) v.w = q[3];
        return true;
    }
    public bool ParseFloat(string s, ref float v)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        v = Util.ParseFloatOrZero(parm);
        return true;
    }
    public static string Text9() { return Decode("J]_BN"); }
    public static string Text10() { return Decode("xD^^"); }
    /// <summary>
    /// The value needs at least two numbers. Any after the second are ignored.
    /// </summary>
    public bool ParseRange(string s, ref long l, ref long r)
    {
        string parm = ""; if (!GetValue(s, ref parm)) { return false; }
        long[] q = Util.InParseLong(parm);
        if (q == null) { return false;
        }
        if (q.Length < 2) { return false; }
        l = q[0];
        r = q[1];
        return true;
    }
    public int[] ColorARGBVal(string s)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return null;
        return Util.碲簏烟桬猊挘擪聏(parm);
    }
    /// <summary>
    /// Copies as many values as both arrays allow, but returns the number parsed, which can be
    /// larger than pc.Length. It returns 0 when the key is missing.
    /// </summary>
    public int FillInts(string s, int[] pc)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return 0;
        int[] q = Util.碲簏烟桬猊挘擪聏(parm);
        if (q == null) return 0;
        for (int i = 0; i < Mathf.Min(q.Length, pc.Length); i++)
            pc[i] = q[i];
        return q.Length;
    }
    public bool ParseHex(string s, ref uint v)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        // NumberStyles.HexNumber does not accept a "0x" prefix, so the value must be bare hex
        // digits.
        return uint.TryParse(parm, NumberStyles.HexNumber, null, out v);
    }
    public bool ColorParse(string s, float[] f)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        uint[] q = Util.InParseUIntAr(parm);
        if (q == null) return false;
        // The channels start as opaque white, so missing channels stay at 1. For example, "255 0"
        // gives (1, 0, 1, 1).
        SetRgba(f, 1f, 1f, 1f, 1f);
        for (int i = 0; i < Mathf.Min(4, q.Length); i++)
            f[i] = q[i] / 255f;
        return true;
    }
    public bool ParseTime(string s, ref float v)
    {
        string parm = "";
         if (!GetValue(s, ref parm)) return false;
        int[] ri = Util.碲簏烟桬猊挘擪聏(parm);
        if (ri == null) { return false; }
        // The parts are read as seconds, minutes:seconds or hours:minutes:seconds. For example,
        // 1,30,5 gives 3600 + 1800 + 5 = 5405. Any other count of parts fails.
        switch (ri.Length)
        {
            case 1: v = ri[0]; break;
            case 2: v = ri[0] * 60 + ri[1]; break;
            case 3: v = ri[0] * 3600 + ri[1] * 60 + ri[2]; break;
            default: return false;
        }
        return true;
    }
    public int FillFloats(string s, float[] f)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return 0;
        float[] q = Util.InParseFloatAr(parm);
        if (q == null) return 0;
        for (int i = 0; i < Mathf.Min(q.Length, f.Length); i++)
            f[i] = q[i];
        return q.Length;
    }
    /// <summary>
    /// The search is linear and starts at lastParse. On a match, the entry's GetDesc text is what
    /// goes into name.
    /// </summary>
    public int FindById(int i, ref string name)
    {
        for (int j = lastParse; j < entries.Count; j++)
        {
            if (entries[j].GetId() == i)
            {
                name = entries[j].GetDesc();
                lastFound = j;
                return j;
            }
        }
        lastFound = -1;
        return -1;
    }
    /// <summary>
    /// Red goes in the low byte and alpha in the high byte. Green and blue default to 0 and alpha
    /// defaults to 255. For example, 255,128,0 gives 0xFF0080FF.
    /// </summary>
    public bool ColorParse(string s, ref uint hexv)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        uint[] v = Util.InParseUIntAr(parm);
        if (v == null) return false;
        uint r = v[0];
        uint g = (v.Length > 1 ? v[1] : 0);
        uint bb = (v.Length > 2 ? v[2] : 0);
        uint a = (v.Length > 3 ? v[3] : 255);
        hexv = a << 24 | bb << 16 | g << 8 | r;
        return true;
    }
    public static string Text11() { return Decode("FH_^F"); }
    public static string Text12() { return Decode("PLTG>"); }
    public bool ParseUInt(string s, ref uint v)
    {
        string parm = ""; if (!GetValue(s, ref parm)) return false;
        v = Util.InParseUInt(parm);
        return true;
    }
    public bool GetValue(string s, ref string worp)
    {
        int idx = MyLibrary.asHash.FindIdx(s);
        if (!GetValue(idx, ref worp)) return false;
        // An entry whose text is the none mark counts as absent, so a getter leaves its output
        // unchanged.
        if (worp == NoneMark.Text()) return false;
        return true;
    }
    public bool ParseByte(string s, ref byte v)
    {
        int ri = 0;
        if (!ParseInt(s, ref ri))
        {
            return false;
        }
        ri = Util.InClamp(Util.ClampToRange(ri, 0, 255)); v = (byte)ri;
        return true;
    }
    public static string FactorAKey() { return ""; }
}
