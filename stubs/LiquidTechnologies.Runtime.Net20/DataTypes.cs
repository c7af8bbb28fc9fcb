// Stand-in for LiquidTechnologies.Runtime.Net20 (no registry serves it): the XML date, duration and
// integer value types.
using System;
using System.Globalization;
using System.Xml;

namespace LiquidTechnologies.Runtime.Net20
{
	/// <summary>An xs:dateTime, xs:date or xs:gYear value; empty until set.</summary>
	public class XmlDateTime : ICloneable
	{
		/// <summary>The XML type of the value.</summary>
		public enum DateType
		{
			dateTime = 0,
			date = 1,
			gYear = 2,
		}

		System.DateTime _value;
		string _zone = "";
		bool _empty = true;

		public XmlDateTime(DateType type) { Type = type; }

		public DateType Type { get; private set; }

		/// <summary>Copies the other value into this one, read as the given type.</summary>
		public void SetDateTime(XmlDateTime value, DateType type)
		{
			Type = type;
			_value = value == null ? default(System.DateTime) : value._value;
			_zone = value == null ? "" : value._zone;
			_empty = value == null || value._empty;
		}

		public object Clone()
		{
			XmlDateTime c = new XmlDateTime(Type);
			c.SetDateTime(this, Type);
			return c;
		}

		/// <summary>Reads the text of any of the three types; the type follows the text. Empty text, as an unset value is written, reads as unset.</summary>
		internal static XmlDateTime Parse(string s)
		{
			XmlDateTime d;
			if (s.Length == 0) return new XmlDateTime(DateType.dateTime);
			string body = s, zone = "";
			int z = s.IndexOf('Z') >= 0 ? s.IndexOf('Z') : (s.Length > 6 && (s[s.Length - 6] == '+' || s[s.Length - 6] == '-') && s[s.Length - 3] == ':' ? s.Length - 6 : -1);
			if (z > 0) { body = s.Substring(0, z); zone = s.Substring(z); }
			try
			{
				if (body.Contains("T"))
				{
					d = new XmlDateTime(DateType.dateTime);
					d._value = System.DateTime.Parse(body, CultureInfo.InvariantCulture, DateTimeStyles.None);
				}
				else if (body.Length > 4 && body.IndexOf('-', 1) > 0)
				{
					d = new XmlDateTime(DateType.date);
					d._value = System.DateTime.ParseExact(body, "yyyy-MM-dd", CultureInfo.InvariantCulture);
				}
				else
				{
					d = new XmlDateTime(DateType.gYear);
					d._value = new System.DateTime(int.Parse(body, CultureInfo.InvariantCulture), 1, 1);
				}
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
			{
				throw new LtInvalidValueException("Invalid date value [" + s + "]");
			}
			d._zone = zone;
			d._empty = false;
			return d;
		}

		public override string ToString()
		{
			if (_empty) return "";
			switch (Type)
			{
				case DateType.gYear: return _value.Year.ToString("0000", CultureInfo.InvariantCulture) + _zone;
				case DateType.date: return _value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + _zone;
				default: return _value.ToString(_value.Millisecond == 0 ? "yyyy-MM-ddTHH:mm:ss" : "yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + _zone;
			}
		}
	}

	/// <summary>An xs:duration value.</summary>
	public class XmlDateTimeSpan : ICloneable
	{
		TimeSpan _value;

		public XmlDateTimeSpan() { }

		public object Clone() { XmlDateTimeSpan c = new XmlDateTimeSpan(); c._value = _value; return c; }

		internal static XmlDateTimeSpan Parse(string s)
		{
			XmlDateTimeSpan d = new XmlDateTimeSpan();
			try { d._value = XmlConvert.ToTimeSpan(s); }
			catch (FormatException) { throw new LtInvalidValueException("Invalid duration value [" + s + "]"); }
			return d;
		}

		public override string ToString() { return XmlConvert.ToString(_value); }
	}

	/// <summary>An xs:integer of any size; the arithmetic is the framework's System.Numerics.BigInteger.</summary>
	public struct BigInteger : IFormattable
	{
		readonly System.Numerics.BigInteger _value;

		BigInteger(System.Numerics.BigInteger value) { _value = value; }

		public static implicit operator BigInteger(int value) { return new BigInteger(value); }

		internal static BigInteger Parse(string s)
		{
			System.Numerics.BigInteger v;
			if (!System.Numerics.BigInteger.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
				throw new LtInvalidValueException("Invalid integer value [" + s + "]");
			return new BigInteger(v);
		}

		public string ToString(string format, IFormatProvider provider) { return _value.ToString(format, provider); }
		public override string ToString() { return _value.ToString(CultureInfo.InvariantCulture); }
	}
}
