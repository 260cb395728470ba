// Stand-in for the simulator's data tree as the host GUI's form framework serves it to the forms:
// the host's data, in memory. Not the simulator's code; see README.md.
namespace BelneLia.AspenCxs
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// The data tree: nodes addressed by dotted paths from the root ("Data.Blocks.B1.Input.PRES"),
    /// each with attributes and ordered children. A segment "#n" is the n-th child.
    /// </summary>
    public class CxsProvider
    {
        private readonly CxsNode root = new CxsNode(null);

        /// <summary>
        /// Reads an attribute of the node at the path: "value", "child_ids", "child_count", "can_enter",
        /// "option_list" (DBNull.Value when there is none), "type"... Null when the node does not exist.
        /// </summary>
        public object BatchGet(string path, string attribute, string qualifier)
        {
            var node = this.Find(path, false);
            if (node == null)
            {
                return null;
            }

            switch (attribute)
            {
                case "child_ids":
                    return new Collection<string>(node.Children.Select((child, index) => child.Id ?? "#" + index).ToList());
                case "child_count":
                    return node.Children.Count;
                default:
                    object value;
                    if (node.Attributes.TryGetValue(attribute, out value))
                    {
                        return value;
                    }

                    return attribute == "option_list" ? DBNull.Value : null;
            }
        }

        /// <summary>Raised with the path of a node that was written.</summary>
        internal event Action<string> Changed;

        /// <summary>
        /// Writes an attribute of the node at the path, making the missing nodes of a named path; "child_ids"
        /// makes the given ids the node's children, in their order, keeping the children it had of those ids.
        /// </summary>
        public void BatchSet(string path, string attribute, string qualifier, object value)
        {
            var node = this.Find(path, true);
            if (node == null)
            {
                return;
            }

            if (attribute == "child_ids")
            {
                var children = (CxsConverter.ValueToStringCollection(value) ?? new Collection<string>()).Select(id => Child(node, id) ?? new CxsNode(id)).ToList();
                node.Children.Clear();
                node.Children.AddRange(children);
            }
            else
            {
                node.Attributes[attribute] = value;
            }

            this.Changed?.Invoke(path);
        }

        /// <summary>Adds a child with no name to the node at the path, at the index or, for -1, last: "#" and its
        /// position address it.</summary>
        public void AddChild(string path, int index)
        {
            var node = this.Find(path, true);
            var position = index < 0 ? node.Children.Count : index;
            node.Children.Insert(position, new CxsNode(null));
            this.Changed?.Invoke(path + ".#" + position.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Removes the children at the indexes from the node at the path.</summary>
        public void DeleteChildren(string path, IEnumerable<int> indexes)
        {
            var node = this.Find(path, false);
            if (node != null)
            {
                foreach (var index in indexes.OrderByDescending(i => i).Where(i => i < node.Children.Count))
                {
                    node.Children.RemoveAt(index);
                }

                this.Changed?.Invoke(path);
            }
        }

        private CxsNode Find(string path, bool create)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            var node = this.root;
            foreach (var segment in path.Split('.'))
            {
                var child = Child(node, segment);
                if (child == null && create && !segment.StartsWith("#", StringComparison.Ordinal))
                {
                    child = new CxsNode(segment);
                    node.Children.Add(child);
                }

                if (child == null)
                {
                    return null;
                }

                node = child;
            }

            return node;
        }

        /// <summary>The child of the node that the segment names: "#n" the n-th, else the one of that id.</summary>
        private static CxsNode Child(CxsNode node, string segment)
        {
            int index;
            return segment.StartsWith("#", StringComparison.Ordinal) && int.TryParse(segment.Substring(1), out index)
                ? node.Children.ElementAtOrDefault(index)
                : node.Children.FirstOrDefault(c => c.Id == segment);
        }

        private class CxsNode
        {
            public CxsNode(string id)
            {
                this.Id = id;
            }

            public string Id { get; }

            public Dictionary<string, object> Attributes { get; } = new Dictionary<string, object>();

            public List<CxsNode> Children { get; } = new List<CxsNode>();
        }
    }
}
