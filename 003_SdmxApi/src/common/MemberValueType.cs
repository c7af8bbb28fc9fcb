using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;
using LiquidTechnologies.Runtime.Net20.Facets;
using LiquidTechnologies.Runtime.Net20.Validation;
namespace SdmxApi.common
{
	// Classes

	/// <summary>
	/// This type represents a single value of a member within a member selection. Note that this structure is used by SDMX-ML Key, KeyFamily, Dataflow, and QueryStructure messages (not all messages contain all elements). For most messages, the More element is used to indicate whether the value of the member is exclusive or inclusive. In the Dataflow message, the Operator attribute is used to indicate the actions to be performed on the value. There is no indication as to whether the value is exclusive or inlcusive because only the exclusive members are contained in a Dataflow, and in a QueryStructure only constraints on inclusive members are returned.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MemberValueType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", true, false)]
	public class MemberValueType : XmlCommonBase
	{
		// ----------------------------------------
		// Members
		// ----------------------------------------

		protected string  m_Value;


		// ----------------------------------------
		// Constructors
		// ----------------------------------------
		public MemberValueType() { _elementName = "MemberValueType"; Init(); }
		public MemberValueType(string elementName) { _elementName = elementName; Init(); }


		// ----------------------------------------
		// Methods
		// ----------------------------------------
		protected override void Init()
		{
			// Initialises the C# MemberValueType object ready for (re)use
			Registration.iRegistrationIndicator = 0;

			// Init also runs on reuse, so it must put every field back to its default.
			m_Value = "";



		}
		
		///<summary>
		/// Returns a clone of 'this' (i.e. duplicated)
		///</summary>
		public override object Clone()
		{
			// Only the element name and the single string are copied; strings are immutable, so
			// sharing them between clone and source is harmless.
			MemberValueType cloned = new MemberValueType(this._elementName);
			cloned.m_Value = m_Value;

			return cloned;
		}
		
		// ----------------------------------------
		// Properties
		// ----------------------------------------
		protected override string TargetNamespace
		{ get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common"; } }

		/// <summary>
		/// Value is mandatory, so it has no validity flag and an unset value is written as an empty
		/// element.
		/// </summary>
		[ElementInfoSeqPrimMnd("Value", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve  , "", -1, -1, "", "", "", "", -1)]
		public string Value
		{
			get { return m_Value; }
			set
			{
				// The value is stored as given, since the element uses the preserve whitespace
				// rule and leading or trailing spaces are part of the member value.
				value = WhitespaceUtils.Preserve(value);
				m_Value = value;
			}
		}


		public override string Namespace
		{ get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common"; } }

		public override XmlObjectBase GetBase() { return this; }

	}
}
