/*
 * Null-or-empty checks for collection, list, sequence and dictionary types, each treating a null
 * reference the same as zero elements.
 */
namespace Privotix.DockUtilities;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public static class CollectionUtils
{
    public static bool IsNullOrEmpty(ICollection? collection)
        => ((collection == null) || (collection.Count == 0));

    /// <summary>
    /// Count() may walk the entire sequence just to compare with zero, and a lazily built sequence
    /// is enumerated once by this check.
    /// </summary>
    public static bool IsNullOrEmpty<T>(IEnumerable<T> collection)
        => ((collection == null) || (collection.Count() == 0));

    public static bool IsNullOrEmptyIList(IList? collection)
        => ((collection == null) || (collection.Count == 0));

    public static bool IsNullOrEmpty<T>(ICollection<T>? collection)
        => ((collection == null) || (collection.Count == 0));

    /// <summary>
    /// Unlike its name suggests, a null dictionary also counts as empty here.
    /// </summary>
    public static bool IsEmpty(IDictionary? dictionary)
        => ((dictionary == null) || (dictionary.Count == 0));
}
