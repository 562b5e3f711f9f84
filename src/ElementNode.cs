/*
 * Wraps one XElement as a tree node whose children are its attributes. Those children are built
 * lazily and cached in list, and AddChild and AttachTo clear that cache so the next Children read
 * rebuilds it. When the element's namespace differs from its parent's, has no prefix and isn't
 * already declared, Children adds a synthetic attribute carrying that namespace.
 */
using System.Collections.Generic;
using System.Xml.Linq;

internal sealed class ElementNode : NodeBase, IXmlNode, INode
{
    public ElementNode( XElement element )
        : base( element )
    {
    }

    private XElement element()
    {
        return (XElement)GetXObject();
    }

    public void AddChild( INode child )
    {
        var elementModel = (ElementWrapper)child;
        // The wrapped object is appended to the underlying element, and list is reset so Children
        // picks up the change.
        this.element().Add( elementModel.GetXObject() );
        list = null;
    }

    private List<INode> list;
    public override List<INode> Children
    {
        get
        {
            if ( list == null )
            {
                // Elements with no attributes and no new default namespace share one empty list
                // instead of allocating their own.
                if ( !this.element().HasAttributes
                    && !this.isNewDefaultNamespace( this.Namespace ) )
                {
                    this.list = Collections2.PERSISTENT_EMPTY_LIST;
                }
                else
                {
                    this.list = new List<INode>();

                    foreach ( var a in this.element().Attributes() )
                        this.list.Add( new AttributeNode( a ) );

                    var ns = this.Namespace;
                    // The synthetic attribute goes at index 0 so it comes before the element's
                    // real attributes.
                    if ( this.isNewDefaultNamespace( ns ) )
                        this.list.Insert( 0, new AttributeNode(
                            new XAttribute( Names.GetText( 1434104025 ), ns ) ) );
                }
            }
            return this.list;
        }
    }
    private bool isNewDefaultNamespace( string ns )
    {
        // Example: namespace A under a parent in B, with no prefix for A and no unqualified
        // attribute of that name holding A, returns true. An empty namespace, or one equal to the
        // parent's, returns false.
        if ( !StringUtil.IsEmpty( ns )
            && ns != this.Parent?.Namespace )
        {
            if ( StringUtil.IsEmpty( this.GetPrefixOfNamespace( ns ) ) )
            {
                var alreadyDeclared = false;
                if ( this.element().HasAttributes )
                    foreach ( var attribute in this.element().Attributes() )
                    {
                        if ( attribute.Name.LocalName != Names.GetText( 1434104025 ) )
                            continue;

                        if ( StringUtil.IsEmpty( attribute.Name.NamespaceName )
                            && attribute.Value == ns )
                            alreadyDeclared = true;
                    }

                if ( !alreadyDeclared )
                    return true;
            }
        }
        return false;
    }

    public override INode AttachTo( INode parent )
    {
        var node = base.AttachTo( parent );
        this.list = null;
        return node;
    }


    public override string Value
    {
        get => this.element().Value;
        // A null value is stored as an empty string.
        set => this.element().Value = value ?? string.Empty;
    }

    public override string Name => this.element().Name.LocalName;

    public override string Namespace => this.element().Name.NamespaceName;
    public string GetPrefixOfNamespace( string ns )
        => this.element().GetPrefixOfNamespace( ns );

    public bool IsEmpty => this.element().IsEmpty;
}
