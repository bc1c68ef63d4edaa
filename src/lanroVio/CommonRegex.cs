/*
 * Shared regular expressions, generated at compile time, for digits, letters, alphanumerics,
 * whitespace and one fixed-format document number. Each is exposed as a static property so callers
 * reuse a single Regex instance instead of building patterns inline.
 */
using System.Text.RegularExpressions;

namespace lanroVio;

public static partial class CommonRegex
{
    [GeneratedRegex("\\d")]
    public static partial Regex Digit { get; }

    [GeneratedRegex("\\D")]
    public static partial Regex NonDigit { get; }

    [GeneratedRegex("[\\D.]")]
    public static partial Regex NonDigitWithDot { get; }

    [GeneratedRegex("\\d+")]
    public static partial Regex Digits { get; }

    [GeneratedRegex("\\D+")]
    public static partial Regex NonDigits { get; }

    /// <summary>
    /// Anchored at both ends, so the whole input must be digits: "123" matches, while "12a" and an
    /// empty string do not.
    /// </summary>
    [GeneratedRegex("^\\d+$")]
    public static partial Regex OnlyDigits { get; }

    [GeneratedRegex("^\\d")]
    public static partial Regex StartsWithDigit { get; }

    /// <summary>
    /// IgnoreCase makes the [A-Z] ranges in this and the following patterns match lowercase too, so
    /// "ab1" starts with two letters.
    /// </summary>
    [GeneratedRegex("^[A-Z]", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex StartsWithLetter { get; }

    [GeneratedRegex("^[A-Z]{2}", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex StartsWithTwoLetters { get; }

    [GeneratedRegex("[A-Z]", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex Letter { get; }

    [GeneratedRegex("[0-9A-Z]", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex Alphanumeric { get; }

    [GeneratedRegex("[^0-9A-Z]", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex NonAlphanumeric { get; }

    [GeneratedRegex("[0-9A-Z]+", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex Alphanumerics { get; }

    [GeneratedRegex("[^0-9A-Z]+", System.Text.RegularExpressions.RegexOptions.IgnoreCase)]
    public static partial Regex NonAlphanumerics { get; }

    [GeneratedRegex("\\s+")]
    public static partial Regex Whitespaces { get; }

    [GeneratedRegex("\\S+")]
    public static partial Regex NonWhitespaces { get; }

    /// <summary>
    /// Ten digits, then either "-IZ" and six digits or a dash and eight digits, then a 12-character
    /// and a 2-character alphanumeric group, e.g. 1234567890-12345678-ABCDEFGHIJKL-0A. It is not
    /// anchored, so it also finds a number embedded in longer text.
    /// </summary>
    [GeneratedRegex("\\d{10}(?:-IZ\\d{6}|-\\d{8})-[A-Za-z0-9]{12}-[A-Za-z0-9]{2}")]
    public static partial Regex KsefNumber { get; }
}
