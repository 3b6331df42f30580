/*
 * Implements a red-black tree on top of the generic search tree. RBTree overrides the DoInsert and
 * DoDelete hooks, so every insert and delete made through the base API is followed by recoloring
 * and rotations. Node holds a key/value pair, a parent link and two child slots, and supplies
 * navigation and rotation. RBNode adds the black flag and a Remove variant that reports where a
 * path lost a black node; DoDelete uses that report to drive its repair loop. Rotate does not
 * touch the tree's root field, so each caller here that may rotate the root stores the returned
 * node in mRoot. RBTree<TYPE> is the same tree with the key type equal to the value type.
 */
using System;
using System.Collections.Generic;




#nullable enable

namespace Trees.Generic
{
	/// <summary>
	/// RBTree
	/// </summary>
    public class RBTree<TKEY, TVALUE> : Tree<TKEY, TVALUE>
    {

        #region Constructor




        /// <summary>
        /// Keys are ordered by the comparer passed to the base tree. Both constructors leave the
        /// tree empty.
        /// </summary>
        public RBTree(IComparer<TKEY> comp)
            : base(comp)
        {
        
        }

        /// <summary>
        /// Orders keys with a delegate, which the base Compare consults before any comparer.
        /// </summary>
        public RBTree(CompareMethod<TKEY> compareMethod) :base(compareMethod)
        {
        }




        #endregion

        #region protected Methods




        /// <summary>
        /// As
        /// </summary>
        public static RBTree<TKEY, TVALUE> As(Tree<TKEY, TVALUE> tree)
        {
            // A plain cast: a Tree that is not an RBTree throws InvalidCastException, and null
            // comes back as null.
            return (RBTree<TKEY, TVALUE>) tree;
        }




        /// <summary>
        /// As
        /// </summary>
        public static RBNode<TKEY, TVALUE> As(Node<TKEY, TVALUE> node)
        {
            // Used throughout this class to read and set colors. An empty child slot casts to
            // null, so callers test for null before they read mBlack.
            return RBNode<TKEY, TVALUE>.As(node);
        }


        #endregion


        #region Public accessors

        /// <summary>
        /// Checks two rules: no red node has a red parent, and every path has the same black
        /// height. It does not check that the root itself is black.
        /// </summary>
        public bool TestRBTreeRequirements()
        {


            // Black count at the first empty child slot reached; every later slot must match it.
            int? blackHieght = null;

            // Tracks the longest root-to-node path seen during the walk.
            int maxHeight = 0;

            return this.TestRBTreeRequirements(RBTree<TKEY, TVALUE>.As(mRoot), 0, 0, ref maxHeight, ref blackHieght);
        }

        /// <summary>
        /// TestRBTreeRequirements
        /// </summary>
        bool TestRBTreeRequirements(RBNode<TKEY, TVALUE>? node, int depth, int blackdepth, ref int maxHeight, ref int? blackHieght)
        {

            // An empty slot ends a path. The first one sets the expected black height and later
            // ones must equal it. Example: a black root with two red children gives a count of 1
            // at all four empty slots.
            if (node == null)
            {
                if (!blackHieght.HasValue)
                {
                    blackHieght = blackdepth;
                    return true;
                }
                else
                {
                    if (blackHieght.Value != blackdepth)
                    {
                        return false;
                    }
                }


                return true;
            }



            // A red node under a red parent breaks the red rule.
            if ((!node.mBlack) && ((node.Parent != null) && (!RBTree<TKEY, TVALUE>.As(node.Parent).mBlack)))
            {
                return false;
            }

            // depth counts nodes on the path, so the root is at depth 1.
            depth = depth + 1;

            if (depth > maxHeight)
            {
                maxHeight = depth;
            }

            // Only black nodes add to the black height that is handed down to the children.
            if (node.mBlack)
            {
                blackdepth = blackdepth + 1;
            }

            // Checks the left subtree first. && stops at the first failure, so no further paths
            // are visited after it.
            return this.TestRBTreeRequirements(RBTree<TKEY, TVALUE>.As(node[Side.left]), depth, blackdepth, ref maxHeight, ref blackHieght) && this.TestRBTreeRequirements(RBTree<TKEY, TVALUE>.As(node[Side.right]), depth, blackdepth, ref maxHeight, ref blackHieght)
                ;

        }



        #endregion


        #region Inserts and deletes

        /// <summary>
        /// Inserts as in a plain search tree, then restores the red-black rules. The new node
        /// starts red, so no black height changes; only a red parent can break a rule. Returns the
        /// new node, or null when the key exists and no exception is requested.
        /// </summary>
        protected override Node<TKEY, TVALUE>? DoInsert(TKEY key, TVALUE value, bool throwKeyViolationException)
        {
            Node<TKEY, TVALUE>? newNode = null;


            // An empty tree gets a black root directly and needs no repair.
            if (mRoot == null)
            {
                //LEAF
                newNode = new RBNode<TKEY, TVALUE>(null, key, value) { mBlack = true };

                mRoot = newNode;


            }
            else
            {
                Node<TKEY, TVALUE>? current;
                Side lastSide;



                // On a miss, SearchNode leaves current on the node that becomes the parent and
                // lastSide on the slot where the key belongs.
                if (!SearchNode(key, out current, out lastSide))
                {
                    // newNode is a LEAF

                    newNode = new RBNode<TKEY, TVALUE>(RBTree<TKEY, TVALUE>.As(current), key, value);

                    // The constructor records only the parent link. The parent's slot must be
                    // filled here to link the node into the tree.
                    current[lastSide] = newNode;

                    current = current[lastSide];




                    // Red parent and red uncle: the parent and uncle turn black and the
                    // grandparent red, which keeps black heights equal. The loop then repeats two
                    // levels up, where the grandparent may clash with its own parent. A non-null
                    // uncle also guarantees that a grandparent exists.
                    while ((current.Parent != null) && (!RBTree<TKEY, TVALUE>.As(current.Parent).mBlack) && (current.Onkel != null) && (!RBTree<TKEY, TVALUE>.As(current.Onkel).mBlack))
                    {


                        RBTree<TKEY, TVALUE>.As(current.Parent).mBlack = true;
                        RBTree<TKEY, TVALUE>.As(current.GrandParent).mBlack = false;
                        RBTree<TKEY, TVALUE>.As(current.Onkel).mBlack = true;

                        current = current.GrandParent;
                    }


                    // The parent is still red but the uncle is black or missing, so one or two
                    // rotations are needed.
                    if ((current.Parent != null) && (!RBTree<TKEY, TVALUE>.As(current.Parent).mBlack))
                    {
                        // A red parent with no grandparent is the root, and making it black is
                        // enough.
                        if (current.GrandParent == null)
                        {
                            RBTree<TKEY, TVALUE>.As(current.Parent).mBlack = true;
                        }
                        else
                        {
                            // Zig-zag case: the node is an inner child. Rotating the parent toward
                            // its own side lifts the node into the parent's place and turns the
                            // case into a straight line. Example: the parent is a left child and
                            // the node is its right child, so Rotate(left) on the parent lifts the
                            // node.
                            if (current.side != current.Parent.side)
                            {
                                current = current.Parent;

                                current.Rotate(current.side);
                            }

                            // current is now the middle node of a straight line. It becomes black
                            // and the grandparent red. The grandparent is then rotated away from
                            // current's side, which lifts current into the grandparent's place.
                            current = current.Parent;


                            RBTree<TKEY, TVALUE>.As(current).mBlack = true;

                            RBTree<TKEY, TVALUE>.As(current.Parent).mBlack = false;









                            // Rotate does not update mRoot, so a rotation at the root stores the
                            // lifted node here.
                            if (current.Parent == mRoot)
                            {
                                mRoot = current.Parent.Rotate(OtherSide(current.side));
                            }
                            else
                            {

                                current.Parent.Rotate(OtherSide(current.side));
                            }
                        }

                    }




                    // The recoloring loop may have turned the root red. Making it black again adds
                    // one black to every path alike.
                    RBTree<TKEY, TVALUE>.As(mRoot).mBlack = true;


                }
                else
                {
                    // Existing key: newNode stays null, so Insert can apply its update function
                    // instead.
                    if (throwKeyViolationException)
                    {
                        throw new Exception("RBTree.doInsert: key violation");
                    }
                }

            }


            return newNode;
        }



        
        
        /// <summary>
        /// Removes the node with the key and repairs the path that lost a black node. Returns the
        /// removed node with its parent link cleared, or null when the key is absent.
        /// </summary>
        protected override Node<TKEY, TVALUE>? DoDelete(TKEY key)
        {
            Node<TKEY, TVALUE>? retval = null;

            Node<TKEY, TVALUE>? current;
            Side lastSide;


            if (SearchNode(key, out current, out lastSide))
            {
                retval = current;

                Side removedNode_side;
                bool badNodeProduced;
                RBNode<TKEY, TVALUE>? badNode;
                RBNode<TKEY, TVALUE>? badparent;

                // RBNode.Remove returns the node that takes the removed node's place. At the root,
                // that node becomes the new root, or null for a single-node tree.
                if (current == mRoot)
                {
                    mRoot = RBTree<TKEY, TVALUE>.As(current).Remove(out badNodeProduced, out badNode, out badparent, out removedNode_side);
                }
                else
                {
                    RBTree<TKEY, TVALUE>.As(current).Remove(out badNodeProduced, out badNode, out badparent, out removedNode_side);
                }

                // A bad node means one path now has one black node fewer than the others. An
                // emptied tree needs no repair.
                if ((mRoot != null) && (badNodeProduced))
                {
                    // A black sentinel with default key and value. It stands in for an empty slot
                    // so that side, Sibling and Parent can be read during the repair.
                    RBNode<TKEY, TVALUE> tmp = new RBNode<TKEY, TVALUE>();
                    //KIND OF TMP LEAF NODE


                    try
                    {
                        // Removing a childless node leaves nothing at the spot that lost a black,
                        // so the sentinel is placed in that slot under the reported parent.
                        if (badNode == null)
                        {
                            badNode = tmp;

                            badparent[removedNode_side] = badNode;
                        }



                        // Moves the missing black upward until it reaches the root or a red node,
                        // which is made black after the loop. Each pass reads the parent, side and
                        // sibling again, because rotations change them.
                        while (badNode != mRoot && badNode.mBlack)
                        {
                            badparent = RBTree<TKEY, TVALUE>.As(badNode.Parent);

                            removedNode_side = badNode.side;

                            RBNode<TKEY, TVALUE>? sibling = RBTree<TKEY, TVALUE>.As(badNode.Sibling);

                            // Red sibling: it turns black and the parent red, and the parent is
                            // rotated toward the short side. This gives the node a black sibling,
                            // and the loop continues with one of the cases below.
                            if (!sibling.mBlack)
                            {

                                sibling.mBlack = true;

                                badparent.mBlack = false;

                                if (badparent == mRoot)
                                {
                                    mRoot = badparent.Rotate(removedNode_side);
                                }
                                else
                                {
                                    badparent.Rotate(removedNode_side);
                                }




                            }
                            else if ((sibling[OtherSide(removedNode_side)] != null) && (!RBTree<TKEY, TVALUE>.As(sibling[OtherSide(removedNode_side)]).mBlack))
                            {

                                // Far nephew red: the sibling takes the parent's color, and the
                                // parent and far nephew turn black. Rotating the parent toward the
                                // short side then adds a black to that path. The deficit is gone,
                                // so badNode is set to the root to end the loop.
                                sibling.mBlack = badparent.mBlack;

                                badparent.mBlack = true;

                                RBTree<TKEY, TVALUE>.As(sibling[OtherSide(removedNode_side)]).mBlack = true;


                                if (badparent == mRoot)
                                {
                                    mRoot = badparent.Rotate(removedNode_side);
                                }
                                else
                                {
                                    badparent.Rotate(removedNode_side);
                                }

                                badNode = RBTree<TKEY, TVALUE>.As(mRoot);
                            }
                            else if ((sibling[removedNode_side] != null) && (!RBTree<TKEY, TVALUE>.As(sibling[removedNode_side]).mBlack))
                            {


                                // Near nephew red, far nephew black: rotating the sibling away
                                // from the short side lifts the near nephew. It becomes a black
                                // sibling with a red far child, so the next pass takes the
                                // far-nephew case. The sibling is never the root, so mRoot is
                                // unchanged.
                                sibling.mBlack = false;

                                RBTree<TKEY, TVALUE>.As(sibling[removedNode_side]).mBlack = true;


                                sibling.Rotate(OtherSide(removedNode_side));

                            }
                            else
                            {

                                // Both nephews black: making the sibling red removes one black
                                // from its side as well, so the deficit moves up to the parent.
                                sibling.mBlack = false;
                                badNode = badparent;

                            }


                        }


                        // The loop stopped at a red node or the root; making it black restores the
                        // missing black.
                        badNode.mBlack = true;



                    }
                    finally
                    {
                        //RESET TREE TO LEAF WHERE WE INSERTED TMP LEAF

                        if (tmp.Parent != null)
                        {
                            // Runs even when the repair throws, and unlinks the sentinel from
                            // whatever slot it occupies at the end.
                            tmp.Parent[tmp.side] = null;
                        }
                    }


                }
            }


            // Callers read the value from this detached node.
            return retval;
        }

        #endregion



    }





    /// <summary>
    /// Node
    /// </summary>
    public class Node<TKEY, TVALUE>
    {
		/// <summary>
		/// Key and value live in one pair; UpdateValue replaces the whole pair.
		/// </summary>
		private KeyValuePair<TKEY, TVALUE> dictEntry;
		/// <summary>
		/// Parent link, kept in step with the child slots by SetChild. It is protected so that
		/// RBNode's removal can reset it.
		/// </summary>
		protected Node<TKEY, TVALUE>? mParent = null;
        /// <summary>
        /// Child slots, indexed by the Side value cast to int.
        /// </summary>
        private readonly Node<TKEY, TVALUE>?[] mChild  =  [null, null];

        #region Constructor

        /// <summary>
        /// Stores the parent link only. The caller must also put the node into the parent's child
        /// slot.
        /// </summary>
        public Node(Node<TKEY, TVALUE>? parent, TKEY key, TVALUE value)
		{

			// For a null key the pair keeps its default, so the value passed in is not stored
			// either.
			if (key != null)
			{
				this.dictEntry = new KeyValuePair<TKEY, TVALUE>(key, value);
			}



			this.mParent = parent;




			// Empty child slots. SetChild with null touches no parent link.
			this[Side.left] = null;
			this[Side.right] = null;
        }

        #endregion




		#region key


		public KeyValuePair<TKEY, TVALUE> entry
		{

			get
			{
				return this.dictEntry;
			}

        }


        /// <summary>
        /// value
        /// </summary>
		public TVALUE value
		{

			get
            {
                return this.entry.Value;
            }

            // Only code in this assembly can change a value; Tree.Insert uses it to apply its
            // update function.
            internal set
            {
                this.UpdateValue(value);
            }

		}

        internal void UpdateValue(TVALUE value)
        {
            this.dictEntry = new KeyValuePair<TKEY, TVALUE>(this.dictEntry.Key, value);
        }

		public TKEY key
		{

			get
            {
                return this.entry.Key;
            }

		}


        #endregion

        #region Child accessors
        /// <summary>
        /// GetChild
        /// </summary>
        /// <param name="side"></param>
        public Node<TKEY, TVALUE>? this[Side side]

        {
            get => GetChild(side);


            set => SetChild(side, value);
        }

        public Node<TKEY, TVALUE>? Parent
        {

            get
            {
                return this.mParent;
            }

        }

        /// <summary>
        /// Finds the slot by comparing references with the parent's two children. Throws when the
        /// node has no parent or the links disagree.
        /// </summary>
        public Side side
        {

            get
            {

                if (this.mParent == null)
                {
                    throw new Exception("Node.side: Node have no parent");
                }

                if (this.mParent[Side.left] == this)
                {
                    return Side.left;
                }

                if (this.mParent[Side.right] == this)
                {
                    return Side.right;
                }

                throw new Exception("Node.side: Node is not a child of it's parent");
            }

        }

        #endregion


        #region Navigation

        /// <summary>
        /// Leftmost node of this subtree, which holds the smallest key under it.
        /// </summary>
        public Node<TKEY, TVALUE> First
        {

            get
            {
                Node<TKEY, TVALUE>? retval = this;


                while (retval[Side.left] != null)
                {
                    retval = retval[Side.left];
                }

                return retval;

            }

        }

        /// <summary>
        /// Looks only inside the right subtree. Without a right child it returns null even if a
        /// larger key exists higher up, so the navigator climbs parent links itself.
        /// </summary>
        public Node<TKEY, TVALUE>? Next
        {

            get
            {
                Node<TKEY, TVALUE>? retval = null;



                if (this[Side.right] != null)
                {
                    retval = this[Side.right].First;
                }

                return retval;
            }

        }


        /// <summary>
        /// Largest key in the left subtree, the in-order predecessor that Remove uses for a node
        /// with two children. Null without a left child.
        /// </summary>
        public Node<TKEY, TVALUE>? Prev
        {

            get
            {
                Node<TKEY, TVALUE>? retval = null;



                if (this[Side.left] != null)
                {
                    retval = this[Side.left].Last;
                }

                return retval;
            }

        }


        public Node<TKEY, TVALUE> Last
        {

            get
            {
                Node<TKEY, TVALUE>? retval = this;


                while (retval[Side.right] != null)
                {
                    retval = retval[Side.right];
                }

                return retval;
            }

        }


        /// <summary>
        /// Rotates this node towards the given side and returns the node that takes its place.
        /// </summary>
        /// <param name="rotside"></param>
        public Node<TKEY, TVALUE>? Rotate(Side rotside)
        {
            Node<TKEY, TVALUE>? retval = null;
            Side iLeft;

            // iLeft is the side opposite the rotation, and the child on that side is lifted.
            // Rotate(left) lifts the right child.
            iLeft = rotside == Side.left ? Side.right : Side.left;

            retval = this[iLeft];

            if (retval == null)
            {
                throw new Exception("Node.rotate: illegal rotate");
            }

            // The lifted child's inner subtree moves into the slot the lifted child leaves.
            // retval.side is read while retval is still this node's child.
            this[retval.side] = retval[rotside];

            // Cleared so that after a rotation at the root the lifted node has no parent; the
            // caller then stores it as the root.
            retval.mParent = null;


            // this.side is read before this node gets its new parent, so it still names this
            // node's slot in the old parent.
            if (this.mParent != null)
            {
                this.mParent[this.side] = retval;
            }

            // Completes the swap: this node becomes the lifted node's child, and SetChild points
            // its parent link there.
            retval[rotside] = this;


            return retval;

        }

        public Node<TKEY, TVALUE>? GrandParent
        {

            get
            {
                if (this.mParent != null)
                {
                    return this.mParent.Parent;
                }

                return null;
            }

        }


        /// <summary>
        /// Null for the root or when the other slot is empty.
        /// </summary>
        public Node<TKEY, TVALUE>? Sibling
        {

            get
            {
                if (this.mParent == null)
                {
                    return null;
                }
                else if (this.side == Side.left)
                {
                    return this.mParent[Side.right];
                }
                else if (this.side == Side.right)
                {
                    return this.mParent[Side.left];
                }

                return null;
            }

        }

        /// <summary>
        /// The parent's sibling. Null when there is no parent or the parent has no sibling.
        /// </summary>
        public Node<TKEY, TVALUE>? Onkel
        {
            get
            {
                if (this.mParent == null)
                {
                    return null;
                }

                return this.mParent.Sibling;
            }

        }

        #endregion

        #region remvocation

        /// <summary>
        /// Unlinks this node from a plain search tree and returns the node that takes its place:
        /// the only child, null for a leaf, or the in-order predecessor when there are two
        /// children. If this node was the root, the caller must store the result as the root.
        /// </summary>
        public Node<TKEY, TVALUE>? Remove()
        {
            Node<TKEY, TVALUE>? retval = null;

            if (this[Side.left] == null)
            {
                retval = this[Side.right];
            }
            else if (this[Side.right] == null)
            {
                retval = this[Side.left];
            }
            else
            {
                // The predecessor has no right child, so its own Remove takes the one-child path.
                // That splices its left child into its old slot before it adopts this node's
                // children.
                retval = this.Prev;

                if (retval != null)
                {
                    retval.Remove();
                }

                if (retval != null)
                {
                    // If the predecessor was this node's left child, its Remove has already put
                    // its own left child into this slot, so reading this[Side.left] hands that
                    // child back to it.
                    retval[Side.left] = this[Side.left];
                    retval[Side.right] = this[Side.right];
                }

            }

            if (retval != null)
            {
                // Cleared so that a root replacement has no parent; the next step sets the link
                // again when there is a parent.
                retval.mParent = null;

            }


            if (this.mParent != null)
            {
                this.mParent[this.side] = retval;
            }


            // The removed node keeps its child references but loses its parent.
            this.mParent = null;


            return retval;

        }
        #endregion






        /// <summary>
        /// Returns the child that was in the slot. Sets the new child's parent link but leaves the
        /// old child's parent link as it was.
        /// </summary>
        private Node<TKEY, TVALUE>? SetChild(Side side, Node<TKEY, TVALUE>? newChild)
        {
            Node<TKEY, TVALUE>? retval = mChild[(int)side];
            this.mChild[(int)side] = newChild;


            if (newChild != null)
            {
                newChild.mParent = this;
            }

            return retval;
        }

        /// <summary>
        /// GetChild
        /// </summary>
        /// <param name="side"></param>
        private Node<TKEY, TVALUE>? GetChild(Side side)
        {
            return mChild[(int)side];
        }




        /// <summary>
        /// Adds this node's entry under mothernode, then adds its left and right subtrees as
        /// children of that entry.
        /// </summary>
        public void showInTreeView(System.Windows.Forms.TreeNode mothernode)
        {
	        // Throws NullReferenceException when the key is null.
	        System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(this.key.ToString() + "=" + this.value);

            mothernode.Nodes.Add(node);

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







    /// <summary>
    /// RBNode
    /// </summary>
    public class RBNode<TKEY, TVALUE> : Node<TKEY, TVALUE>
    {
        #region Constructor


        /// <summary>
        /// MBlack
        /// </summary>
        public bool mBlack;




        /// <summary>
        /// New nodes are red, so adding one changes no path's black height.
        /// </summary>
        public RBNode(RBNode<TKEY, TVALUE>? parent, TKEY key, TVALUE value)
            : base(parent, key, value)

        {
            this.mBlack = false;
        }

        /// <summary>
        /// A black node with default key and value; DoDelete uses it as a temporary leaf.
        /// </summary>
        public RBNode()
            : base(null, default(TKEY), default(TVALUE))
        {
            this.mBlack = true;
        }


        #endregion






        #region RBTree removation handling




        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="producedABadNode"></param>
        /// <param name="bad"></param>
        /// <param name="parent"></param>
        /// <param name="badside"></param>
        public RBNode<TKEY, TVALUE>? Remove(out bool producedABadNode, out RBNode<TKEY, TVALUE>? bad, out RBNode<TKEY, TVALUE>? parent, out Side badside)
        {
            // Unlinks this node and returns its replacement, which takes this node's color. The
            // out values tell DoDelete where a black was lost: bad is the node now in that spot
            // (null if the spot is empty), parent is that spot's parent, and badside is the slot
            // under parent.
            RBNode<TKEY, TVALUE>? retval = null;



            producedABadNode = false;


            bad = null;
            parent = null;

            badside = Side.left;

            // At most one child: that child, or null, moves up into this node's place.
            if ((this[Side.left] == null) || (this[Side.right] == null))
            {


                if (this[Side.left] == null)
                {
                    retval = RBNode<TKEY, TVALUE>.As(this[Side.right]);
                }
                else if (this[Side.right] == null)
                {
                    retval = RBNode<TKEY, TVALUE>.As(this[Side.left]);
                }


                if (this.mParent == null)
                {
                    parent = null;
                }
                else
                {

                    parent = RBNode<TKEY, TVALUE>.As(this.mParent);
                }

                bad = retval;

                if (this.mParent != null)
                {
                    badside = this.side;
                }




                // A black is lost when a black leaf goes, or when the child that moves up is
                // black. A red child under a black node becomes black by taking this node's color,
                // and a red leaf loses nothing.
                producedABadNode = ((retval == null) && (this.mBlack)) || ((retval != null) && (retval.mBlack));



            }
            else
            {
                // Two children: the in-order predecessor, the rightmost node of the left subtree,
                // takes this node's place. Any loss is at the spot where the predecessor stood.
                retval = RBNode<TKEY, TVALUE>.As(this.Prev);


                // Read before the predecessor is unlinked, while it still has a parent.
                badside = retval.side;

                // When the predecessor is this node's left child, it becomes the parent of the
                // emptied slot itself after it moves up.
                if (retval.mParent == this)
                {
                    parent = retval;
                }
                else
                {
                    parent = RBNode<TKEY, TVALUE>.As(retval.mParent);
                }

                // Base Remove splices the predecessor's left child, if any, into its old slot;
                // that child is the bad node.
                bad = RBNode<TKEY, TVALUE>.As(retval.Remove());

                // The predecessor's own color is read before it takes this node's color below.
                producedABadNode = (retval.mBlack);


                retval[Side.left] = this[Side.left];


                retval[Side.right] = this[Side.right];






            }

            // side is this node's slot in its parent.
            if (this.mParent != null)
            {
                this.mParent[side] = retval;
            }
            else if (retval != null)
            {
                retval.mParent = null;
            }


            this.mParent = null;


            if (retval != null)
            {
                // The replacement inherits the removed node's color, so only the spot reported in
                // the out values can be short a black.
                retval.mBlack = this.mBlack;
            }




            return retval;
        }



        /// <summary>
        /// Null passes through; a plain Node throws InvalidCastException.
        /// </summary>
        public static RBNode<TKEY, TVALUE> As(Node<TKEY, TVALUE> node)
        {
            return (RBNode<TKEY, TVALUE>) node;
        }



        #endregion
    }




	/// <summary>
	/// RBTree1
	/// </summary>
	public class RBTree<TYPE> : RBTree<TYPE,TYPE>
	{




		#region Constructor


		/// <summary>
		/// Each item is its own key, which Insert(TVALUE) and the + and - operators of the base
		/// tree rely on.
		/// </summary>
		public RBTree(IComparer<TYPE> comp)
			: base(comp)
		{
		}

        public RBTree(CompareMethod<TYPE> compareMethod) : base(compareMethod)
        {
        }




        #endregion




	}

}
