// Stand-in for the SimpleJSON library (outside code no registry serves): the node base that src/SimpleJSON/JSONArray.cs
// extends, and a parser of real JSON text. Compiled into the game's assembly beside JSONArray.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SimpleJSON
{
    public enum JSONBinaryTag : byte { Array = 1, Object = 2, Value = 3 }

    public class JSONNode
    {
        public virtual JSONNode this[int aIndex] { get { return null; } set { } }
        public virtual JSONNode this[string aKey] { get { return null; } set { } }
        public virtual int Count { get { return 0; } }
        public virtual string Value { get { return ""; } set { } }
        public virtual void Add(string aKey, JSONNode aItem) { }
        public virtual void Add(JSONNode aItem) { Add("", aItem); }
        public virtual JSONNode Remove(int aIndex) { return null; }
        public virtual JSONNode Remove(JSONNode aNode) { return aNode; }
        public virtual IEnumerable<JSONNode> Childs { get { yield break; } }
        public virtual string ToString(string aPrefix) { return ToString(); }
        public virtual void Serialize(BinaryWriter aWriter) { }

        internal static string Quote(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }
    }

    /// <summary>Stands where a missing child is read; reads as empty.</summary>
    public class JSONLazyCreator : JSONNode
    {
        readonly JSONNode parent;
        /// <summary>
        /// This stub's creator only keeps its parent and reads as empty, so assigning a value or a
        /// child through it changes nothing; in SimpleJSON such a write adds a new node under the
        /// missing key in the parent. No equality operator is defined here either, so a check such
        /// as obj["x"] == null is false for a missing child, while in SimpleJSON a lazy creator
        /// compares equal to null.
        /// </summary>
        public JSONLazyCreator(JSONNode aParent) { parent = aParent; }
        public override string ToString() { return ""; }
    }

    /// <summary>A JSON object: keyed children in the order they came.</summary>
    public class JSONObject : JSONNode
    {
        readonly List<KeyValuePair<string, JSONNode>> items = new List<KeyValuePair<string, JSONNode>>();

        public override JSONNode this[string aKey]
        {
            get
            {
                foreach (KeyValuePair<string, JSONNode> kv in items) if (kv.Key == aKey) return kv.Value;
                return new JSONLazyCreator(this);
            }
            set { Add(aKey, value); }
        }
        public override JSONNode this[int aIndex]
        {
            get { return aIndex >= 0 && aIndex < items.Count ? items[aIndex].Value : null; }
            set { if (aIndex >= 0 && aIndex < items.Count) items[aIndex] = new KeyValuePair<string, JSONNode>(items[aIndex].Key, value); }
        }
        public override int Count { get { return items.Count; } }
        public override void Add(string aKey, JSONNode aItem)
        {
            int i = items.FindIndex(kv => kv.Key == aKey);
            if (i >= 0) items[i] = new KeyValuePair<string, JSONNode>(aKey, aItem);
            else items.Add(new KeyValuePair<string, JSONNode>(aKey, aItem));
        }
        public override JSONNode Remove(int aIndex)
        {
            if (aIndex < 0 || aIndex >= items.Count) return null;
            JSONNode n = items[aIndex].Value;
            items.RemoveAt(aIndex);
            return n;
        }
        public override IEnumerable<JSONNode> Childs { get { foreach (KeyValuePair<string, JSONNode> kv in items) yield return kv.Value; } }
        public override string ToString()
        {
            List<string> parts = new List<string>();
            foreach (KeyValuePair<string, JSONNode> kv in items) parts.Add(Quote(kv.Key) + ":" + kv.Value);
            return "{" + string.Join(", ", parts) + "}";
        }
        public override void Serialize(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Object);
            aWriter.Write(items.Count);
            foreach (KeyValuePair<string, JSONNode> kv in items)
            {
                aWriter.Write(kv.Key);
                kv.Value.Serialize(aWriter);
            }
        }
    }

    /// <summary>A string, number, true, false or null, kept as its text.</summary>
    public class JSONValue : JSONNode
    {
        string text;
        readonly bool quoted;
        public JSONValue(string aText, bool aQuoted) { text = aText; quoted = aQuoted; }
        public override string Value { get { return text; } set { text = value; } }
        public override string ToString() { return quoted ? Quote(text) : text; }
        public override void Serialize(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Value);
            aWriter.Write(text);
        }
    }

    public static class JSON
    {
        /// <summary>Parses JSON text; throws FormatException where the text is not JSON.</summary>
        public static JSONNode Parse(string aJSON)
        {
            int pos = 0;
            JSONNode node = ParseValue(aJSON, ref pos);
            SkipSpace(aJSON, ref pos);
            if (pos != aJSON.Length) throw new FormatException("JSON: unexpected text at " + pos);
            return node;
        }

        static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
        }

        static void Expect(string s, ref int pos, char c)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length || s[pos] != c) throw new FormatException("JSON: '" + c + "' expected at " + pos);
            pos++;
        }

        static JSONNode ParseValue(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length) throw new FormatException("JSON: value expected at " + pos);
            char c = s[pos];
            if (c == '{')
            {
                pos++;
                JSONObject obj = new JSONObject();
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == '}') { pos++; return obj; }
                while (true)
                {
                    SkipSpace(s, ref pos);
                    string key = ParseString(s, ref pos);
                    Expect(s, ref pos, ':');
                    obj.Add(key, ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    Expect(s, ref pos, '}');
                    return obj;
                }
            }
            if (c == '[')
            {
                pos++;
                JSONArray arr = new JSONArray();
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ']') { pos++; return arr; }
                while (true)
                {
                    arr.Add("", ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    Expect(s, ref pos, ']');
                    return arr;
                }
            }
            if (c == '"') return new JSONValue(ParseString(s, ref pos), true);
            int start = pos;
            while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '-' || s[pos] == '+' || s[pos] == '.')) pos++;
            string word = s.Substring(start, pos - start);
            if (word == "true" || word == "false" || word == "null"
                || double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out double _))
                return new JSONValue(word, false);
            throw new FormatException("JSON: bad value at " + start);
        }

        static string ParseString(string s, ref int pos)
        {
            if (pos >= s.Length || s[pos] != '"') throw new FormatException("JSON: string expected at " + pos);
            pos++;
            StringBuilder sb = new StringBuilder();
            while (pos < s.Length && s[pos] != '"')
            {
                char c = s[pos++];
                if (c != '\\') { sb.Append(c); continue; }
                if (pos >= s.Length) break;
                char e = s[pos++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        if (pos + 4 > s.Length) throw new FormatException("JSON: bad escape at " + pos);
                        sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber));
                        pos += 4;
                        break;
                    default: sb.Append(e); break;
                }
            }
            if (pos >= s.Length) throw new FormatException("JSON: unterminated string");
            pos++;
            return sb.ToString();
        }
    }
}
