/*
 * Provides an ordered dictionary over a binary search tree whose nodes keep parent links. Every
 * insert and delete goes through the virtual DoInsert and DoDelete, which a subclass such as
 * RBTree overrides to rebalance, while the public wrappers keep mCount. Lookups walk down from the
 * root with SearchNode, ordered by Compare. Ordered traversal and range access use TreeNavigator
 * cursors. The tree's own First, Next, Find and similar members share one lazily created navigator
 * and so move a common position, while CreateNavigator and enumeration hand out independent ones.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;


#nullable enable

namespace Trees.Generic
{
	public partial class Tree<TKEY, TVALUE> : IDictionary<TKEY, TVALUE>, ICollection<KeyValuePair<TKEY, TVALUE>>, IEnumerable<KeyValuePair<TKEY, TVALUE>>, IEnumerable
	{
		/// <summary>
		/// Counts entries added through Insert and removed through Delete; DoInsert and DoDelete do
		/// not change it.
		/// </summary>
		int mCount;
		IComparer<TKEY>? mComp;
		CompareMethod<TKEY>? mCompMethod;
		protected Node<TKEY, TVALUE>? mRoot;
		/// <summary>
		/// Shared cursor behind First, Next, Find and the other cursor members. It is created on
		/// first use and dropped by Empty.
		/// </summary>
		private TreeNavigator<TKEY, TVALUE>? nav;


		/// <summary>
		/// Init runs first, so only the given comparer is set.
		/// </summary>
		public Tree(IComparer<TKEY> comp)
		{
			Init();
			mComp = comp;
		}


        public Tree(CompareMethod<TKEY> compareMethod)
        {
	        Init();
	        mCompMethod  =  compareMethod;
        }






        
		/// <summary>
		/// For trees whose values are their own keys. The value is cast through object to the key
		/// type, which throws InvalidCastException when it is not a TKEY. An existing key throws.
		/// </summary>
		public bool Insert(TVALUE keyandvalue)
		{
			return Insert((TKEY)(object)keyandvalue, keyandvalue);
		}

		public bool InsertIfNotExists(TVALUE keyandvalue)
		{
			return InsertIfNotExists((TKEY)(object)keyandvalue, keyandvalue);
		}

		/// <summary>
		/// Returns false and keeps the stored value when the key exists.
		/// </summary>
		public bool InsertIfNotExists(TKEY key, TVALUE value)
		{
			return Insert(key, value, null, false);
		}


		/// <summary>
		/// Without a function, the new value replaces the old one. Returns true only when the key
		/// was new.
		/// </summary>
		public bool InsertOrUpdate(TKEY key, TVALUE value, Func<TVALUE, TVALUE, TVALUE>? updateValueFunc = null)
		{
			if (updateValueFunc == null)
			{
				updateValueFunc = ReplaceValueFunc;
			}
			return Insert(key, value, updateValueFunc, false);
		}

		TVALUE ReplaceValueFunc(TVALUE oldvalue, TVALUE newValue)
		{
			return newValue;
		}
        






        /// <summary>
        /// Returns true only when a new node was created. DoInsert returns null for an existing
        /// key; updateValueFunc then gets its old value and the new one.
        /// </summary>
        public bool Insert(TKEY key, TVALUE value, Func<TVALUE, TVALUE, TVALUE>? updateValueFunc = null, bool throwKeyViolationException = true)
        {
	        // DoInsert throws on an existing key only when throwKeyViolationException is true.
	        var node = DoInsert(key, value, throwKeyViolationException);

	        if (node != null)
	        {
		        this.mCount++;
		        return true;
	        }

	        // A second search finds the existing node. The value setter rebuilds that node's
	        // key/value pair with the combined value.
	        if (updateValueFunc != null && SearchNode(key, out node, out Side side))
	        {
		        node.value = updateValueFunc(node.value, value);
	        }

	        return false;
        }


        /// <summary>
        /// Returns the removed value, or default when the key is absent. The count drops only when
        /// a node was removed.
        /// </summary>
        public TVALUE? Delete(TKEY key)
		{
			Node<TKEY, TVALUE>? nod = DoDelete(key);

			if (nod != null)
			{
				mCount--;
				return nod.value;
			}

			return default(TVALUE);
		}

        /// <summary>
        /// Removes any existing entry and inserts a fresh node, so the count is unchanged for an
        /// existing key and grows by one for a new one. Returns the old value or default.
        /// </summary>
        public TVALUE? Replace(TKEY key, TVALUE value)
        {
	        var old = Delete(key);
	        Insert(key, value, null, true);
	        return old;
        }

        public bool Exists(TKEY key)
        {
	        Node<TKEY, TVALUE>? tmp;
	        Side side;
	        return SearchNode(key, out tmp, out side);
        }




        /// <summary>
        /// Drops the whole tree and the shared cursor at once, so later cursor calls start on a
        /// fresh navigator.
        /// </summary>
        public void Empty()
        {
	        this.mCount = 0;
	        this.mRoot = null;
	        this.nav = null;
        }


        public bool IsEmpty
        {

	        get
	        {
		        return (mRoot == null);
	        }
        }
        
        /// <summary>
        /// Inserts into t itself and returns the same tree; a duplicate throws as Insert does.
        /// </summary>
        public static Tree<TKEY, TVALUE> operator +(Tree<TKEY, TVALUE> t, TVALUE o)
        {
	        t.Insert(o);
	        return t;
        }


        /// <summary>
        /// Deletes in place, casting the value to the key type; an absent value changes nothing.
        /// </summary>
        public static Tree<TKEY, TVALUE> operator -(Tree<TKEY, TVALUE> t, TVALUE o)
        {
	        t.Delete((TKEY)(object)o);
	        return t;
        }


        /// <summary>
        /// Plain search-tree insert without balancing. Returns the new node, or null for an
        /// existing key when no exception is requested.
        /// </summary>
        protected virtual Node<TKEY, TVALUE>? DoInsert(TKEY key, TVALUE value, bool throwKeyViolationException)
        {
	        Node<TKEY, TVALUE>? newNode = null;


	        if (mRoot == null)
	        {
		        newNode = new Node<TKEY, TVALUE>(null, key, value);

		        mRoot = newNode;

	        }
	        else
	        {
		        Node<TKEY, TVALUE>? current;
		        Side lastSide;



		        if (!SearchNode(key, out current, out lastSide))
		        {
			        newNode = new Node<TKEY, TVALUE>(current, key, value);

			        current[lastSide] = newNode;

		        }
		        else
		        {
			        if (throwKeyViolationException)
			        {
				        throw new Exception("Tree.doinsert: key violation");
			        }
		        }


    		}

            return newNode;

        }



        
        /// <summary>
        /// Returns the removed node or null. Only the root field is updated here; Node.Remove
        /// relinks the rest.
        /// </summary>
        protected virtual Node<TKEY, TVALUE>? DoDelete(TKEY key)
        {
	        Node<TKEY, TVALUE>? current;
	        Side lastSide;



	        Node<TKEY, TVALUE>? nod = null;

	        if (SearchNode(key, out current, out lastSide))
	        {
		        nod = current;


		        if (current == mRoot)
		        {
			        mRoot = current.Remove();


		        }
		        else
		        {
			        current.Remove();
		        }

	        }
	        return nod;
        }




        /// <summary>
        /// Walks down from the root. On a hit, n is the matching node. On a miss, n is the last
        /// node visited, which is the parent the key would get, and side is the slot under it; n is
        /// null only for an empty tree. Example: root 10 with left child 5. Searching for 7 goes
        /// left at 10, then right at 5 to an empty slot, returning false with n = 5 and side =
        /// right.
        /// </summary>
        protected bool SearchNode(TKEY key, out Node<TKEY, TVALUE>? n, out Side side)
        {
	        bool bFound = false;
	        // Left is reported when the root itself matches.
	        side = Side.left;

	        n = mRoot;
	        Node<TKEY, TVALUE>? nloc = n;


	        while ((nloc != null) && (!bFound))
    		{
                n = nloc;
                int cmp = Compare(key, n.key);
                if (cmp == 0)
                {
                    bFound = true;
                }
                else
                {
                    if (cmp < 0)
                    {
                        side = Side.left;
                    }
                    else
                    {
                        side = Side.right;
                    }

			        nloc = n[side];
                }
            }

	        return bFound;
        }

        protected Side OtherSide(Side side)
        {
	        return side == Side.left ? Side.right : Side.left;
        }





        void Init()
        {
	        mComp = null;

	        mCompMethod = null;

	        mCount = 0;

	        mRoot = null;

	        nav = null;


        }


        /// <summary>
        /// A delegate wins if set; otherwise the comparer is used. With neither, the non-generic
        /// default comparer is used, which needs keys that implement IComparable.
        /// </summary>
        protected int Compare(TKEY key1, TKEY key2)
        {
	        if (mCompMethod != null)
	        {
		        return mCompMethod(key1, key2);
	        }
	        else
	        {
		        if (mComp != null)
		        {
			        return mComp.Compare(key1, key2);
		        }
		        else
		        {
			        return Comparer.Default.Compare(key1, key2);
		        }
	        }
        }





        /// <summary>
        /// Created on first use, so a tree that never uses the cursor members never builds a
        /// navigator.
        /// </summary>
        TreeNavigator<TKEY, TVALUE> Nav
        {
	        get
	        {
		        if (nav == null)
		        {
                    nav = CreateNavigator();
                }

		        return nav;
	        }
        }


        /// <summary>
        /// Get returns default for a missing key instead of throwing, and moves the shared cursor.
        /// Set deletes and reinserts the key through Replace.
        /// </summary>
        public TVALUE this[TKEY key]
        {
            get => Find(key);
            set => Replace(key, value);
        }


        /// <summary>
        /// Runs through the shared cursor, so a hit leaves the cursor on the found node.
        /// </summary>
        public TVALUE? Find(TKEY key)
        {
	        return Nav.Find(key);
        }

        public TVALUE? FindNearest(TKEY key, FindRel rel)
        {
	        return Nav.FindNearest(key, rel);
        }


        /// <summary>
        /// Each navigator has its own position and starts before the first entry.
        /// </summary>
        public TreeNavigator<TKEY, TVALUE> CreateNavigator()
        {
	        return new TreeNavigator<TKEY, TVALUE>(this);
        }

        /// <summary>
        /// Restricts the navigator to keys from min to max, both included.
        /// </summary>
        public TreeNavigator<TKEY, TVALUE> CreateNavigator(TKEY min, TKEY max)
        {
	        return new TreeNavigator<TKEY, TVALUE>(this, min, max);
        }

        public bool BOF
        {
	        get
	        {
		        return Nav.BOF;
	        }
        }


        public TVALUE? First()
        {
	        return Nav.First();
        }


        public TVALUE? Prev()
        {
	        return Nav.Prev();
        }



        /// <summary>
        /// Throws through the navigator when the shared cursor is on no node, for example after
        /// First on an empty tree.
        /// </summary>
        public TVALUE? Value
        {

	        get
	        {
		        return Nav.Value;
	        }
        }


        public TKEY? Key
        {

	        get
	        {
		        return Nav.Key;
	        }
        }


        public KeyValuePair<TKEY, TVALUE> Entry
        {
	        get
	        {
		        return Nav.Entry;
	        }
        }

        public TVALUE? Next()
        {
	        return Nav.Next();
        }


        public TVALUE? Last()
        {
	        return Nav.Last();
        }



        public bool EOF
        {
	        get
	        {
		        return Nav.EOF;
	        }
        }

        

        /// <summary>
        /// The top item shows the tree's ToString and its count, with the node hierarchy below it.
        /// </summary>
        public void ShowInTreeView(TreeView tv)
        {
	        System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(this.ToString() + " " + this.Count.ToString());

            tv.Nodes.Add(node);

	        if (mRoot != null)
	        {
		        mRoot.showInTreeView(node);
	        }
        }
        
        public bool ContainsKey(TKEY key)
        {
	        return Exists(key);
        }

        /// <summary>
        /// A snapshot in key order; later changes to the tree do not affect the returned list.
        /// </summary>
        ICollection<TKEY> IDictionary<TKEY, TVALUE>.Keys
        {

	        get
	        {
		        return CreateNavigator().GetKeys();
	        }
        }

        /// <summary>
        /// Searches twice: once to report presence and once inside Delete.
        /// </summary>
        bool IDictionary<TKEY, TVALUE>.Remove(TKEY key)
        {
	        bool bhas = Exists(key);
	        if (bhas)
	        {
		        Delete(key);
	        }
	        return bhas;
        }

        /// <summary>
        /// Searches directly and does not move the shared cursor.
        /// </summary>
        public bool TryGetValue(TKEY key, out TVALUE value)
        {
	        Node<TKEY, TVALUE>? tmp;
	        Side side;

	        bool bhas = SearchNode(key, out tmp, out side);

	        if (bhas)
	        {
		        value = tmp.value;
		        return bhas;
	        }
	        else
	        {
		        value = default(TVALUE);
		        return bhas;
	        }

        }

        ICollection<TVALUE> IDictionary<TKEY, TVALUE>.Values
        {
	        get
	        {
		        return CreateNavigator().GetValues();
	        }
        }

        /// <summary>
        /// Throws on an existing key, as Insert does by default.
        /// </summary>
        public void Add(KeyValuePair<TKEY, TVALUE> item)
        {
	        Insert(item.Key, item.Value);
        }

        /// <summary>
        /// Copies in key order starting at arrayIndex. The array indexer throws if the array runs
        /// out of room.
        /// </summary>
        public void CopyTo(KeyValuePair<TKEY, TVALUE>[] array, int arrayIndex)
        {
	        foreach (KeyValuePair<TKEY, TVALUE> p in this)
	        {
		        array[arrayIndex++] = p;
	        }
        }

        /// <summary>
        /// Deletes by key only when Contains reports the item, and returns whether it did.
        /// </summary>
        public bool Remove(KeyValuePair<TKEY, TVALUE> item)
        {
	        bool bhas = Contains(item);
	        if (bhas)
	        {
		        Delete(item.Key);
	        }
	        return bhas;
        }

        /// <summary>
        /// Each enumeration gets a new navigator, so it leaves the shared cursor alone.
        /// </summary>
        IEnumerator<KeyValuePair<TKEY, TVALUE>> IEnumerable<KeyValuePair<TKEY, TVALUE>>.GetEnumerator()
        {
	        return CreateNavigator().GetEnumerator();
        }

        public void Add(TKEY key, TVALUE value)
        {
	        Insert(key, value);
        }

        public void Clear()
        {
	        Empty();
        }




        public int Count
        {
	        get
	        {
		        return mCount;
	        }
        }

        public bool IsReadOnly
        {

	        get
	        {
		        return false;
	        }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
	        return CreateNavigator().GetEnumerator();
        }



















        /// <summary>
        /// A cursor over a tree in key order, optionally limited to an inclusive key range. mBof
        /// marks a position before the first entry and mEof one past the last. A move that leaves
        /// the range clears mCurrent. The navigator is its own enumerator.
        /// </summary>
        public class TreeNavigator<TK, TV> : IEnumerator<KeyValuePair<TK,TV>>
        {
            Tree<TK, TV>? tree;
            Node<TK, TV>? mCurrent;

            bool hasminkey;
            bool hasmaxkey;
            /// <summary>
            /// Bounds are read only when the matching has-flag is set.
            /// </summary>
            TK minKey;
            TK maxKey;
            bool mBof;
            bool mEof;





            /// <summary>
            /// Starts before the first entry; the first MoveNext or First call positions it.
            /// </summary>
            public TreeNavigator(Tree<TK, TV> tree)
            {
                this.tree = tree;

                this.mCurrent = null;

                this.mBof = true;

                this.mEof = false;
            }

            public TreeNavigator(Tree<TK, TV> tree, TK minKey, TK maxKey)
                : this(tree)
            {
                this.hasminkey = true;
                this.hasmaxkey = true;

                this.minKey = minKey;

                this.maxKey = maxKey;

            }




            /// <summary>
            /// Iterates this navigator itself, starting from its current position. foreach disposes
            /// it at the end, which clears its tree, so each call needs a fresh navigator, as the
            /// tree's Values property creates.
            /// </summary>
            public ICollection<TV> GetValues()
            {

                List<TV> list = new List<TV>();

                foreach (KeyValuePair<TK, TV> t in this)
                {

                    list.Add(t.Value);


                }


                return list.AsReadOnly();

            }





            public ICollection<TK> GetKeys()
            {

                List<TK> list = new List<TK>();

                foreach (KeyValuePair<TK, TV> t in this)
                {

                    list.Add(t.Key);


                }


                return list.AsReadOnly();


            }

            /// <summary>
            /// Returns this navigator rather than a copy, so enumerating moves its position.
            /// </summary>
            public IEnumerator<KeyValuePair<TK, TV>> GetEnumerator()
            {
                return this;
            }




            #region IEnumerator<KeyValuePair<TK,TV>> Members

            public KeyValuePair<TK, TV> Current
            {
                get
                {
                    // Throws when no node is selected: before the start, on an empty tree, or
                    // after a range check cleared the node.
                    if (mCurrent == null)
                    {
                        throw new NullReferenceException("TreeNavigator.Current not set");
                    }

                    return mCurrent.entry;
                }
            }

            #endregion

            #region IDisposable Members

            /// <summary>
            /// Clears references; later calls that read the tree then throw NullReferenceException.
            /// </summary>
            public void Dispose()
            {
                tree = null;
                mCurrent = null;
            }

            #endregion

            #region IEnumerator Members

            object IEnumerator.Current
            {
                get { return Current; }
            }

            /// <summary>
            /// The first call positions on the first entry in range, later calls step forward. It
            /// ends at EOF, or when no entry lies in range.
            /// </summary>
            public bool MoveNext()
            {

                if (mBof)
                {
                    GotoFirst();
                }
                else
                {
                    GotoNext();
                }

                // mCurrent can be null after a range check, and EOF stays set once the last node
                // has been passed.
                return !EOF && mCurrent != null;
            }

            /// <summary>
            /// An empty tree is at the end immediately.
            /// </summary>
            public void Reset()
            {
                this.mCurrent = null;
                this.mBof = true;
                this.mEof = (tree.mRoot == null);

            }

            #endregion


            #region BOF

            public bool BOF
            {
                get
                {
                    return mBof;
                }
            }


            #endregion


            #region Find, Search

            /// <summary>
            /// Returns default when the key is missing or outside the range.
            /// </summary>
            public TV Find(TK key)
            {

                TV? find;

                find = default(TV);

                if (GotoKey(ref key))
                {
                    find = mCurrent.value;
                }
                return find;
            }

            /// <summary>
            /// An out-of-range key resets the cursor to before the start or past the end and
            /// returns false. A missing key inside the range leaves the cursor unchanged. key is
            /// passed by ref and may be clamped to a bound.
            /// </summary>
            public bool GotoKey(ref TK key)
            {
                Node<TK, TV>? currentNode;
                Side side;

                if ((!AjustToMinMaxValue(ref key)) && (tree.SearchNode(key, out currentNode, out side)))
                {
                    this.mCurrent = currentNode;
                    this.mBof = false;
                    this.mEof = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns true when key lies outside the range. It then clamps key to the broken bound
            /// and parks the cursor off that end: below minKey before the start, above maxKey past
            /// the end. An empty tree sets both flags. A key equal to a bound counts as inside.
            /// </summary>
            private bool AjustToMinMaxValue(ref TK key)
            {
                if ((hasminkey) && (tree.Compare(minKey, key) > 0))
                {
                    key = minKey;
                    this.mCurrent = null;
                    this.mBof = true;
                    this.mEof = (tree.mRoot == null);
                    return true;
                }

                if ((hasmaxkey) && (tree.Compare(maxKey, key) < 0))
                {
                    key = maxKey;
                    this.mCurrent = null;
                    this.mBof = (tree.mRoot == null);
                    this.mEof = true;
                    return true;
                }


                return false;
            }





            /// <summary>
            /// Range check for the node just reached. Copying the key leaves the node unchanged,
            /// and a node outside the range leaves mCurrent null.
            /// </summary>
            private bool AjustCurrentToMinMaxValue()
            {
                if (mCurrent != null)
                {
                    TK key = mCurrent.key;
                    return AjustToMinMaxValue(ref key);
                }

                return false;
            }





            public TV? FindNearest(TK key, FindRel rel)
            {
                if (GotoNearest(key, rel))
                {
                    return Value;
                }

                return default(TV);

            }

            /// <summary>
            /// Clamps the key into the range, then searches. On a miss, the last node visited lies
            /// next to the key: side right means the key is larger than that node, and side left
            /// means it is smaller.
            /// </summary>
            public bool GotoNearest(TK key, FindRel rel)
            {
                Node<TK, TV>? currentNode;
                Side side;

                AjustToMinMaxValue(ref key);

                if (tree.mRoot != null)
                {
                    this.mBof = false;
                    this.mEof = false;


                    if (!tree.SearchNode(key, out currentNode, out side))
                    {
                        this.mCurrent = currentNode;


                        // The key is larger, so notLess steps to the next node. Example: root 10
                        // with left child 5. Searching for 7 ends at 5 on the right, and GotoNext
                        // climbs to 10.
                        if ((rel == FindRel.notLess) && (side == Side.right))
                        {
                            GotoNext();
                        }

                        // The key is smaller, so notBigger steps to the previous node. In every
                        // other combination the visited node already meets the relation.
                        if ((rel == FindRel.notBigger) && (side == Side.left))
                        {
                            GotoPrev();
                        }


                    }
                    else
                    {
                        // An exact hit satisfies every relation.
                        this.mCurrent = currentNode;
                    }

                }
                // A step off either end leaves the cursor on the first or last node, which is
                // then no match.
                return mCurrent != null && !mEof && !mBof;
            }

            #endregion

            #region SEQUENTIAL ACCESS

            public TV? First()
            {
                GotoFirst();
                return Value;
            }

            /// <summary>
            /// With a minimum bound, the first entry is the nearest key not below it; otherwise it
            /// is the leftmost node. The range check then clears the node if it lies above the
            /// maximum.
            /// </summary>
            public bool GotoFirst()
            {
                this.mEof = (tree.mRoot == null);

                this.mBof = (tree.mRoot == null);

                if (hasminkey)
                {

                    GotoNearest(minKey, FindRel.notLess);

                }
                else if (tree.mRoot != null)
                {

                    this.mCurrent = tree.mRoot.First;

                }

                AjustCurrentToMinMaxValue();
                return mCurrent != null;
            }

            public TV? Next()
            {
                GotoNext();

                return Value;
            }

            /// <summary>
            /// In-order successor: the leftmost node of the right subtree, or else the parent of
            /// the first ancestor that is a left child. If the climb reaches the root only through
            /// right children, there is no successor: mEof is set and mCurrent stays on the last
            /// node. Example: root 10 with right child 15; from 15 the climb reaches the root and
            /// sets EOF.
            /// </summary>
            private bool GotoNext()
            {



                if (mCurrent != null)
                {
                    this.mBof = false;
                    Node<TK, TV>? next = mCurrent.Next;



                    if (next == null)
                    {
                        next = mCurrent;



                        while ((next.Parent != null) && (next.side == Side.right))
                        {
                            next = next.Parent;
                        }


                        if (next.Parent == null)
                        {
                            this.mEof = true;
                        }
                        else
                        {
                            this.mCurrent = next.Parent;
                        }


                    }
                    else
                    {
                        this.mCurrent = next;
                    }

                }

                AjustCurrentToMinMaxValue();

                return mCurrent != null;
            }


            public TV? Prev()
            {
                GotoPrev();
                return Value;
            }

            /// <summary>
            /// Mirror of GotoNext: the rightmost node of the left subtree, or else the parent of
            /// the first ancestor that is a right child. Reaching the root only through left
            /// children sets mBof and keeps mCurrent on the first node.
            /// </summary>
            private bool GotoPrev()
            {

                if (mCurrent != null)
                {
                    this.mEof = false;
                    Node<TK, TV>? p = mCurrent.Prev;

                    if (p == null)
                    {

                        p = mCurrent;

                        while ((p.Parent != null) && (p.side == Side.left))
                        {
                            p = p.Parent;
                        }

                        if (p.Parent == null)
                        {
                            this.mBof = true;
                        }
                        else
                        {
                            this.mCurrent = p.Parent;
                        }

                    }
                    else
                    {
                        this.mCurrent = p;
                    }
                }


                AjustCurrentToMinMaxValue();
                return mCurrent != null;
            }

            public TV? Last()
            {
                GotoLast();

                return Value;
            }


            /// <summary>
            /// With a maximum bound, the last entry is the nearest key not above it, found through
            /// FindNearest; otherwise it is the rightmost node.
            /// </summary>
            private bool GotoLast()
            {
                this.mEof = (tree.mRoot == null);

                this.mBof = (tree.mRoot == null);

                if (hasmaxkey)
                {
                    FindNearest(maxKey, FindRel.notBigger);
                }
                else if (tree.mRoot != null)
                {

                    this.mCurrent = tree.mRoot.Last;
                }

                AjustCurrentToMinMaxValue();
                return mCurrent != null;

            }





            public bool EOF
            {
                get
                {
                    return mEof;
                }
            }



            /// <summary>
            /// Value, Key and Entry all throw through Current when no node is selected.
            /// </summary>
            public TV Value
            {
                get
                {
                    return this.Current.Value;
                }
            }


            public TK Key
            {
                get
                {
                    return this.Current.Key;
                }
            }


            public KeyValuePair<TK, TV> Entry
            {
                get
                {
                    return this.Current;
                }
            }




            #endregion




        }




	}

}
