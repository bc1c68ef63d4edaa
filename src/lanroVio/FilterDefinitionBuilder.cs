/*
 * Collects filter definitions in insertion order through chained Add calls, each built by a
 * FilterDefinition factory, then hands them out as an array from Build or an implicit conversion.
 */
using System.Collections.Generic;

namespace lanroVio;

public class FilterDefinitionBuilder
{
    private readonly List<FilterDefinition> _filterDefinitions = new();

    public FilterDefinitionBuilder AddString(string field, string display)
    {
        return Add(FilterDefinition.String(field, display));
    }

    public FilterDefinitionBuilder AddNumber(string field, string display)
    {
        return Add(FilterDefinition.Number(field, display));
    }

    public FilterDefinitionBuilder AddDate(string field, string display)
    {
        return Add(FilterDefinition.Date(field, display));
    }

    public FilterDefinitionBuilder AddBoolean(string field, string display)
    {
        return Add(FilterDefinition.Boolean(field, display));
    }

    public FilterDefinition[] Build()
    {
        // ToArray makes a new array, so arrays already returned don't change when more definitions
        // are added later.
        return _filterDefinitions.ToArray();
    }

    public static implicit operator FilterDefinition[](FilterDefinitionBuilder builder)
    {
        // Lets a builder be passed directly wherever a FilterDefinition array is expected.
        return builder.Build();
    }

    private FilterDefinitionBuilder Add(FilterDefinition filterDefinition)
    {
        _filterDefinitions.Add(filterDefinition);
        // Returning the same builder is what allows the Add methods to be chained.
        return this;
    }
}
