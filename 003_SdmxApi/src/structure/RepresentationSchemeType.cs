/*
 * Holds a representation scheme reference as three attributes: two pattern-restricted strings and
 * an enumeration value that defaults to Codelist. None of them has a presence flag, so every
 * getter returns a value without throwing. Init resets all three for both constructors, and Clone
 * copies them into a new instance with the same element name.
 */
namespace SdmxApi.structure {
	using LiquidTechnologies.Runtime.Net20;


	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "RepresentationSchemeType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class RepresentationSchemeType : XmlCommonBase
	{
		protected string m_RepresentationScheme = "";
		protected string m_RepresentationSchemeAgency = "";
		/// <summary>
		/// The enum field is set to Codelist both here and in Init, so a new instance always starts
		/// with Codelist.
		/// </summary>
		protected Enumerations.RepresentationSchemeTypeType m_RepresentationSchemeType = Enumerations.RepresentationSchemeTypeType.Codelist;


		public RepresentationSchemeType()
			: base()
		{
			_elementName = "RepresentationSchemeType";
			Init();
		}


		public RepresentationSchemeType(string elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		}


		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_RepresentationScheme = "";
			m_RepresentationSchemeAgency = "";
			m_RepresentationSchemeType = Enumerations.RepresentationSchemeTypeType.Codelist;
		}


		public override object Clone()
		{
			RepresentationSchemeType instance = new RepresentationSchemeType(_elementName) ;
			instance.m_RepresentationScheme = m_RepresentationScheme;
			instance.m_RepresentationSchemeAgency = m_RepresentationSchemeAgency;
			// The enum is a value type, and strings are immutable, so these plain assignments give
			// the copy independent fields.
			instance.m_RepresentationSchemeType = m_RepresentationSchemeType;
			return instance;
		}


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}



		#region Attribute Properties

		[AttributeInfoPrimitiveAttribute("representationScheme", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "",  "", "", -1)]
		public string RepresentationScheme
		{

			get
			{
				return m_RepresentationScheme;
			}

			set
			{

				// Whitespace handling runs before CheckAttributeRestriction, which uses index 0
				// here and index 1 for the agency.
				value = WhitespaceUtils.Preserve(value);
				CheckAttributeRestriction(0, value);

				m_RepresentationScheme = value;
			}
		}


		[AttributeInfoPrimitiveAttribute("representationSchemeAgency", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "",  "", "", -1)]
		public string RepresentationSchemeAgency
		{

			get
			{
				return m_RepresentationSchemeAgency;
			}

			set
			{

				value = WhitespaceUtils.Preserve(value);
				CheckAttributeRestriction(1, value);

				m_RepresentationSchemeAgency = value;
			}
		}


        /// <summary>
        /// The attribute names RepresentationSchemeTypeTypeFromString and
        /// RepresentationSchemeTypeTypeToString on Enumerations as the conversions between text and
        /// this enum.
        /// </summary>
        [AttributeInfoEnumAttribute("representationSchemeType", "", typeof(Enumerations), "RepresentationSchemeTypeTypeFromString", "RepresentationSchemeTypeTypeToString", null)]
		public Enumerations.RepresentationSchemeTypeType RepresentationSchemeTypeA
		{

			get
			{
				return m_RepresentationSchemeType;
			}

			set
			{
				// The setter does no check; any value of the enum is stored as given.
				m_RepresentationSchemeType = value;
			}
		}
		#endregion Attribute Properties



		#region Element Properties


		#endregion Element Properties


		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}


		public override XmlObjectBase GetBase()
		{
			return (XmlObjectBase)this;
		}
	}
}
