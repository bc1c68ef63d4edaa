/*
 * Describes one filterable field: FieldName goes into the filter expression, Display fills the
 * grid's first column, and Type picks how the value is parsed and which operators are offered. The
 * factories fix Type for each kind.
 */
namespace lanroVio
{
	public record FilterDefinition(FilterType Type, string FieldName, string Display)
	{
		public static FilterDefinitionBuilder Builder()
		{
			return new FilterDefinitionBuilder();
		}

		public static FilterDefinition String(string field, string display)
		{
			return new FilterDefinition(FilterType.String, field, display);
		}

		public static FilterDefinition Number(string field, string display)
		{
			return new FilterDefinition(FilterType.Number, field, display);
		}

		public static FilterDefinition Date(string field, string display)
		{
			return new FilterDefinition(FilterType.Date, field, display);
		}

		public static FilterDefinition Boolean(string field, string display)
		{
			return new FilterDefinition(FilterType.Boolean, field, display);
		}
	}
}
