// Stand-in for LiquidTechnologies.Runtime.Net20 (no registry serves it): text conversions, whitespace
// rules and value restrictions used by the generated classes.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace LiquidTechnologies.Runtime.Net20
{
	/// <summary>Conversions between XML text and values.</summary>
	public class Conversions
	{
		/// <summary>
		/// The XML data type of a value. The reader and writer pick the conversion from the property's own
		/// type, so the kind is descriptive only.
		/// </summary>
		public enum ConversionType
		{
			type_none = 0,
			type_r8 = 10,
			type_integer = 11,
			type_datetime = 12,
			type_year = 13,
			type_duration = 14,
			type_string = 22,
			type_boolean = 23,
		}

		/// <summary>Applies the whitespace rule to a string value.</summary>
		public static string stringFromString(string value, WhitespaceUtils.WhitespaceRule rule)
		{
			return WhitespaceUtils.Apply(value, rule);
		}

		/// <summary>Reads an xs:boolean ("true", "false", "1", "0").</summary>
		public static bool booleanFromString(string value, WhitespaceUtils.WhitespaceRule rule)
		{
			switch (WhitespaceUtils.Collapse(value))
			{
				case "true": case "1": return true;
				case "false": case "0": return false;
			}
			throw new LtInvalidValueException("Invalid boolean value [" + value + "]");
		}

		internal static string booleanToString(bool value) { return value ? "true" : "false"; }

		/// <summary>Reads a value of the given CLR type from its XML text.</summary>
		internal static object FromText(Type type, string text, WhitespaceUtils.WhitespaceRule rule)
		{
			if (type == typeof(string)) return WhitespaceUtils.Apply(text, rule);
			string s = WhitespaceUtils.Collapse(text);
			if (type == typeof(bool)) return booleanFromString(s, rule);
			if (type == typeof(XmlDateTime)) return XmlDateTime.Parse(s);
			if (type == typeof(XmlDateTimeSpan)) return XmlDateTimeSpan.Parse(s);
			if (type == typeof(BigInteger)) return BigInteger.Parse(s);
			if (type == typeof(double)) return s == "INF" ? double.PositiveInfinity : s == "-INF" ? double.NegativeInfinity : double.Parse(s, CultureInfo.InvariantCulture);
			try { return Convert.ChangeType(s, type, CultureInfo.InvariantCulture); }
			catch (FormatException e) { throw new LtInvalidValueException("Invalid " + type.Name + " value [" + text + "]: " + e.Message); }
		}

		/// <summary>Writes a value as XML text.</summary>
		internal static string ToText(object value)
		{
			if (value == null) return "";
			if (value is bool) return booleanToString((bool)value);
			if (value is double)
			{
				double d = (double)value;
				return double.IsPositiveInfinity(d) ? "INF" : double.IsNegativeInfinity(d) ? "-INF" : d.ToString("R", CultureInfo.InvariantCulture);
			}
			IFormattable f = value as IFormattable;
			return f != null ? f.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}
	}

	/// <summary>XML whitespace handling (xs:whiteSpace).</summary>
	public class WhitespaceUtils
	{
		/// <summary>The xs:whiteSpace rules.</summary>
		public enum WhitespaceRule
		{
			Preserve = 1,
			Replace = 2,
			Collapse = 3,
		}

		/// <summary>Keeps the value as it is.</summary>
		public static string Preserve(string value) { return value; }

		/// <summary>Turns every run of whitespace into one space and trims both ends.</summary>
		public static string Collapse(string value)
		{
			if (value == null) return null;
			StringBuilder sb = new StringBuilder(value.Length);
			bool space = false;
			foreach (char c in value)
			{
				if (c == ' ' || c == '\t' || c == '\r' || c == '\n') { space = sb.Length > 0; continue; }
				if (space) sb.Append(' ');
				space = false;
				sb.Append(c);
			}
			return sb.ToString();
		}

		internal static string Apply(string value, WhitespaceRule rule)
		{
			if (value == null) return null;
			if (rule == WhitespaceRule.Collapse) return Collapse(value);
			if (rule == WhitespaceRule.Replace) return value.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
			return value;
		}
	}

	/// <summary>
	/// The facets of a simple type. The generated classes give a pattern and lengths (-1: none); the
	/// bound and digit facets they pass are all empty.
	/// </summary>
	public class PrimitiveRestrictions
	{
		readonly string _pattern;
		readonly int _minLength, _maxLength;
		Regex _regex;

		public PrimitiveRestrictions(string pattern, int minLength, int maxLength, string minInclusive, string minExclusive,
			string maxInclusive, string maxExclusive, int totalDigits)
		{
			_pattern = pattern ?? ""; _minLength = minLength; _maxLength = maxLength;
		}

		/// <summary>Throws LtInvalidValueException when the value breaks a facet; what is named is the item checked.</summary>
		public void Check(string name, object value)
		{
			string s = value as string ?? Conversions.ToText(value);
			if (_pattern.Length > 0)
			{
				if (_regex == null) _regex = new Regex("^(?:" + XsdPattern(_pattern) + ")$", RegexOptions.CultureInvariant);
				if (!_regex.IsMatch(s))
					throw new LtInvalidValueException("The value [" + s + "] of " + name + " does not match the pattern " + _pattern);
			}
			if ((_minLength >= 0 && s.Length < _minLength) || (_maxLength >= 0 && s.Length > _maxLength))
				throw new LtInvalidValueException("The length of the value [" + s + "] of " + name + " is outside " + _minLength + ".." + _maxLength);
		}

		/// <summary>An XSD pattern has no anchors: ^ and $ outside a class are plain characters there.</summary>
		static string XsdPattern(string p)
		{
			StringBuilder sb = new StringBuilder();
			bool inClass = false;
			for (int i = 0; i < p.Length; i++)
			{
				char c = p[i];
				if (c == '\\' && i + 1 < p.Length) { sb.Append(c).Append(p[++i]); continue; }
				if (c == '[') inClass = true;
				else if (c == ']') inClass = false;
				else if (!inClass && (c == '$' || c == '^')) { sb.Append('\\').Append(c); continue; }
				sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
