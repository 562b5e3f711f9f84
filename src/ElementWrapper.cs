/*
 * Holds the LINQ to XML object that a node wraps and hands it back, so that a node can be added to
 * an element as its underlying object.
 */
using System.Xml.Linq;

internal abstract class ElementWrapper
{
    private readonly XObject xObject;

    protected ElementWrapper( XObject xObject )
    {
        this.xObject = xObject;
    }

    public XObject GetXObject()
    {
        return this.xObject;
    }
}
