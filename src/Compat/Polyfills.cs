// Compiler support types that net48 lacks (records, init, required members, [GeneratedRegex]).
using System.Text.RegularExpressions;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler looks this type up by its full name to emit init accessors, which init
    /// properties and records need.
    /// </summary>
    internal static class IsExternalInit { }

    /// <summary>
    /// The compiler puts this on types and members declared required.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    internal sealed class RequiredMemberAttribute : Attribute { }

    /// <summary>
    /// The compiler marks the constructors of types with required members with this, naming the
    /// feature.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    internal sealed class CompilerFeatureRequiredAttribute(string featureName) : Attribute
    {
        public string FeatureName { get; } = featureName;
        public bool IsOptional { get; init; }
    }
}

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// A constructor carrying this lets callers leave required members out of the object
    /// initializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
    internal sealed class SetsRequiredMembersAttribute : Attribute { }
}

namespace System.Text.RegularExpressions
{
    /// <summary>
    /// Only stores the pattern and options it is given; options default to RegexOptions.None.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    internal sealed class GeneratedRegexAttribute(string pattern, RegexOptions options = RegexOptions.None) : Attribute
    {
        public string Pattern { get; } = pattern;
        public RegexOptions Options { get; } = options;
    }
}
