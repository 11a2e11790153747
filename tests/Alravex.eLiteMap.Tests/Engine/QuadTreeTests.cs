/*
 * Checks QuadTree insertion: a node splits into four children once it holds its capacity, moving
 * each item into the quadrant containing it, a node at the depth limit keeps all its items
 * instead, and points outside the root envelope are refused.
 */
using Alravex.eLiteMap.Geometry;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class QuadTreeTests
    {
        private static bool Insert(QuadTree tree, long key, double x, double y)
        {
            // Inserts through the root node, whose Insert returns false when the point is refused.
            return tree.Root.Insert(new QuadTree.QuadTreeItem { Key = key, Location = new Point(x, y) });
        }

        [Fact]
        public void SplitsANodeIntoQuadrantsWhenItReachesCapacity()
        {
            var tree = new QuadTree(new Envelope(0, 0, 100, 100), 2, 5);

            Assert.True(Insert(tree, 1, 10, 10));
            Assert.Null(tree.Root.Children);
            Assert.True(Insert(tree, 2, 90, 90));

            // Quadrants run top-left, top-right, bottom-left, bottom-right.
            Assert.Equal(4, tree.Root.Children.Length);
            Assert.Empty(tree.Root.Items);
            // (10,10) lands in index 2, bottom-left, and (90,90) in index 1, top-right, so y grows
            // upward.
            Assert.Equal(1L, tree.Root.Children[2].Items[0].Key);
            Assert.Equal(2L, tree.Root.Children[1].Items[0].Key);
            Assert.Equal(2, tree.ItemCount);
            // x = 150 lies outside 0..100, so the root refuses the point.
            Assert.False(Insert(tree, 3, 150, 10));
        }

        [Fact]
        public void KeepsEveryItemAtTheDepthLimit()
        {
            // Capacity 1 with a depth limit of 0: the root may not split, so it holds two items
            // past its capacity.
            var tree = new QuadTree(new Envelope(0, 0, 100, 100), 1, 0);

            Insert(tree, 1, 10, 10);
            Insert(tree, 2, 20, 20);

            Assert.Null(tree.Root.Children);
            Assert.Equal(2, tree.Root.Items.Count);
        }
    }
}
