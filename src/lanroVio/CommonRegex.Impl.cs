/*
 * Creates each regex property on first access and keeps it: the first get finds the property's
 * backing field null, calls Build and stores the result, so later gets return the same instance.
 * Build learns from the caller's member name which property called it, so only that property's
 * attribute decides the pattern and options.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace lanroVio;

// Implementation parts of the [GeneratedRegex] properties: net48 has no regex generator, so each
// property builds its Regex once from the pattern and options its attribute gives.
public static partial class CommonRegex
{
    public static partial Regex Digit => field ??= Build();
    public static partial Regex NonDigit => field ??= Build();
    public static partial Regex NonDigitWithDot => field ??= Build();
    public static partial Regex Digits => field ??= Build();
    public static partial Regex NonDigits => field ??= Build();
    public static partial Regex OnlyDigits => field ??= Build();
    public static partial Regex StartsWithDigit => field ??= Build();
    public static partial Regex StartsWithLetter => field ??= Build();
    public static partial Regex StartsWithTwoLetters => field ??= Build();
    public static partial Regex Letter => field ??= Build();
    public static partial Regex Alphanumeric => field ??= Build();
    public static partial Regex NonAlphanumeric => field ??= Build();
    public static partial Regex Alphanumerics => field ??= Build();
    public static partial Regex NonAlphanumerics => field ??= Build();
    public static partial Regex Whitespaces => field ??= Build();
    public static partial Regex NonWhitespaces => field ??= Build();
    public static partial Regex KsefNumber => field ??= Build();

    /// <summary>
    /// The property name must belong to a public static property of CommonRegex that carries
    /// GeneratedRegexAttribute. RegexOptions.Compiled is added to the attribute's options, so each
    /// property pays the compile cost once.
    /// </summary>
    private static Regex Build([CallerMemberName] string property = null)
    {
        var attribute = typeof(CommonRegex).GetProperty(property, BindingFlags.Public | BindingFlags.Static)
            .GetCustomAttribute<GeneratedRegexAttribute>();
        return new Regex(attribute.Pattern, attribute.Options | RegexOptions.Compiled);
    }
}
