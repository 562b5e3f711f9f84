/*
 * Example of the XML node model: loads an XML file with LINQ to XML, wraps each element in an
 * ElementNode attached under its parent element's node, and prints, indented by depth, each
 * element's name and namespace and then each of its Children as name=value.
 */
using System;
using System.Xml.Linq;

internal static class Program
{
    private static int Main( string[] args )
    {
        if ( args.Length != 1 )
        {
            Console.Error.WriteLine( "usage: dotnet run --project example -- FILE.xml" );
            return 2;
        }

        Print( XDocument.Load( args[0] ).Root, null, 0 );
        return 0;
    }

    private static void Print( XElement element, ElementNode parent, int depth )
    {
        var node = new ElementNode( element );
        if ( parent != null )
            node.AttachTo( parent );

        var indent = new string( ' ', 2 * depth );
        Console.WriteLine( indent + node.Name + " {" + node.Namespace + "}" );
        foreach ( var child in node.Children )
            Console.WriteLine( indent + "  " + child.Name + "=" + child.Value );

        foreach ( var e in element.Elements() )
            Print( e, node, depth + 1 );
    }
}
