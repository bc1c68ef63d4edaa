/*
 * Declares attributes that mark properties for XML handling: one carries a format string and
 * parsing options for writing a property as text, and the rest form a family of markers whose
 * names describe conditions for skipping a property. Each may appear at most once on a property
 * and is not inherited by overriding properties.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

/// <summary>
/// Derives from XmlIgnoreAttribute, so code that looks for XmlIgnoreAttribute and accepts
/// subclasses also finds it on the property.
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlAsStringAttribute : XmlIgnoreAttribute
{
    /// <summary>
    /// Set only through a constructor; the other options are given as named arguments.
    /// </summary>
    public string Format { get; }
    public string ElementName { get; set; }
    public string Namespace { get; set; }
    public bool TryParse { get; set; }
    public bool DefaultIfEmpty { get; set; }
    /// <summary>
    /// Stays null unless the two-argument constructor or a named argument supplies a style.
    /// </summary>
    public NumberStyles? Style { get; set; }

    public XmlAsStringAttribute(string format)
    {
        Format = format;
    }

    public XmlAsStringAttribute(string format, NumberStyles style)
    {
        Format = format;
        Style = style;
    }
}

/// <summary>
/// Marker with no stored state; the same shape repeats for each skip attribute below, with an
/// optional targetProperty that defaults to null.
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfNullAttribute : Attribute
{
    public XmlSkipIfNullAttribute(string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfNullOrEmptyAttribute : Attribute
{
    public XmlSkipIfNullOrEmptyAttribute(string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfNullOrWhiteSpaceAttribute : Attribute
{
    public XmlSkipIfNullOrWhiteSpaceAttribute(string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfDefaultAttribute : Attribute
{
    public XmlSkipIfDefaultAttribute(string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfZeroAttribute : Attribute
{
    public XmlSkipIfZeroAttribute(string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfNegativeAttribute : Attribute
{
    public XmlSkipIfNegativeAttribute(string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfNegativeOrZeroAttribute : Attribute
{
    public XmlSkipIfNegativeOrZeroAttribute(string targetProperty = null)
    {
    }
}

/// <summary>
/// value is typed object, so the argument can be any constant, typeof expression, enum or
/// one-dimensional array that attribute syntax allows.
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfEqualAttribute : Attribute
{
    public XmlSkipIfEqualAttribute(object value, string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfNotEqualAttribute : Attribute
{
    public XmlSkipIfNotEqualAttribute(object value, string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfGreaterThanAttribute : Attribute
{
    public XmlSkipIfGreaterThanAttribute(object value, string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfGreaterThanOrEqualAttribute : Attribute
{
    public XmlSkipIfGreaterThanOrEqualAttribute(object value, string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfLessThanAttribute : Attribute
{
    public XmlSkipIfLessThanAttribute(object value, string targetProperty = null)
    {
    }
}

[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class XmlSkipIfLessThanOrEqualAttribute : Attribute
{
    /// <summary>
    /// Last of the comparison markers; like the others it takes a value plus an optional
    /// targetProperty.
    /// </summary>
    public XmlSkipIfLessThanOrEqualAttribute(object value, string targetProperty = null)
    {
    }
}
