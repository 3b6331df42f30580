// Stand-in part of SimpleJSON (see JSON.cs): a parsed value; Value is its text (null for null), AsArray the array
// it is or null.
using System.Collections;
using System.Collections.Generic;

namespace SimpleJSON
{
    public class JSONNode
    {
        public string Value { get; private set; }
        public bool IsString { get; private set; }

        public JSONNode(string value, bool isString)
        {
            Value = value;
            IsString = isString;
        }

        protected JSONNode() { }

        public virtual JSONArray AsArray { get { return this as JSONArray; } }

        public override string ToString()
        {
            return Value;
        }
    }

    public class JSONArray : JSONNode, IEnumerable<JSONNode>
    {
        private readonly List<JSONNode> items = new List<JSONNode>();

        public void Add(JSONNode item) { items.Add(item); }
        public int Count { get { return items.Count; } }
        public JSONNode this[int index] { get { return items[index]; } }
        public IEnumerator<JSONNode> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class JSONObject : JSONNode
    {
        private readonly Dictionary<string, JSONNode> members = new Dictionary<string, JSONNode>();

        public JSONNode this[string key]
        {
            get { JSONNode n; return members.TryGetValue(key, out n) ? n : null; }
            set { members[key] = value; }
        }
    }
}
