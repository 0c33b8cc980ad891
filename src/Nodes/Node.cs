/*
 * A serializable tree node with a name, an internal type and child nodes.
 */
using System;
using System.Collections.Generic;

namespace PasswordSecuricor.Nodes
{
    [Serializable]
    public class Node
    {
        internal NodeType Type { get; set; }
        public string Name { get; set; }
        public List<Node> Nodes { get; } = new List<Node>();
    }
}
