using System;
using System.Linq;
using System.Collections.Generic;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Drawing;

internal class QuadTree
{
    private readonly QuadTreeNode root;

    public QuadTree(Envelope extent, int nodeCap, int depth)
    {
        root = new QuadTreeNode(extent, new NodeCapacity { MaxItems = nodeCap, MaxDepth = depth }, 0);
    }

    public QuadTreeNode Root { get { return root; } }

    /// <summary>
    /// Count the total number of map features indexed by this tree
    /// </summary>
    public int ItemCount
    {
        get
        {
            return Root.SubtreeCount;
        }
    }

    public class QuadTreeItem
    {
        public long Key { get; set; }

        public long ObjectId { get { return Key; } set { Key = value; } }

        public Point Location { get; set; }
    }

    public class NodeCapacity
    {
        public int MaxItems { get; set; }

        public int MaxDepth { get; set; }
    }

    public class QuadTreeNode
    {
        /// <summary>
        /// The maximum of features that any node can store until it needs to be
        /// subdivided, and the maximum depth of the tree.
        /// </summary>
        private readonly NodeCapacity options;

        private readonly int depth;

        /// <summary>
        /// Holds 4 sub-quadrant nodes created when this node exceeds its maximum
        /// feature capacity
        /// </summary>
        private QuadTreeNode[] children;

        private readonly Envelope bounds;

        /// <summary>
        /// Holds the features associated with this node's bounds
        /// </summary>
        private List<QuadTreeItem> items = new List<QuadTreeItem>();

        public QuadTreeNode(Envelope bounds, NodeCapacity options, int depth)
        {
            this.bounds = bounds;
            this.options = options;
            this.depth = depth;
        }

        public int Depth { get { return depth; } }

        public int Level { get { return Depth; } }

        /// <summary>
        /// Count the number of features held by this node and all of its sub-nodes
        /// </summary>
        public int SubtreeCount
        {
            get
            {
                // Recurses through the whole subtree on every read, so cost grows with the number
                // of nodes.
                return items.Count + (Children == null ? 0 : Children.Sum(n => n.SubtreeCount));
            }
        }

        public IReadOnlyList<QuadTreeItem> Items { get { return items; } }

        public QuadTreeNode[] Children { get { return children; } private set { children = value; } }

        public Envelope Bounds { get { return bounds; } }

        public Envelope Extent { get { return Bounds; } }

        public int TotalCount { get { return SubtreeCount; } }

        public bool Add(QuadTreeItem item)
        {
            return Insert(item);
        }

        /// <summary>
        /// Gets a boolean flag denoting whether or not the feature was added
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Insert(QuadTreeItem item)
        {
            // if doesn't fit in extent of this node, return false

            if (!Bounds.Contains(item.Location))
                return false;

            // if there are children add to the child containing this item

            if (Children != null)
            {
                var nodes = Children;
                for (var i = 0; i < nodes.Length; ++i)
                {
                    if (nodes[i].Insert(item))
                        return true;
                }

                return false;
            }

            items.Add(item);

            // Every insert into a leaf may split it, so the item just added may move down at once.
            Subdivide();

            return true;
        }

        /// <summary>
        /// Subdivides the node into four new quadrants and redistributes all
        /// features associated with this node into the new sub-node instances.
        /// </summary>
        private void Subdivide()
        {
            // don't try if we've not reached capacity or reached max depth

            if (items.Count < options.MaxItems) return;
            // At maximum depth a node keeps every item it receives, however many that is.
            if (Depth >= options.MaxDepth) return;

            // split the node into four new nodes

            Children = new QuadTreeNode[4];

            for (var i = 0; i < Children.Length; ++i)
            {
                // Quadrants are laid out 0 top-left, 1 top-right, 2 bottom-left, 3 bottom-right: i
                // / 2 picks the upper row first, i % 2 the column.
                var column = i % 2;
                var row = 1 - i / 2;
                var halfHeight = Bounds.Height / 2.0;
                var halfWidth = Bounds.Width / 2.0;

                // Neighbouring quadrants share an edge, so a point on it goes to whichever child
                // is tried first.
                var quadrant = new Envelope(
                    Bounds.XMin + column * halfWidth,
                    Bounds.YMin + row * halfHeight,
                    Bounds.XMin + (column + 1) * halfWidth,
                    Bounds.YMin + (row + 1) * halfHeight,
                    null);

                Children[i] = new QuadTreeNode(quadrant, options, Depth + 1);
            }

            // offer the current feature and remove it from this nodes content
            // if accepted by one of the new nodes

            var newContent = new List<QuadTreeItem>();

            foreach (var item in items)
            {
                var accepted = false;
                var nodes = Children;
                for (var i = 0; i < nodes.Length; ++i)
                {
                    // A child that fills up here splits in turn, so one split can cascade down to
                    // the depth limit.
                    if (nodes[i].Insert(item)) // Insert() also subdivides when getting beyond options
                    {
                        accepted = true;
                        break;
                    }
                }

                // Items no child takes stay at this node, so a split node may still hold items of
                // its own.
                if (!accepted)
                    newContent.Add(item);
            }

            items = newContent;
        }
    }
}
