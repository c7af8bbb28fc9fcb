// Stand-in for LiquidTechnologies.Runtime.Net20 (no registry serves it): the base of every generated
// class. It reads and writes an object by reflection over the XmlObjectInfo, AttributeInfo* and
// ElementInfo* attributes of its class, with System.Xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Xml;

namespace LiquidTechnologies.Runtime.Net20
{
	/// <summary>What every generated class and interface offers.</summary>
	public interface XmlObjectInterface
	{
		string Namespace { get; }
		XmlObjectBase GetBase();
	}

	/// <summary>Base of the generated classes.</summary>
	public abstract class XmlObjectBase : XmlObjectInterface, ICloneable
	{
		/// <summary>The kind of group a class stands for.</summary>
		public enum XmlElementGroupType
		{
			None = 0,
			Sequence = 1,
			Choice = 2,
		}

		/// <summary>
		/// Whether an element has a tag of its own or is a pseudo element (a group that writes no tag). The
		/// reader and writer tell pseudo elements by their generated names (a '_' in the class name, or no
		/// namespace), so this is descriptive only.
		/// </summary>
		public enum XmlElementType
		{
			Element = 0,
			PseudoElement = 1,
		}

		/// <summary>The element name this object is written under.</summary>
		protected string _elementName;

		static string _licensee, _schema, _key;

		/// <summary>Keeps the registration it is given; it checks no key.</summary>
		public static void Register(string licensee, string schema, string key)
		{
			_licensee = licensee; _schema = schema; _key = key;
		}

		/// <summary>The caller's wish that written documents carry no banner; the stand-in writes none anyway.</summary>
		public static bool NoBanner { get; set; }

		protected virtual void Init() { }
		public abstract object Clone();
		protected abstract string TargetNamespace { get; }
		public abstract string Namespace { get; }
		public abstract XmlObjectBase GetBase();

		/// <summary>Gives obj the element name it is written under.</summary>
		protected void SetElementName(XmlObjectBase obj, string elementName)
		{
			obj._elementName = elementName;
		}

		/// <summary>Refuses null for a mandatory element.</summary>
		protected void Throw_IfPropertyIsNull(object value, string propertyName)
		{
			if (value == null) throw new LtInvalidParamException("The property " + propertyName + " is mandatory and can not be set to null");
		}

		/// <summary>Checks value against the facets of this class's index-th AttributeInfo* property (0-based, declaration order).</summary>
		protected void CheckAttributeRestriction(int index, object value)
		{
			CheckRestriction(TypeMap.Of(GetType()).Attributes, index, value);
		}

		/// <summary>Checks value against the facets of this class's index-th ElementInfo* property (0-based, declaration order).</summary>
		protected void CheckElementRestriction(int index, object value)
		{
			CheckRestriction(TypeMap.Of(GetType()).Elements, index, value);
		}

		static void CheckRestriction(List<Member> members, int index, object value)
		{
			if (index < 0 || index >= members.Count) throw new LtInvalidParamException("No restriction has the index " + index);
			Member m = members[index];
			if (m.Info.Restrictions != null) m.Info.Restrictions.Check(m.Info.Name, value ?? "");
		}

		#region Reading

		/// <summary>Reads this object's attributes, children and text from element.</summary>
		public void FromXmlElement(XmlElement element, XmlSerializationContext context)
		{
			Init();
			_elementName = element.LocalName;
			ReadElement(element, context);
		}

		/// <summary>The child elements of an element, read in order by a sequence of members.</summary>
		public sealed class ReadCursor
		{
			readonly List<XmlElement> _kids;
			internal ReadCursor(XmlElement parent) { _kids = parent.ChildNodes.OfType<XmlElement>().ToList(); }
			internal int Position { get; private set; }
			internal bool AtEnd { get { return Position >= _kids.Count; } }
			internal XmlElement Current { get { return _kids[Position]; } }
			internal void Next() { Position++; }
			internal bool At(string name, string ns) { return !AtEnd && Current.LocalName == name && Current.NamespaceURI == ns; }
		}

		internal void ReadElement(XmlElement element, XmlSerializationContext context)
		{
			TypeMap map = TypeMap.Of(GetType());
			foreach (Member m in map.Attributes)
			{
				XmlAttribute a = element.GetAttributeNode(m.Info.Name, m.Info.Namespace);
				if (a != null) Set(m.Property, this, m.FromText(a.Value));
			}
			ReadCursor cursor = new ReadCursor(element);
			ReadContent(cursor, context);
			if (!cursor.AtEnd)
				throw new LtException(string.Format("Unexpected element {0}:{1} in {2}. Ensure that the XML document complies with the schema.",
					cursor.Current.NamespaceURI, cursor.Current.LocalName, element.LocalName));
			if (map.Text != null)
				map.Text.SetValue(this, string.Concat(element.ChildNodes.OfType<XmlCharacterData>().Where(n => !(n is XmlComment)).Select(n => n.Value)));
		}

		/// <summary>Reads this object's members from the children at the cursor; a choice takes its first branch that matches.</summary>
		internal void ReadContent(ReadCursor cursor, XmlSerializationContext context)
		{
			bool chosen = false;
			foreach (Member m in TypeMap.Of(GetType()).Elements)
			{
				if (!m.Info.IsChoice) chosen = false;
				else if (chosen) continue;
				int start = cursor.Position;
				ReadMember(m, cursor, context);
				if (m.Info.IsChoice && (cursor.Position > start)) chosen = true;
			}
		}

		void ReadMember(Member m, ReadCursor cursor, XmlSerializationContext context)
		{
			XmlMemberInfoAttribute info = m.Info;
			if (info.Occurrence == XmlMemberInfoAttribute.Occurs.Collection)
			{
				((XmlCollectionBase)Get(m.Property, this)).Read(cursor, context);
				return;
			}
			switch (info.Kind)
			{
				case XmlMemberInfoAttribute.Shape.Primitive:
				case XmlMemberInfoAttribute.Shape.Enumeration:
					if (!cursor.At(info.Name, info.Namespace)) return;
					Set(m.Property, this, m.FromText(cursor.Current.InnerText));
					cursor.Next();
					return;
				case XmlMemberInfoAttribute.Shape.Class:
					if (m.IsPseudo)
					{
						XmlObjectBase group = Create(m.Property.PropertyType, info.Name);
						int start = cursor.Position;
						group.ReadContent(cursor, context);
						if (cursor.Position > start || info.Occurrence == XmlMemberInfoAttribute.Occurs.Mandatory)
							Set(m.Property, this, group);
						return;
					}
					if (!cursor.At(info.Name, info.Namespace)) return;
					XmlObjectBase child = Create(m.Property.PropertyType, info.Name);
					child.ReadElement(cursor.Current, context);
					Set(m.Property, this, child);
					cursor.Next();
					return;
				case XmlMemberInfoAttribute.Shape.AbstractClass:
					if (cursor.AtEnd) return;
					XmlObjectInterface obj = ReadAbstract(FactoryMethod(info.FactoryClass, info.FactoryMethod), cursor.Current, info.Name, info.Namespace, context);
					if (obj == null) return;
					Set(m.Property, this, obj);
					cursor.Next();
					return;
			}
		}

		/// <summary>
		/// Reads an element of abstract type: the factory picks the class by the element's xsi:type. Returns
		/// null for an element that is neither named name nor typed; throws for one named name that no class takes.
		/// </summary>
		internal static XmlObjectInterface ReadAbstract(MethodInfo factory, XmlElement e, string name, string ns, XmlSerializationContext context)
		{
			bool named = e.LocalName == name && e.NamespaceURI == ns;
			if (!named && ClassFactoryBase.GetElementType(e) == "") return null;
			XmlObjectInterface obj = (XmlObjectInterface)Invoke(factory, e);
			if (obj == null)
			{
				if (!named) return null;
				throw new LtException(string.Format("Failed to load the element {0}:{1}: its type is abstract and its xsi:type names no class.", ns, name));
			}
			XmlObjectBase b = obj.GetBase();
			b._elementName = e.LocalName;
			b.ReadElement(e, context);
			return obj;
		}

		internal static MethodInfo FactoryMethod(Type factory, string method)
		{
			MethodInfo mi = factory.GetMethod(method, BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(XmlElement) }, null);
			if (mi == null) throw new LtInvalidParamException("The class factory " + factory.FullName + " has no method " + method);
			return mi;
		}

		/// <summary>Calls through reflection; what the called code throws is thrown as it is.</summary>
		internal static object Invoke(MethodInfo method, object arg)
		{
			try { return method.Invoke(null, new[] { arg }); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		static object Get(PropertyInfo p, object o)
		{
			try { return p.GetValue(o, null); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		static void Set(PropertyInfo p, object o, object value)
		{
			try { p.SetValue(o, value, null); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		internal static T Create<T>(string elementName) where T : XmlObjectBase { return (T)Create(typeof(T), elementName); }

		static XmlObjectBase Create(Type type, string elementName)
		{
			XmlObjectBase o = (XmlObjectBase)Activator.CreateInstance(type);
			o._elementName = elementName;
			return o;
		}

		#endregion

		#region Writing

		/// <summary>This object as an XML document (declaration, indented, Windows line ends).</summary>
		public string ToXml()
		{
			return ToXml(true, Formatting.Indented, EOLType.Windows);
		}

		public string ToXml(bool includeDocHeader, Formatting formatting, EOLType eol)
		{
			using (StringWriter sw = new StringWriter())
			{
				Save(sw, includeDocHeader, formatting, null, eol);
				return sw.ToString();
			}
		}

		public void ToXmlFile(string fileName, bool includeDocHeader, Formatting formatting, Encoding encoding)
		{
			ToXmlFile(fileName, includeDocHeader, formatting, encoding, EOLType.Windows);
		}

		public void ToXmlFile(string fileName, bool includeDocHeader, Formatting formatting, Encoding encoding, EOLType eol)
		{
			using (StreamWriter sw = new StreamWriter(fileName, false, encoding))
				Save(sw, includeDocHeader, formatting, encoding, eol);
		}

		void Save(TextWriter target, bool includeDocHeader, Formatting formatting, Encoding encoding, EOLType eol)
		{
			XmlSerializationContext context = XmlSerializationContext.Default;
			XmlDocument doc = new XmlDocument();
			XmlElement root = WriteElement(doc, _elementName, Namespace, context);
			foreach (KeyValuePair<string, string> a in context.NamespaceAliases)
				if (a.Key != "xml" && root.GetAttributeNode("xmlns:" + a.Key) == null)
					root.SetAttribute("xmlns:" + a.Key, a.Value);
			doc.AppendChild(root);
			XmlWriterSettings settings = new XmlWriterSettings
			{
				Indent = formatting == Formatting.Indented,
				IndentChars = "\t",
				NewLineChars = eol == EOLType.Unix ? "\n" : "\r\n",
				NewLineHandling = NewLineHandling.Replace,
				OmitXmlDeclaration = !includeDocHeader,
			};
			if (encoding != null) settings.Encoding = encoding;
			using (XmlWriter w = XmlWriter.Create(target, settings))
				doc.Save(w);
		}

		internal XmlElement WriteElement(XmlDocument doc, string name, string ns, XmlSerializationContext context)
		{
			XmlElement e = doc.CreateElement(Prefix(ns, context), name, ns);
			TypeMap map = TypeMap.Of(GetType());
			foreach (Member m in map.Attributes)
			{
				if (!m.IsPresent(this)) continue;
				string text = m.ToText(Get(m.Property, this));
				if (m.Info.Namespace.Length == 0) e.SetAttribute(m.Info.Name, text);
				else SetAttribute(e, m.Info.Name, m.Info.Namespace, text, context);
			}
			WriteContent(e, context);
			if (map.Text != null)
			{
				string text = (string)map.Text.GetValue(this);
				if (!string.IsNullOrEmpty(text)) e.AppendChild(doc.CreateTextNode(text));
			}
			return e;
		}

		/// <summary>Writes this object's element members as children of parent.</summary>
		internal void WriteContent(XmlElement parent, XmlSerializationContext context)
		{
			XmlDocument doc = parent.OwnerDocument;
			foreach (Member m in TypeMap.Of(GetType()).Elements)
			{
				if (!m.IsPresent(this)) continue;
				object value = Get(m.Property, this);
				if (value == null) continue;
				if (m.Info.Occurrence == XmlMemberInfoAttribute.Occurs.Collection)
				{
					((XmlCollectionBase)value).Write(parent, context);
					continue;
				}
				switch (m.Info.Kind)
				{
					case XmlMemberInfoAttribute.Shape.Primitive:
					case XmlMemberInfoAttribute.Shape.Enumeration:
						parent.AppendChild(TextElement(doc, m.Info.Name, m.Info.Namespace, m.ToText(value), context));
						break;
					case XmlMemberInfoAttribute.Shape.Class:
						if (m.IsPseudo) ((XmlObjectBase)value).WriteContent(parent, context);
						else parent.AppendChild(((XmlObjectBase)value).WriteElement(doc, m.Info.Name, m.Info.Namespace, context));
						break;
					case XmlMemberInfoAttribute.Shape.AbstractClass:
						parent.AppendChild(WriteAbstract(doc, (XmlObjectInterface)value, m.Info.Name, m.Info.Namespace, context));
						break;
				}
			}
		}

		/// <summary>Writes an element of abstract type, with the xsi:type that names its class.</summary>
		internal static XmlElement WriteAbstract(XmlDocument doc, XmlObjectInterface item, string name, string ns, XmlSerializationContext context)
		{
			XmlObjectBase b = item.GetBase();
			XmlElement e = b.WriteElement(doc, name, ns, context);
			XmlObjectInfoAttribute info = TypeMap.Of(b.GetType()).Info;
			string typeNs = info != null ? info.TargetNamespace : b.Namespace;
			string prefix = Prefix(typeNs, context);
			SetAttribute(e, "type", ClassFactoryBase.XsiNamespace, (prefix.Length > 0 ? prefix + ":" : "") + (info != null ? info.ElementName : b._elementName), context);
			return e;
		}

		static void SetAttribute(XmlElement e, string name, string ns, string value, XmlSerializationContext context)
		{
			XmlAttribute a = e.OwnerDocument.CreateAttribute(Prefix(ns, context), name, ns);
			a.Value = value;
			e.SetAttributeNode(a);
		}

		internal static XmlElement TextElement(XmlDocument doc, string name, string ns, string text, XmlSerializationContext context)
		{
			XmlElement e = doc.CreateElement(Prefix(ns, context), name, ns);
			e.AppendChild(doc.CreateTextNode(text));
			return e;
		}

		static string Prefix(string ns, XmlSerializationContext context)
		{
			if (string.IsNullOrEmpty(ns)) return "";
			if (ns == ClassFactoryBase.XsiNamespace && context.PrefixOf(ns) == null) return "xsi";
			return context.PrefixOf(ns) ?? "";
		}

		#endregion

		#region Class maps

		/// <summary>One mapped property of a class.</summary>
		internal sealed class Member
		{
			internal PropertyInfo Property;
			internal XmlMemberInfoAttribute Info;
			internal PropertyInfo IsValid;
			internal bool IsPseudo;
			MethodInfo _fromString, _toString;

			internal Member(PropertyInfo p, XmlMemberInfoAttribute info)
			{
				Property = p; Info = info;
				if (info.IsValidProperty != null) IsValid = p.DeclaringType.GetProperty(info.IsValidProperty);
				IsPseudo = info.Namespace.Length == 0 || p.PropertyType.Name.Contains("_");
				if (info.EnumClass != null)
				{
					_fromString = info.EnumClass.GetMethod(info.FromStringMethod, BindingFlags.Public | BindingFlags.Static);
					_toString = info.EnumClass.GetMethod(info.ToStringMethod, BindingFlags.Public | BindingFlags.Static);
				}
			}

			internal bool IsPresent(object o) { return IsValid == null || (bool)Get(IsValid, o); }

			internal object FromText(string text)
			{
				if (_fromString != null) return Invoke(_fromString, text);
				return Conversions.FromText(Property.PropertyType, text, Info.Whitespace);
			}

			internal string ToText(object value)
			{
				return _toString != null ? (string)Invoke(_toString, value) : Conversions.ToText(value);
			}
		}

		/// <summary>The mapped members of a class in declaration order.</summary>
		internal sealed class TypeMap
		{
			static readonly Dictionary<Type, TypeMap> _maps = new Dictionary<Type, TypeMap>();
			internal readonly List<Member> Attributes = new List<Member>();
			internal readonly List<Member> Elements = new List<Member>();
			internal FieldInfo Text;
			internal XmlObjectInfoAttribute Info;

			internal static TypeMap Of(Type t)
			{
				lock (_maps)
				{
					TypeMap map;
					if (!_maps.TryGetValue(t, out map)) _maps[t] = map = new TypeMap(t);
					return map;
				}
			}

			TypeMap(Type t)
			{
				Info = (XmlObjectInfoAttribute)Attribute.GetCustomAttribute(t, typeof(XmlObjectInfoAttribute));
				// Declaration order: a base class's properties first, then each class's in source order.
				foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance).OrderBy(p => Depth(p.DeclaringType)).ThenBy(p => p.MetadataToken))
				{
					XmlMemberInfoAttribute a = (XmlMemberInfoAttribute)Attribute.GetCustomAttribute(p, typeof(XmlMemberInfoAttribute));
					if (a is AttributeInfoAttribute) Attributes.Add(new Member(p, a));
					else if (a != null) Elements.Add(new Member(p, a));
				}
				Text = t.GetField("_elementText", BindingFlags.NonPublic | BindingFlags.Instance);
			}

			static int Depth(Type t)
			{
				int depth = 0;
				for (; t != null; t = t.BaseType) depth++;
				return depth;
			}
		}

		#endregion
	}

	/// <summary>Base of the classes generated from a schema.</summary>
	public abstract class XmlGeneratedClass : XmlObjectBase
	{
	}
}
