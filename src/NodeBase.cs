/*
 * The base of every tree node: it wraps one LINQ to XML object and knows the node it was attached
 * under, which stays null until AttachTo is called.
 */
using System.Collections.Generic;
using System.Xml.Linq;

internal abstract class NodeBase : ElementWrapper, INode
{
    protected NodeBase( XObject xObject )
        : base( xObject )
    {
    }

    public INode Parent { get; private set; }

    public virtual INode AttachTo( INode parent )
    {
        this.Parent = parent;
        return this;
    }

    public abstract List<INode> Children { get; }

    public abstract string Value { get; set; }

    public abstract string Name { get; }

    public abstract string Namespace { get; }
}
