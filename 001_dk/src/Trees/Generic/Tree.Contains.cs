using System.Collections.Generic;

namespace Trees.Generic
{
	public partial class Tree<TKEY, TVALUE>
	{
        public bool Contains(KeyValuePair<TKEY, TVALUE> item)
        {
	        TVALUE value;
	        return TryGetValue(item.Key, out value) && EqualityComparer<TVALUE>.Default.Equals(value, item.Value);
        }
	}
}
