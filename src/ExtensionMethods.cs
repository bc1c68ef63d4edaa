/*
 * String helpers that cut, search, count and replace text under a chosen letter-case rule, plus a
 * recursive copy of Windows registry keys. Each search, count and replace overload that takes
 * startIndex or count first cuts the text with Substring and then runs the plain overload on that
 * piece. Indexes those overloads return therefore count from the cut, not from the full text. A
 * case flag of true maps to an ordinal comparison and false to ordinal ignore-case, except in
 * NumberOfOccurences, which lowercases both strings. The bool Replace gets its matches from
 * AllIndexesOf, which lists overlapping hits, and drops the ones that overlap a replaced match.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System;
using System.Linq.Expressions;

/// <summary>
/// Extension methods for strings (mimicking VB.NET-like functions).
/// </summary>
public static class ExtensionMethods
{
    /// <summary>
    /// The sign of length is dropped and null gives "": "abcdef".Right(-2) yields "ef", while a
    /// length of 6 or more returns the whole string.
    /// </summary>
    public static string Right(this string value, int length)
    {
        length = Math.Abs(length);
        return (value == null) ? "" : (value.Length <= length) ? value : value.Substring(value.Length - length);
    }
    /// <summary>
    /// Same rules as Right from the other end: "abcdef".Left(2) is "ab", null is "" and a negative
    /// length counts as positive.
    /// </summary>
    public static string Left(this string value, int length)
    {
        length = Math.Abs(length);

        return (value == null) ? "" : (value.Length <= length) ? value : value.Substring(0, length);
    }
    /// <summary>
    /// A null value gives two quote characters with nothing between, since concatenating null adds
    /// nothing.
    /// </summary>
    public static string AddDoubleQuotes(this string value)
    {
        return "\"" + value + "\"";
    }
    /// <summary>
    /// Replaces each non-overlapping match left to right: "aXbX" with oldValue "x", newValue "-"
    /// and OrdinalIgnoreCase finds 1, copies "a", adds "-", then finds 3, copies "b", adds "-" and
    /// returns "a-b-".
    /// </summary>
    public static string Replace(
        this string str,
        string oldValue,
        string newValue,
        StringComparison comparisonType)
    {
        // check input
        if (str == null) throw new ArgumentNullException("str");
        // Empty input returns before oldValue is checked, so a null or empty oldValue only throws
        // when the text is non-empty.
        if (str.Length == 0) return str;
        if (oldValue == null) throw new ArgumentNullException("oldValue");
        if (oldValue.Length == 0)
            throw new ArgumentException("String cannot be of zero length.");

        // the actual replace
        var sb = new StringBuilder(str.Length);
        // A null or empty newValue means matches are deleted rather than replaced.
        bool filling = string.IsNullOrEmpty(newValue);
        int previousIndex = 0;
        int index;
        while ((index = str.IndexOf(oldValue, previousIndex, comparisonType)) != -1)
        {
            int copyLength = index - previousIndex;
            if (copyLength != 0) sb.Append(str, previousIndex, copyLength);
            if (!filling) sb.Append(newValue);
            previousIndex = index + oldValue.Length;
            // A match ending exactly at the end of the text leaves no tail to copy, so the result
            // is returned at once.
            if (previousIndex == str.Length) return sb.ToString(); // end of the line
        }
        // Copies the text after the last match, or the whole input when nothing matched.
        int count = str.Length - previousIndex;
        sb.Append(str, previousIndex, count);
        return sb.ToString();
    }

    public static bool Contains(this string processedText, string value, bool caseSensitive)
    {
        StringComparison caseSensitivity = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

        return processedText.Contains(value, caseSensitivity);
    }
    /// <summary>
    /// Searches only from startIndex to the end; a startIndex past the length makes Substring
    /// throw.
    /// </summary>
    public static bool Contains(this string processedText, string value, int startIndex, bool caseSensitive = true)
    {
        return (processedText.Substring(startIndex).Contains(value, caseSensitive));
    } 
    public static bool Contains(this string processedText, string value, int startIndex, int count, bool caseSensitive = true)
    {
        // startIndex + count - startIndex reduces to count, so the window is count characters
        // starting at startIndex.
        return (processedText.Substring(startIndex, startIndex + count - startIndex).Contains(value, caseSensitive));
    }
    public static int IndexOf(this string processedText, string value, bool caseSensitive)
    {
        StringComparison caseSensitivity = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        return processedText.IndexOf(value, caseSensitivity);
    }
    /// <summary>
    /// The result counts from startIndex, not from the start of the full text:
    /// "abcabc".IndexOf("c", 3, true) searches "abc" and returns 2.
    /// </summary>
    public static int IndexOf(this string processedText, string value, int startIndex, bool caseSensitive)
    {
        return IndexOf(processedText.Substring(startIndex), value, caseSensitive);
    }
    public static int IndexOf(this string processedText, string value, int startIndex, int count, bool caseSensitive)
    {
        return IndexOf(processedText.Substring(startIndex, startIndex + count - startIndex), value, caseSensitive);
    }
    public static int LastIndexOf(this string processedText, string value, bool caseSensitive)
    {
        StringComparison caseSensitivity = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        return processedText.LastIndexOf(value, caseSensitivity);
    }
    /// <summary>
    /// As with the IndexOf overloads, the position returned is relative to the cut piece.
    /// </summary>
    public static int LastIndexOf(this string processedText, string value, int startIndex, bool caseSensitive)
    {
        return LastIndexOf(processedText.Substring(startIndex), value, caseSensitive);
    }
    public static int LastIndexOf(this string processedText, string value, int startIndex, int count, bool caseSensitive)
    {
        return LastIndexOf(processedText.Substring(startIndex, startIndex + count - startIndex), value, caseSensitive);
    }

    /// <summary>
    /// Counts non-overlapping matches by how much text vanishes when they are removed: "banana"
    /// with "an" becomes "ba", so (6 - 2) / 2 = 2. Ignoring case lowercases both strings with the
    /// current culture instead of using an ordinal ignore-case comparison.
    /// </summary>
    public static int NumberOfOccurences(this string processedText, string value, bool caseSensitive = true)
    {
        if (!caseSensitive)
        {
            processedText = processedText.ToLower();
            value = value.ToLower();
        }

        return (processedText.Length - processedText.Replace(value, "").Length) / value.Length;
    }
    public static int NumberOfOccurences(this string processedText, string value, int startIndex, bool caseSensitive = true)
    {
        return NumberOfOccurences(processedText.Substring(startIndex), value, caseSensitive);
    }
    public static int NumberOfOccurences(this string processedText, string value, int startIndex, int count, bool caseSensitive = true)
    {
        return NumberOfOccurences(processedText.Substring(startIndex, startIndex + count - startIndex), value, caseSensitive);
    }

    /// <summary>
    /// Returns the input itself when nothing matches; otherwise rebuilds the text with each
    /// accepted match replaced.
    /// </summary>
    public static string Replace(this string processedText, string oldValue, string newValue, bool caseSensitive)
    {
        List<int> indexes = processedText.AllIndexesOf(oldValue, caseSensitive);

        if (indexes.Count == 0)
        {
            return processedText;
        }

        StringBuilder result = new StringBuilder(processedText.Length);

        int currentIndex = 0;

        // Where runs lazily as the loop advances, so the lambda sees currentIndex as each
        // replacement updates it and skips matches starting inside text already replaced: "aaa"
        // with "aa" to "b" finds 0 and 1, replaces at 0, skips 1 and then appends the tail, giving
        // "ba".
        foreach (var index in indexes.Where(index => index >= currentIndex))
        {
            result.Append(processedText, currentIndex, index - currentIndex);
            result.Append(newValue);
            currentIndex = index + oldValue.Length;
        }

        // Appends whatever follows the last replaced match.
        if (currentIndex < processedText.Length)
            result.Append(processedText, currentIndex, processedText.Length - currentIndex);

        return result.ToString();
    }
    public static string Replace(this string processedText, string oldValue, string newValue, int startIndex, bool caseSensitive = true)
    {
        return Replace(processedText.Substring(startIndex), oldValue, newValue, caseSensitive);
    }
    public static string Replace(this string processedText, string oldValue, string newValue, int startIndex, int count, bool caseSensitive = true)
    {
        return Replace(processedText.Substring(startIndex, startIndex + count - startIndex), oldValue, newValue, caseSensitive);
    }

    /// <summary>
    /// Steps forward one character after each hit, so overlapping matches are all listed: "aaa"
    /// with "aa" gives 0 and 1.
    /// </summary>
    public static List<int> AllIndexesOf(this string processedText, string value, bool caseSensitive = true)
    {
        StringComparison caseSensitivity = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        List<int> result = new List<int>();
        int foundIndex = processedText.IndexOf(value, caseSensitivity);

        while (foundIndex > -1)
        {
            result.Add(foundIndex);
            foundIndex = processedText.IndexOf(value, foundIndex + 1, caseSensitivity);
        }

        return result;
    }
    public static List<int> AllIndexesOf(this string processedText, string value, int startIndex, bool caseSensitive = true)
    {
        return AllIndexesOf(processedText.Substring(startIndex), value, caseSensitive);
    }
    public static List<int> AllIndexesOf(this string processedText, string value, int startIndex, int count, bool caseSensitive = true)
    { 
        return AllIndexesOf(processedText.Substring(startIndex, startIndex + count - startIndex), value, caseSensitive);
    }

    /// <summary>
    /// Empty text returns "" instead of calling Remove with index -1, which would throw.
    /// </summary>
    public static string RemoveLastChar(this string processedText)
    {
        if (processedText.Length == 0)
        {
            return "";
        }
        return processedText.Remove(processedText.Length - 1);
    }
    /// <summary>
    /// When charAmount equals or exceeds the length, the text comes back unchanged, not empty:
    /// "abc" with 3 stays "abc", while "abcd" with 1 becomes "abc".
    /// </summary>
    public static string RemoveLastChar(this string processedText, int charAmount)
    {
        if (processedText.Length <= charAmount)
        {
            return processedText;
        }
        return processedText.Remove(processedText.Length - charAmount);
    }

    /// <summary>
    /// Copies depth first: each value of src goes to dst with its stored kind, then each subkey is
    /// opened read-only, created or opened under dst by CreateSubKey, and copied the same way.
    /// Values in dst with the same names are overwritten; others stay.
    /// </summary>
    public static void RegistryCopyTo(this Microsoft.Win32.RegistryKey src, Microsoft.Win32.RegistryKey dst)
    {   
        //copy values to root key
        foreach (string valueName in src.GetValueNames())
        {
            dst.SetValue(valueName, src.GetValue(valueName), src.GetValueKind(valueName));
        }
        
        //copy values to SubKeys
        foreach (string subkeyName in src.GetSubKeyNames())
        {
            // The source subkey is disposed only after its whole subtree has been copied.
            using (Microsoft.Win32.RegistryKey subSrc = src.OpenSubKey(subkeyName, false))
            {
                Microsoft.Win32.RegistryKey subDst = dst.CreateSubKey(subkeyName);
                subSrc.RegistryCopyTo(subDst);
            }
        }
    }
}
