/*
 * Tests of ElementNode as the library joins it: element nodes attached under their parent's node
 * with AttachTo, over XML that each test builds.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

/// <summary>
/// Tests ElementNode's Children, AddChild, AttachTo and Value over small trees that each test
/// builds. Every node is made by Attached, so its node parent matches its XML parent unless a test
/// reattaches it. The Children tests expect attributes in document order, one shared empty list for
/// bare elements, and the same list on repeated reads. They also expect an extra leading entry only
/// when the element's namespace is new to its node parent.
/// </summary>
public class ElementNodeTests
{
    private static readonly XNamespace A = "urn:a";
    private static readonly XNamespace B = "urn:b";
    /// <summary>
    /// The name the tests expect on the synthetic namespace entry, taken from Names so no test
    /// spells it out.
    /// </summary>
    private static readonly string NamespaceAttribute = Names.GetText( 1434104025 );

    /// <summary>
    /// Adds the element to its XML parent before wrapping, then attaches it under a fresh node for
    /// that parent; the cast is needed because AttachTo returns INode.
    /// </summary>
    private static ElementNode Attached( XElement parent, XElement element )
    {
        parent.Add( element );
        return (ElementNode)new ElementNode( element ).AttachTo( new ElementNode( parent ) );
    }

    private static string[] Listed( ElementNode node )
    {
        return node.Children.Select( c => c.Name + "=" + c.Value ).ToArray();
    }

    [Fact]
    public void Children_lists_attributes_in_order_shares_the_empty_list_and_is_cached()
    {
        var node = Attached( new XElement( "p" ), new XElement( "e", new XAttribute( "b", "2" ), new XAttribute( "a", "1" ) ) );
        Assert.Equal( new[] { "b=2", "a=1" }, Listed( node ) );
        Assert.Same( node.Children, node.Children );

        var bare = Attached( new XElement( "p" ), new XElement( "e" ) );
        Assert.Same( Collections2.PERSISTENT_EMPTY_LIST, bare.Children );
    }

    [Fact]
    public void Children_starts_with_a_synthetic_attribute_for_a_new_default_namespace()
    {
        var node = Attached( new XElement( B + "p" ), new XElement( A + "e", new XAttribute( "a", "1" ) ) );
        Assert.Equal( new[] { NamespaceAttribute + "=" + A.NamespaceName, "a=1" }, Listed( node ) );
    }

    [Fact]
    public void Children_has_no_synthetic_attribute_when_the_namespace_is_not_new()
    {
        // Four ways the namespace is not new: the element has none, it matches the parent's, the
        // parent binds it to a prefix, or the element already carries the attribute. Each expects
        // exactly the real attribute count.
        var cases = new[]
        {
            Attached( new XElement( B + "p" ), new XElement( "e" ) ),
            Attached( new XElement( A + "p" ), new XElement( A + "e" ) ),
            Attached( new XElement( B + "p", new XAttribute( XNamespace.Xmlns + "x", A ) ), new XElement( A + "e" ) ),
            Attached( new XElement( B + "p" ), new XElement( A + "e", new XAttribute( NamespaceAttribute, A.NamespaceName ) ) ),
        };
        foreach ( var node in cases )
            Assert.Equal( ( (XElement)node.GetXObject() ).Attributes().Count(), node.Children.Count );
    }

    [Fact]
    public void AddChild_shows_the_added_node_in_the_next_Children()
    {
        var node = Attached( new XElement( "p" ), new XElement( "e", new XAttribute( "a", "1" ) ) );
        Assert.Single( node.Children );

        node.AddChild( new AttributeNode( new XAttribute( "b", "2" ) ) );
        Assert.Equal( new[] { "a=1", "b=2" }, Listed( node ) );
    }

    [Fact]
    public void AttachTo_another_parent_changes_the_next_Children()
    {
        var node = Attached( new XElement( B + "p" ), new XElement( A + "e" ) );
        Assert.Single( node.Children );

        // The new node parent is in A like the element, so Children is expected to drop the
        // synthetic entry, even though the XML parent is unchanged.
        node.AttachTo( new ElementNode( new XElement( A + "q" ) ) );
        Assert.Empty( node.Children );
    }

    [Fact]
    public void Value_is_read_and_written_and_null_is_stored_as_empty()
    {
        var element = new XElement( "e", "old" );
        var node = Attached( new XElement( "p" ), element );
        Assert.Equal( "old", node.Value );

        node.Value = "new";
        Assert.Equal( "new", element.Value );

        // The test expects a null value to be stored as an empty string.
        node.Value = null;
        Assert.Equal( string.Empty, element.Value );
    }
}
