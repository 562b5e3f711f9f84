/*
 * The members a node has only when it wraps an XML element: the prefix bound to a namespace in its
 * scope, and whether the element has no content.
 */
internal interface IXmlNode
{
    string GetPrefixOfNamespace( string ns );

    bool IsEmpty { get; }
}
