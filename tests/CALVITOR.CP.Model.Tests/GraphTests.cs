/*
 * Builds a root with one child in a set order: set the graph root, add the child to Childs, then
 * set Parent and Level. Checks the link and the change notices each step raises.
 */
using System.Collections.Generic;
using CALVITOR.CP.Model.Util;

namespace CALVITOR.CP.Model.Tests
{
    public class GraphTests
    {
        [Fact]
        public void TreeBuiltLikeBuildGraphNotifiesEachChangeThenHasError()
        {
            var names = new List<string>();
            var graph = new Graph();
            var root = new Node { Node_Id = "1" };
            var child = new Node { Node_Id = "2" };
            graph.PropertyChanged += (s, e) => names.Add("graph." + e.PropertyName);
            child.PropertyChanged += (s, e) => names.Add("child." + e.PropertyName);

            // A new node is a visible leaf: callers add children and walk Childs without null checks.
            Assert.True(child.Is_Visible);
            Assert.Empty(child.Childs);

            graph.Root = root;
            root.Childs.Add(child);
            child.Parent = root;
            child.Level = 1;

            Assert.Same(child, graph.Root.Childs[0]);
            // Each property set raises its own name and then HasError on the same object. The
            // Childs.Add does not appear because only graph and child are listened to.
            Assert.Equal(new[] { "graph.Root", "graph.HasError", "child.Parent", "child.HasError", "child.Level", "child.HasError" }, names);
        }
    }
}
