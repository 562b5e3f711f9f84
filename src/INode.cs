/*
 * A node of the tree: its name and namespace, a value that can be read and written, and its child
 * nodes.
 */
using System.Collections.Generic;

internal interface INode
{
    string Name { get; }

    string Namespace { get; }

    string Value { get; set; }

    List<INode> Children { get; }
}
