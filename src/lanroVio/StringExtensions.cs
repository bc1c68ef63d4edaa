/*
 * Provides string helpers that turn empty or blank text into null and parse text into a given type
 * with a fallback.
 */
using System;
using System.Globalization;

namespace lanroVio
{
	public static class StringExtensions
	{
		public static string ToNullIfEmpty(this string value) => string.IsNullOrEmpty(value) ? null : value;

		public static string ToNullIfWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value) ? null : value;
	}

	public static partial class ParseExtensions
	{
		/// <summary>Tekst zamieniony na typ T (bieżąca kultura), wartość domyślna gdy pusty lub błędny.</summary>
		public static T ParseOrDefault<T>(this string s, T defaultValue)
		{
			if (string.IsNullOrWhiteSpace(s)) return defaultValue;
			try
			{
				// The text is trimmed first. Any failed conversion returns defaultValue: format,
				// overflow or cast. For example, "300".ParseOrDefault<byte>(0) gives 0.
				return (T)Convert.ChangeType(s.Trim(), typeof(T), CultureInfo.CurrentCulture);
			}
			catch
			{
				return defaultValue;
			}
		}
	}
}
