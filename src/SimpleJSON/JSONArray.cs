/*
 * JSON array node that keeps its children in a list, with indexers that append instead of
 * throwing, plus text and binary output. Out-of-range reads return a lazy placeholder tied to this
 * array, and string keys are ignored on both read and write. Serialize writes the array tag, the
 * child count and then each child in order.
 */
using SimpleJSON;
using System.Linq;
using UnityEngine;

namespace SimpleJSON
{
    public class JSONArray : JSONNode, System.Collections.IEnumerable
    {
        private System.Collections.Generic.List<JSONNode> m_List = new System.Collections.Generic.List<JSONNode>();
        /// <summary>
        /// Reading outside 0..Count-1 gives a JSONLazyCreator bound to this array instead of an
        /// exception; writing outside that range appends, so setting index 5 on a two-item array
        /// puts the value at index 2.
        /// </summary>
        public override JSONNode this[int aIndex] { get { if (aIndex < 0 || aIndex >= m_List.Count) return new JSONLazyCreator(this); return m_List[aIndex]; } set { if (aIndex < 0 || aIndex >= m_List.Count) m_List.Add(value); else m_List[aIndex] = value; } }
        public override JSONNode this[string aKey] { get { return new JSONLazyCreator(this); } set { m_List.Add(value); } }
        public override int Count { get { return m_List.Count; } }

        /// <summary>
        /// The key is discarded and the item is appended.
        /// </summary>
        public override void Add(string aKey, JSONNode aItem)
        {
            m_List.Add(aItem);
        }

        public override JSONNode Remove(int aIndex)
        {
            if (aIndex < 0 || aIndex >= m_List.Count)
                return null;
            JSONNode tmp = m_List[aIndex];
            m_List.RemoveAt(aIndex);
            return tmp;
        }

        /// <summary>
        /// Returns the argument whether or not it was in the list; List.Remove drops only the first
        /// matching entry.
        /// </summary>
        public override JSONNode Remove(JSONNode aNode)
        {
            m_List.Remove(aNode);
            return aNode;
        }

        public override System.Collections.Generic.IEnumerable<JSONNode> Childs
        {
            get
            {
                foreach (JSONNode N in m_List)
                    yield return N;
            }
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (JSONNode N in m_List)
                yield return N;
        }

        /// <summary>
        /// A separator is added once text beyond the two-character opening exists, so two numbers
        /// come out as [ 1, 2 ].
        /// </summary>
        public override string ToString()
        {
            string result = "[ ";
            foreach (JSONNode N in m_List)
            {
                if (result.Length > 2)
                    result += ", ";
                result += N.ToString();
            }
            result += " ]";
            return result;
        }
        /// <summary>
        /// Each child goes on its own line indented three spaces past aPrefix, nested children
        /// receive the longer prefix, and the closing bracket lines up with aPrefix.
        /// </summary>
        public override string ToString(string aPrefix)
        {
            string result = "[ ";
            foreach (JSONNode N in m_List)
            {
                if (result.Length > 3)
                    result += ", ";
                result += "\n" + aPrefix + "   ";
                result += N.ToString(aPrefix + "   ");
            }
            result +=  "\n" + aPrefix + "]";
            return result;
        }


        public override void Serialize(System.IO.BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Array);
            // BinaryWriter writes the count as a four-byte integer, so a reader must take the tag
            // byte, then that count, then exactly that many child nodes.
            aWriter.Write(m_List.Count);
            for (int i = 0; i < m_List.Count; i++)
            {
                m_List[i].Serialize(aWriter);
            }
        }
    }
}
