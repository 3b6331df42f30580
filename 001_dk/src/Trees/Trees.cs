namespace Trees
{
    #region Using Directives

    using System;
    using System.Collections;

    #endregion

    #region Helper-Classes

    #region Node-Datatype

    public class Node
    {
        #region Fields

        // Class variables
        //
        private DictionaryEntry dictEntry;

        // Construction Variables
        //
        protected Node mParent;
        private Node[] mChild = new Node[2];

        #endregion

        #region Constructors

        public Node(Node parent, System.Object key, System.Object data)
        {
            if (key != null)
            {
                dictEntry = new DictionaryEntry(key, data);
            }
            mParent = parent;
            this[Side.left] = null;
            this[Side.right] = null;
        }

        #endregion

        public DictionaryEntry entry
        {
            get { return dictEntry; }
        }

        public object data
        {
            get { return entry.Value; }
        }

        public object key
        {
            get { return entry.Key; }
        }

        #region Child-Indexer

        public Node this[Side side]
        {
            get { return getChild(side); } // get  child node
            set { SetChild(side, value); } // change child node
        }

        #endregion Child-indexer

        public Node parent()
            // get this nodes parent
        {
            return mParent;
        }

        /// <summary>
        /// Throws when this node is the root, so callers check parent() first.
        /// </summary>
        public Side side()
            // is this node a left or right child of its parent
        {
            if (mParent == null)
            {
                // A node whose parent does not list it as a child means the links are out of sync;
                // this exception is thrown in that case.
                throw (new Exception("Node.side: Node have no parent"));
            }
            if (mParent[Side.left] == this)
            {
                return Side.left;
            }
            else if (mParent[Side.right] == this)
            {
                return Side.right;
            }
            throw (new Exception("Node.side: Node is not a child of it's parent"));
        }

        #region locating method

        public Node First()
            // returns the smallest node from a subtree with this node as root 
        {
            Node result = this;
            while (result[Side.left] != null)
            {
                result = result[Side.left];
            }
            return result;
        }

        /// <summary>
        /// Only descends into the right subtree and returns null when there is none; the caller
        /// must climb the parents to find the successor.
        /// </summary>
        public Node Next()
            // returns the next-bigger node from a subtree with this node as root 
        {
            Node result = null;
            if (this[Side.right] != null)
            {
                result = this[Side.right].First();
            }
            return result;
        }

        /// <summary>
        /// Like Next, this returns null without a left subtree and leaves the climb to the caller.
        /// </summary>
        public Node Prev()
            // returns the next-smaller node from a subtree with this node as root 
        {
            Node result = null;
            if (this[Side.left] != null)
            {
                result = this[Side.left].Last();
            }
            return result;
        }

        public Node Last()
            // returns the biggest node from a subtree with this node as root 
        {
            Node result = this;
            while (result[Side.right] != null)
            {
                result = result[Side.right];
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Rotating toward rotside lifts the child on the other side into this node's place. That
        /// child's inner subtree, the one on rotside, becomes this node's child. Example: rotating
        /// left with right child R makes R the subtree root, with this node as R's left child and
        /// R's old left subtree as this node's right subtree. The caller has to update the tree
        /// root itself when this node was the root.
        /// </summary>
        public Node Rotate(Side rotside)
            // returns the node with which this node was replaced.
        {
            Node result = null;
            // calculate other side

            Side side;
            if (rotside == Side.left)
                side = Side.right;
            else
                side = Side.left;

            result = this[side];
            if (result == null) {
                // illegal rotation! no child node available!
                throw new Exception("Node.rotate: illegal rotate");
            }
            // connect this[side] with result(this[side][rotside]);
            this[result.side()] = result[rotside];

            // disconnect old 
            result.mParent = null;

            if (mParent != null)
            {
                mParent[this.side()] = result;
            }
            //connect result with this
            result[rotside] = this;

            return result;
        }

        #region help-methods

        public Node GrandParent()
        {
            if (mParent != null) return mParent.parent();
            return null;
        }

        /// <summary>
        /// Returns null for the root; for other nodes the result may still be null when the other
        /// slot is empty.
        /// </summary>
        public Node Sibling()
        {
            if (mParent == null)
                return null;

            if (side() == Side.left)
                return mParent[Side.right];

            else if (side() == Side.right)
                return mParent[Side.left];

            return null;
        }

        public Node Onkel()
        {
            if (mParent == null)
                return null;
            return mParent.Sibling();
        }

        #endregion

        #region remove-method

        /// <summary>
        /// With two children, the predecessor is cut out first and then takes this node's children.
        /// The returned node is unparented, so a caller that removes the root must store it as the
        /// new root.
        /// </summary>
        public Node Remove()
            // removes this node and returns a node, which has replaced it
        {
            Node temp;

            // if isLeaf, or only one child!
            if (this[Side.left] == null)
                temp = this[Side.right];
            else if (this[Side.right] == null)
                temp = this[Side.left];
            // when there are one or less children, it happens here
            // If no subnode exist, temp contains null.
            // Otherwise, it contains one valid node, which can be used for
            // linking with this nodes parent.
            else
            {
                // if two children...
                // ...replace with the next smaller node.
                temp = Prev();

                // remove smaller node
                temp.Remove();

                // link up with this nodes children
                temp[Side.left] = this[Side.left];
                temp[Side.right] = this[Side.right];
            }

            // remove links pointing on this node
            if (temp != null)
            {
                // This is cleared before the parent slot is set, so a returned root replacement
                // keeps no link to the removed node.
                temp.mParent = null;
            }
            if (mParent != null)
            {
                mParent[side()] = temp;
            }
            mParent = null;

            return temp;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Setting a child also sets the new child's parent. The old child's parent link is left as
        /// it is, so callers reset it when needed.
        /// </summary>
        private Node SetChild(Side side, Node newChild)
            // connects setting a new child
        {
            // change the child
            Node oldChild = mChild[(int)side];
            mChild[(int)side] = newChild;

            // link child to this
            if (newChild != null)
            {
                newChild.mParent = this;
            }

            // return old child
            return oldChild;
        }

        private Node getChild(Side side)
            // returns the child on the given side
        {
            return mChild[(int)side];
        }

        #endregion Helper

        public void showInTreeView(System.Windows.Forms.TreeNode mothernode)
            // shows all children in a TreeView, starting with "mothernode"
        {
            // generate a new node for this parent node, and add it to the mothernodes tree
            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(key.ToString() + "=" + data);
            mothernode.Nodes.Add(node);

            // show all children
            if (this[Side.left] != null)
            {
                this[Side.left].showInTreeView(node);
            }
            if (this[Side.right] != null)
            {
                this[Side.right].showInTreeView(node);
            }
        }

    }

    #endregion

    #region RBNode-Datatype

    /// <summary>
    /// The color is stored as mBlack; a missing (null) child counts as black everywhere in the tree
    /// code.
    /// </summary>
    public class RBNode : Node
    {
        public bool mBlack;

        public RBNode(RBNode parent, System.Object key, System.Object data)
            : base(parent, key, data)
        {
            mBlack = false; // newly created nodes are RED
        }

        // creates a BLACK node without key
        public RBNode()
            : base(null, null, null)
        {
            mBlack = true;
        }

        /// <summary>
        /// On return, bad is the node now in the removed black's place (null for an empty
        /// position). parent and badside say where that position is, and producedABadNode says
        /// whether a black node left the path, which means the tree must be rebalanced.
        /// </summary>
        public RBNode remove(out bool producedABadNode, out RBNode bad, out RBNode parent, out Side badside)
            // removes this RBNode and returns the node which replaces it
            // e.g.: For a leaf node the method returns -and deletes- null
        {
            RBNode result = null;

            producedABadNode = false;
            bad = null;
            parent = null;
            badside = Side.left;
            if (this[Side.left] == null || this[Side.right] == null)
            {
                // Leaf, or node with just one child.
                if (this[Side.left] == null)
                {
                    result = (RBNode)this[Side.right];
                }
                else if (this[Side.right] == null)
                {
                    result = (RBNode)this[Side.left];
                }

                // determine parent, bad, badside pointers
                if (mParent == null) parent = null;
                else parent = (RBNode)mParent;
                bad = result;
                if (mParent != null) badside = side();
                // A bad node arises when the removed node was black and has no child, or when the
                // child moving up is black. A red child that moves up takes the removed node's
                // color at the end and restores the count.
                producedABadNode = (result == null && mBlack) || (result != null && result.mBlack);

            }
            else
            {
                // find smaller node. guaranteed to have <= 1 child,
                // because it has a right sibling that has a node-reference displacing it.
                //
                // replace this' data with new node's data, then remove new node.
                // because copiing references isn't done, equalizing pointer must be given to
                // outside, so every live pointer to data is updated properly.
                //
                result = (RBNode)Prev();

                // find properties of node-to-be-removed
                // to patch up RBTree's balance
                badside = result.side();
                // If the predecessor is this node's direct left child, this node disappears, and
                // the predecessor itself becomes the parent of the vacated position.
                if (result.mParent == this) parent = result;
                else parent = (RBNode)result.mParent;
                bad = (RBNode)result.Remove();
                // The color that leaves the tree is the predecessor's own, because the predecessor
                // then takes this node's color.
                producedABadNode = result.mBlack;

                // link "result" in, replacing this.
                result[Side.left] = this[Side.left];
                result[Side.right] = this[Side.right];
            }

            // Remove pointers to result and this
            if (mParent != null)
            {
                mParent[side()] = result;
            }
            else if (result != null)
            {
                result.mParent = null;
            }
            mParent = null;

            // Assume "result" takes the position of "this", therefore
            // "this" must be removed first from RBTree, then "result" can
            // be inserted.
            if (result != null) result.mBlack = mBlack;

            // return result as "replacement" node in RBTree
            // Note: Its not a fully functional replacement, because RBTree's
            // rotating operations have to be performed to complete the job.
            return result;
        }

    }

    #endregion

    #endregion

    #region Tree-Datatype

    public delegate int CompareMethod(System.Object key1, System.Object key2);

    public class Tree : IDictionary
    {
        private class EntryEnumerator : IDictionaryEnumerator
        {
            private Node mCurrent;
            private Tree mOwner;
            private enumType mEt;

            public EntryEnumerator(Tree owner, enumType et)
            {
                mOwner = owner;
                mCurrent = null;
                mEt = et;
            }

            public System.Object Key
            {
                get { return mCurrent.key; }
            }

            public System.Object Value
            {
                get { return mCurrent.data; }
            }

            public DictionaryEntry Entry
            {
                get { return mCurrent.entry; }
            }

            public void Reset()
            {
                mCurrent = null;
            }

            public System.Object Current
            {
                get
                {
                    switch (mEt)
                    {
                        case enumType.etValue: return mCurrent.data;
                        case enumType.etKey: return mCurrent.key;
                        default: return mCurrent.entry;
                    }
                }
            }

            /// <summary>
            /// The first call starts at the smallest node. Later calls climb from a right child up
            /// to the first ancestor that holds the node in its left subtree; past the largest node
            /// the result is null.
            /// </summary>
            public bool MoveNext()
            {
                if (mCurrent == null)
                {
                    if (!mOwner.IsEmpty)
                    {
                        mCurrent = mOwner.mRoot.First();
                    }
                }
                else
                {
                    Node next = mCurrent.Next();
                    if (next == null)
                    {
                        next = mCurrent;
                        while (next.parent() != null && next.side() == Side.right)
                        {
                            next = next.parent();
                        }
                        mCurrent = next.parent();
                    }
                    else
                    {
                        mCurrent = next;
                    }
                }
                return mCurrent != null;
            }
        }



        private class EntryCollection : System.Collections.ICollection
        {
            private Tree mOwner;
            private enumType mEt;

            public EntryCollection(Tree owner, enumType et)
            {
                mOwner = owner;
                mEt = et;
            }

            public bool IsSynchronized
            {
                get { return false; }
            }

            public int Count
            {
                get { return mOwner.Count; }
            }

            /// <summary>
            /// Enumeration returns DictionaryEntry values, and keys or values are taken from them
            /// depending on mEt.
            /// </summary>
            public void CopyTo(Array array, int index)
            {
                foreach (DictionaryEntry entry in mOwner)
                {
                    array.SetValue((mEt == enumType.etKey ? entry.Key : entry.Value), index++);
                }
            }

            public object SyncRoot
            {
                get { return null; }
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Tree.EntryEnumerator(mOwner, mEt);
            }
        }


        // Metadata
        // 
        private int mCount;
        private System.Collections.IComparer mComp;
        private CompareMethod mCompMethod;

        // Tree
        protected Node mRoot;  // root node 

        // Iteration Status
        private bool mBof;
        private bool mEof;
        private Node mCurrent;

        #region Constructors

        /// <initializes>Tree</initializes> 
        public Tree(IComparer comp)
        {
            // Init all variables
            Init();

            // Store values of sme variables
            mComp = comp;
        }

        /// <initializes>Tree</initializes> 
        public Tree(CompareMethod compareMethod)
        {
            // Init all variables
            Init();

            // Store values of sme variables
            mCompMethod = compareMethod;
        }

        #endregion

        #region Modification Methods
        
        public void insert(object keyanddata)
            // inserts (or replaces) element in the tree with given key AND DATA
        {
            insert(keyanddata, keyanddata);
        }

        /// <summary>
        /// The count rises only after DoInsert succeeds. A duplicate key makes DoInsert throw, so
        /// the count stays unchanged.
        /// </summary>
        public void insert(System.Object key, System.Object data)
            // inserts (or replaces) element in the tree
        {
            DoInsert(key, data);
            mCount++;
        }

        public object delete(System.Object key)
            // deletes element with given key from the tree, returns deleted element
        {
            // The existence check must come before DoDelete, because afterwards the key is gone.
            // Deleting a missing key leaves the count unchanged and returns null.
            if (Exists(key))
                mCount--;
            return DoDelete(key);
        }

        /// <summary>
        /// A key that is missing is simply inserted; the returned previous value is then null.
        /// </summary>
        public object replace(System.Object key, System.Object data)
            // delete + insert
        {
            object result = delete(key);
            insert(key, data);
            return result;
        }

        #endregion

        #region Access methods

        public object this[object key]
        {
            get { return find(key); }
            // Assigning through the indexer replaces any existing entry instead of throwing the
            // way Add does.
            set { replace(key, value); }
        }

        public object find(System.Object key)
            // locates element with given key, returns null, if non-existent
        {
            Node node;
            Side side;
            System.Object result = null;
            if (SearchNode(key, out node, out side))
            {
                result = node.data;
                mCurrent = node;
                mBof = false;
                mEof = false;
            }
            return result;
        }

        /// <summary>
        /// The cursor stops at the last node the search reached and then steps at most one
        /// position. With an empty tree, nothing moves and the current Data is returned.
        /// </summary>
        public System.Object FindNearest(System.Object key, FindRel rel)
        {
            if (mRoot != null)
            {
                mBof = false;
                mEof = false;
                Node result;
                Side side;
                if (!SearchNode(key, out result, out side))
                {
                    mCurrent = result;
                    // A miss on the right of a node means the key is greater than that node, so
                    // one step forward gives the nearest greater entry.
                    if (rel == FindRel.notLess && side == Side.right)
                        this.Next();
                    if (rel == FindRel.notBigger && side == Side.left)
                        this.Prev();
                }
                else
                {
                    mCurrent = result;
                }
            }
            // A step off either end leaves the cursor on the first or last entry, which is then
            // no match.
            return mRoot != null && (mBof || mEof) ? null : Data;
        }

        public bool Exists(System.Object key)
            // locates element with given key, and returns true, if it exists
        {
            Node result;
            Side side;
            return SearchNode(key, out result, out side);
        }

        public void Empty()
            // removes all elements from the tree
        {
            mCount = 0;
            mRoot = null;
            mBof = true;
            mEof = true;
            mCurrent = null; // Iteration-Status needs to be updated!
        }

        public bool IsEmpty
        {
            get { return mRoot == null; }
        }

        #endregion

        #region Iteration Methods

        public bool BOF
        {
            get { return mBof; }
        }

        public System.Object First()
            // sets iteration status to first entry of the tree
        {
            mEof = (mRoot == null);
            mBof = (mRoot == null);
            if (mRoot != null) mCurrent = mRoot.First();
            return Data;
        }

        /// <summary>
        /// Stepping before the first entry sets BOF and keeps the cursor on the first entry, so
        /// Data still returns it.
        /// </summary>
        public System.Object Prev()
        {
            if (mCurrent != null)
            {
                mEof = false;
                Node prev = mCurrent.Prev();
                if (prev == null)
                {
                    prev = mCurrent;
                    while ((prev.parent() != null) && (prev.side() == Side.left))
                    {
                        prev = prev.parent();
                    }

                    // Climbing out of right-child positions without finding an ancestor means no
                    // smaller entry exists.
                    if (prev.parent() == null) mBof = true;
                    else mCurrent = prev.parent();
                }
                else
                {
                    mCurrent = prev;
                }
            }
            return Data;
        }

        public System.Object Data
        {
            get
            {
                if (mCurrent != null)
                    return mCurrent.data;
                return null;
            }
        }

        public System.Object Key
        {
            get
            {
                if (mCurrent != null)
                    return mCurrent.key;
                return null;
            }
        }

        public DictionaryEntry Entry
        {
            get
            {
                if (mCurrent != null)
                    return mCurrent.entry;
                // With no current node, the key is the boxed integer 0 and the value is null; it
                // is not an empty entry.
                return new DictionaryEntry(0, null);
            }
        }

        public System.Object Next()
        {
            if (mCurrent != null)
            {
                mBof = false;
                Node next = mCurrent.Next();
                if (next == null)
                {
                    next = mCurrent;
                    while (next.parent() != null && (next.side() == Side.right))
                    {
                        next = next.parent();
                    }

                    // As with Prev, running past the end sets EOF and keeps the cursor on the last
                    // entry.
                    if (next.parent() == null) mEof = true;
                    else mCurrent = next.parent();
                }
                else
                {
                    mCurrent = next;
                }
            }
            return Data;
        }

        public System.Object Last()
        {
            mEof = (mRoot == null);
            mBof = (mRoot == null);
            if (mRoot != null)
                mCurrent = mRoot.Last();
            return Data;
        }

        public bool EOF
        {
            get { return mEof; }
        }

        #endregion

        public static Tree operator +(Tree t, System.Object o)
        {
            t.insert(o); return t;
        }

        public static Tree operator -(Tree t, System.Object o)
        {
            t.delete(o); return t;
        }

        #region Protected Methods

        // to be used by derived classes:

        protected virtual void DoInsert(System.Object key, System.Object data)
        {
            // The first node becomes the root directly, because SearchNode would give a null
            // parent for an empty tree.
            if (mRoot == null)
            {
                mRoot = new Node(null, key, data);
                return;
            }

            Node insertHere;
            Side side;
            if (SearchNode(key, out insertHere, out side))
                throw (new Exception("Tree.doinsert: key violation"));

            insertHere[side] = new Node(insertHere, key, data);
        }

        protected virtual System.Object DoDelete(System.Object key)
        {
            Node node;
            Side side;
            System.Object result = null;

            if (SearchNode(key, out node, out side))
            {
                result = node.data;
                // Node.Remove returns the replacement unparented, so a removed root has to be
                // replaced in mRoot here.
                if (node == mRoot) mRoot = node.Remove();
                else node.Remove();
            }
            return result;
        }

        /// <summary>
        /// On a miss, n is the last node visited and side is where the key would hang under it. An
        /// empty tree gives null n and false.
        /// </summary>
        protected bool SearchNode(System.Object key, out Node n, out Side side)
            /*
             *  finds node in tree, starting at the root node
             *  out:	n			bottom node of tree when not found
             *						node with param key when found	
             *			side,		side of n, where key lies/ solte lie
             *  in:		key			key to find node							
             *  ret:	bool		if found
             */
        {
            bool found = false;
            side = Side.left;

            // Search variable
            n = mRoot;
            Node parent = n;
            // BT: binary tree
            while ((parent != null) && (!found))
            {
                n = parent;
                int cmp = Compare(key, n.key);
                if (cmp == 0)
                {
                    found = true;
                }
                else
                {
                    if (cmp < 0)
                        side = Side.left;
                    else
                        side = Side.right;
                    parent = n[side];
                }
            }//end loop
            return found;
        }

        protected Side OtherSide(Side side)
        {
            return (side == Side.left) ? (Side.right) : (Side.left);


        }

        #endregion

        #region Helper-methods

        private void Init()
        {
            // Init all variables
            mComp = null;
            mCompMethod = null;
            mCount = 0;
            mRoot = null;
            mBof = true;
            mEof = true;
            mCurrent = null;

        }

        /// <summary>
        /// A CompareMethod takes priority over an IComparer; with neither set, Comparer.Default
        /// applies.
        /// </summary>
        private int Compare(System.Object key1, System.Object key2)
        {
            if (mCompMethod != null)
            {
                return mCompMethod(key1, key2);
            }
            else if (mComp != null)
            {
                return mComp.Compare(key1, key2);
            }
            else
            {
                return Comparer.Default.Compare(key1, key2);
            }
        }

        #endregion

        #region Utility-Methods

        public void ShowInTreeView(System.Windows.Forms.TreeView tv)
            // shows all nodes of the tree in the given WinForms-TreeView
        {
            // Adds new node to tree, showing the tree's size
            System.Windows.Forms.TreeNode mothernode = new System.Windows.Forms.TreeNode(this.ToString() + " " + this.Count.ToString());
            tv.Nodes.Add(mothernode);

            // Process all nodes
            if (mRoot != null) mRoot.showInTreeView(mothernode);
        }

        #endregion

        #region IDictionary Members

        public bool IsReadOnly
        {
            get { return false; }
        }

        public IDictionaryEnumerator GetEnumerator()
        {
            return new Tree.EntryEnumerator(this, enumType.etEntry);
        }

        public void Remove(object key)
        {
            // forward to delete
            this.delete(key);
        }

        public bool Contains(object key)
        {
            // forward to exists
            return this.Exists(key);
        }

        public void Clear()
        {
            // forward to empty
            this.Empty();
        }

        public ICollection Values
        {
            // implement ValueCollection
            get
            {
                return new Tree.EntryCollection(this, enumType.etValue);
            }
        }

        public void Add(object key, object value)
        {
            // forward to insert
            this.insert(key, value);
        }

        public ICollection Keys
        {
            // implement KeyCollection
            get
            {
                return new EntryCollection(this, enumType.etKey);
            }
        }

        #endregion

        #region ICollection Members

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public int Count
        {
            get
            {
                return mCount;
            }
        }

        /// <summary>
        /// Only values are copied, in key order, not whole entries.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            // copies the values of all items in the collection
            // to the given Array, starting at position index
            IEnumerator entry = this.GetEnumerator();

            while (entry.MoveNext())
            {
                array.SetValue(((DictionaryEntry)entry.Current).Value, index++);
            }
        }

        public object SyncRoot
        {
            // the tree itself serves as synchronization object
            get { return this; }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Tree.EntryEnumerator(this, enumType.etEntry);
        }

        #endregion
    }

    public class RBTree : Tree
    {
        public RBTree(IComparer comp)
            : base(comp)
        {
        }

        public RBTree(CompareMethod compareMethod)
            : base(compareMethod)
        {
        }

        protected override void DoInsert(object key, object data)
            // executes the real insertion into a RBTree
        {
            // insert, if empty
            if (mRoot == null)
            {
                // The root is created red; a later insertion's case II, or the Case-I loop, colors
                // it black.
                mRoot = new RBNode(null, key, data);
                return;
            }

            // find insert position for (key, data)
            Node insertHere;
            Side side;
            if (SearchNode(key, out insertHere, out side))
                throw (new Exception("RBTree.doInsert: key violation"));

            // create new RED node (RBNodes are created as RED by default)
            insertHere[side] = new RBNode((RBNode)insertHere, key, data);
            // From here, insertHere is the new red node that may break the no-red-red rule.
            insertHere = insertHere[side];

            // small procedure:
            // Cases NIL, I and II will modify the actual node, but not the root.
            // For case NIL, we are finished, and need not cover this in the loop.
            // For case III, the new node is pushed upwards in the RBTree,
            // up to the root node. So it might be because of the root-blueness-rule
            // that the tree recolorates its root node black in the end.
            while (insertHere.parent() != null
                  && !((RBNode)insertHere.parent()).mBlack
                  && insertHere.Onkel() != null
                  && !((RBNode)insertHere.Onkel()).mBlack)
            {
                // Case I: Onkel is red, too. ->
                // Direct undesired situation. Enforce red node pushing upwards.
                ((RBNode)insertHere.parent()).mBlack = true;
                ((RBNode)insertHere.GrandParent()).mBlack = false;
                ((RBNode)insertHere.Onkel()).mBlack = true;

                // new redwards insertion position
                insertHere = insertHere.GrandParent();
            }
            // Case II: 
            if (insertHere.parent() != null
                  && !((RBNode)insertHere.parent()).mBlack)
            {
                // onkel must be black, since red onkel has already been
                // resolved in Case I.
                if (insertHere.GrandParent() == null)
                {
                    // Override rule-2-corruption from case III.
                    ((RBNode)insertHere.parent()).mBlack = true;
                    return;
                }
                // Realign new node with grandparent first.
                // Attention: Using this procedure, we can change color attributes AND
                // change the root node here!
                if (insertHere.side() != insertHere.parent().side())
                {
                    insertHere = insertHere.parent();
                    // The grandparent exists here, so this rotation never replaces the root.
                    insertHere.Rotate(insertHere.side());
                    // insertHere and insertHere[Side.left or right] are switched afterwards.
                }

                insertHere = insertHere.parent();  // == Grandparent, that always exists!

                // Setting color attributes for rotated subtree.
                ((RBNode)insertHere).mBlack = true;
                ((RBNode)insertHere.parent()).mBlack = false;

                // Perform rotation
                if (insertHere.parent() == mRoot)
                {
                    // The grandparent rotated here may be the root, so the node returned becomes
                    // mRoot.
                    this.mRoot = insertHere.parent().Rotate(OtherSide(insertHere.side()));
                }
                else
                {
                    insertHere.parent().Rotate(OtherSide(insertHere.side()));
                }
                // Done!
            }
        }
        
        protected override System.Object DoDelete(System.Object key)
        {
            System.Object result = null;
            Node node;
            Side side;

            if (SearchNode(key, out node, out side))
            {
                result = node.data;
                Side badside;
                bool producedABadNode;
                RBNode bad, parent;

                if (node == mRoot) mRoot = ((RBNode)node).remove(out producedABadNode, out bad, out parent, out badside);
                else ((RBNode)node).remove(out producedABadNode, out bad, out parent, out badside);

                // Fix-up runs only when a black node left the tree and something remains; an empty
                // tree or a red removal keeps the red-black rules as they are. The
                // non-short-circuit & still evaluates both sides, which is harmless here.
                if ((mRoot != null) & producedABadNode)
                {
                    // create dummy node
                    RBNode dummy = new RBNode();

                    // The finally block always detaches the dummy, even if a cast or a null
                    // sibling throws inside the loop, so no keyless node is left in the tree.
                    try
                    {
                        // bad pointed at a NIL node. Therefore we haven't full information
                        // yet. enrich the information, by supplying a dummy node.
                        if (bad == null)
                        {
                            bad = dummy;
                            parent[badside] = bad;
                        }

                        // The loop pushes the extra black upward until it reaches the root or a
                        // red node, which then absorbs it by being colored black after the loop.
                        while (bad != mRoot && bad.mBlack)
                        {
                            // information about "bad":
                            // acting RedBlack tree, which is not compliant with RB-rules,
                            // because "bad" has produced either
                            // - a black path discrepance between its branches
                            // - or a double black node on the bad.parent() ... bad path.
                            // Therefore, no rule validation is possible on element "bad".
                            // Also, its properties suffice to get correct results for rule-redblack.

                            // data structures for rotating operations:
                            parent = (RBNode)bad.parent();
                            badside = bad.side();
                            RBNode w = (RBNode)(bad).Sibling();

                            // Four different cases to resolve the "bad"-values of data structure
                            if (!w.mBlack)
                            {
                                // Case 1:
                                // we have to replace the red node with a black node
                                // the simplest operation is to switch attributes of w and parent

                                w.mBlack = true;
                                parent.mBlack = false;

                                if (parent == mRoot)
                                {
                                    // When parent is the root, the node returned by Rotate becomes
                                    // the new root; otherwise Rotate relinks it under parent's old
                                    // parent itself.
                                    mRoot = parent.Rotate(badside);
                                }
                                else
                                {
                                    parent.Rotate(badside);
                                }
                            }
                            else if ((w[OtherSide(badside)] != null)
                                    && !((RBNode)w[OtherSide(badside)]).mBlack)
                            {
                                // Case 2:
                                w.mBlack = parent.mBlack;
                                parent.mBlack = true;
                                ((RBNode)w[OtherSide(badside)]).mBlack = true;

                                if (parent == mRoot)
                                {
                                    mRoot = parent.Rotate(badside);
                                }
                                else
                                {
                                    parent.Rotate(badside);
                                }

                                bad = (RBNode)mRoot;
                            }
                            else if ((w[badside] != null)
                                    && !((RBNode)(w[badside])).mBlack)
                            {
                                // Case 3:

                                //already: w.mBlack = true
                                w.mBlack = false;
                                ((RBNode)w[badside]).mBlack = true;
                                // w is never the root here, so mRoot needs no update.
                                w.Rotate(OtherSide(badside));
                            }
                            else
                            {
                                // Case 4:

                                // already: w.mBlack = true
                                w.mBlack = false;
                                bad = parent;
                            }
                        }//end: while (bad != mRoot && bad.isBlack)

                        // At the end of the procedure, bad is colored BLACK
                        bad.mBlack = true;
                    }
                    finally
                    {
                        // clean up dummy node: Detach it from RBTree
                        if (dummy.parent() != null)
                        {
                            dummy.parent()[dummy.side()] = null;
                        }
                    }
                }//end: (root != null && prodABadNode)
            }//end: exists(key)
            // finished

            return result;
        }//end: doDelete
        

    }

    #endregion

    #region Helper Enums

    public enum enumType
    {
        etKey,
        etEntry,
        etValue
    }

    #endregion



}
