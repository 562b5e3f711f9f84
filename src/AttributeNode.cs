/*
 * Wraps one XAttribute as a leaf node: its name and namespace come from the attribute's name, its
 * value is the attribute's value, and it has no children.
 */
using System.Collections.Generic;
using System.Xml.Linq;

internal sealed class AttributeNode : NodeBase
{
    public AttributeNode( XAttribute attribute )
        : base( attribute )
    {
    }

    private XAttribute attribute()
    {
        return (XAttribute)GetXObject();
    }

    public override List<INode> Children => Collections2.PERSISTENT_EMPTY_LIST;

    public override string Value
    {
        get => this.attribute().Value;
        set => this.attribute().Value = value;
    }

    public override string Name => this.attribute().Name.LocalName;

    public override string Namespace => this.attribute().Name.NamespaceName;
}
