using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using G = Trees.Generic;

namespace SentinelLib.Tests
{
    public class TreesTests
    {
        // the non-generic tree shows its root only to subclasses
        private class OpenRBTree : Trees.RBTree
        {
            public OpenRBTree() : base(Comparer.Default) { }

            public bool KeepsRedBlackRules()
            {
                int? height = null;
                return Check((Trees.RBNode)mRoot, 0, ref height);
            }

            private static bool Check(Trees.RBNode node, int blacks, ref int? height)
            {
                if (node == null)
                {
                    height = height ?? blacks;
                    return height == blacks;
                }
                var parent = (Trees.RBNode)node.parent();
                if (!node.mBlack && parent != null && !parent.mBlack)
                    return false;
                if (node.mBlack)
                    blacks++;
                return Check((Trees.RBNode)node[Trees.Side.left], blacks, ref height)
                    && Check((Trees.RBNode)node[Trees.Side.right], blacks, ref height);
            }
        }

        // even keys 0..198 inserted in a scrambled order, then every fourth one deleted
        private static readonly int[] Inserted = Enumerable.Range(0, 100).Select(i => (i * 37 % 100) * 2).ToArray();
        private static readonly int[] Kept = Enumerable.Range(0, 100).Select(i => i * 2).Where(k => k % 8 != 0).ToArray();

        [Fact]
        public void TreeKeepsOrderAndRulesAndFindsByRelation()
        {
            var tree = new OpenRBTree();
            foreach (int k in Inserted)
            {
                tree.insert(k, "v" + k);
                Assert.True(tree.KeepsRedBlackRules());
            }
            foreach (int k in Inserted.Where(k => k % 8 == 0))
            {
                Assert.Equal("v" + k, tree.delete(k));
                Assert.True(tree.KeepsRedBlackRules());
            }
            Assert.Equal(Kept.Length, tree.Count);
            Assert.Equal(Kept, tree.Keys.Cast<int>());

            var walked = new List<int>();
            for (tree.First(); !tree.EOF; tree.Next())
                walked.Add((int)tree.Key);
            Assert.Equal(Kept, walked);
            tree.Prev();
            Assert.False(tree.EOF);
            Assert.Equal(Kept[Kept.Length - 2], (int)tree.Key);

            Assert.Null(tree.find(8));
            Assert.Equal("v10", tree.FindNearest(8, Trees.FindRel.notLess));
            Assert.Equal("v6", tree.FindNearest(8, Trees.FindRel.notBigger));
            Assert.Equal("v12", tree.FindNearest(11, Trees.FindRel.notLess));
            Assert.Equal("v10", tree.FindNearest(11, Trees.FindRel.notBigger));
            Assert.Equal("v12", tree.FindNearest(12, Trees.FindRel.notBigger));
            Assert.Null(tree.FindNearest(Kept.Last() + 1, Trees.FindRel.notLess));
            Assert.Null(tree.FindNearest(Kept.First() - 1, Trees.FindRel.notBigger));
            Assert.Throws<Exception>(() => tree.insert(12, "again"));
        }

        [Fact]
        public void GenericTreeKeepsOrderAndRulesAndFindsByRelationAndRange()
        {
            var tree = new G.RBTree<int, string>(Comparer<int>.Default);
            foreach (int k in Inserted)
            {
                Assert.True(tree.Insert(k, "v" + k));
                Assert.True(tree.TestRBTreeRequirements());
            }
            foreach (int k in Inserted.Where(k => k % 8 == 0))
            {
                Assert.Equal("v" + k, tree.Delete(k));
                Assert.True(tree.TestRBTreeRequirements());
            }
            Assert.Equal(Kept.Length, tree.Count);
            Assert.Equal(Kept, tree.Select(p => p.Key));

            Assert.Equal("v10", tree.FindNearest(8, G.FindRel.notLess));
            Assert.Equal("v6", tree.FindNearest(8, G.FindRel.notBigger));
            Assert.Equal("v12", tree.FindNearest(11, G.FindRel.notLess));
            Assert.Equal("v10", tree.FindNearest(11, G.FindRel.notBigger));
            Assert.Null(tree.FindNearest(Kept.Last() + 1, G.FindRel.notLess));
            Assert.Null(tree.FindNearest(Kept.First() - 1, G.FindRel.notBigger));
            Assert.Equal(new[] { 10, 12, 14, 18, 20 }, tree.CreateNavigator(9, 21).GetKeys());

            // pair removal only when key and value both match
            ICollection<KeyValuePair<int, string>> pairs = tree;
            Assert.False(pairs.Remove(new KeyValuePair<int, string>(10, "other")));
            Assert.True(pairs.Remove(new KeyValuePair<int, string>(10, "v10")));
            Assert.False(tree.ContainsKey(10));
            Assert.True(tree.TestRBTreeRequirements());

            // a range above the last key walks nothing
            Assert.Empty(tree.CreateNavigator(1000, 2000).GetKeys());
            // an existing key: the value replaced, or the update function given the old and the new value
            Assert.False(tree.InsertOrUpdate(12, "new"));
            Assert.False(tree.InsertOrUpdate(12, "+", (o, n) => o + n));
            Assert.Equal("new+", tree[12]);
            Assert.True(tree.InsertOrUpdate(13, "v13", (o, n) => o + n));
            Assert.Equal("v13", tree[13]);
        }
    }
}
