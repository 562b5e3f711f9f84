/*
 * Shared collections: one empty node list that every node without children hands out.
 */
using System.Collections.Generic;

internal static class Collections2
{
    public static readonly List<INode> PERSISTENT_EMPTY_LIST = new List<INode>();
}
