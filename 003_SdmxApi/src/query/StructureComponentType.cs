using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.query
{
	 //class definition for the complex type StructureComponentType
	[XmlObjectInfo( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "StructureComponentType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
	public class StructureComponentType : XmlCommonBase
	{
		 //instantiate the StructureComponentType class
		public StructureComponentType()
		{
			_elementName = "StructureComponentType";
			Init();
		}

		//instantiate the StructureComponentType class using the specified elementname to underpin the class
		public StructureComponentType(String elementName)
		{
			_elementName = elementName;
			Init();
		}

		//start of state information used by the class
		#region Object State

		//Attribute member variables for the element
		protected bool  m_IsValidId;
		protected String  m_Id;

		//member variable for the element
		protected String _elementText;

		//end of state information
		#endregion

		//initialise the variables of this class
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			//initialise the attributes
			m_Id = "";
			m_IsValidId = false;

			//initialise management structures
			_elementText = "";
		}

		//clone this object
		public override object Clone()
		{
			StructureComponentType objClone = new StructureComponentType(_elementName);

			objClone.m_Id = m_Id;
			objClone.m_IsValidId = m_IsValidId;

			// The element text is copied along with the attribute so the clone writes the same
			// content.
			objClone._elementText = _elementText;

			return objClone;
		}

		//targetnamespace property
		protected override String TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
			}
		}

		//Attribute ID property
		[AttributeInfoPrimitive("id", "", "IsValidId", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public String Id
		{
			get
			{
				// Here id is optional, unlike the required id on FullTargetIdentifierType, so
				// reading it before it is set throws.
				if(m_IsValidId == false)
					throw new LtInvalidStateException("The Property id is not valid. Set idValid = true");
				return m_Id;
			}
			set
			{
				// Whitespace is kept exactly as given, and no pattern is checked on this id.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidId = true;
				m_Id = value;
			}
		}
		public bool IsValidId
		{
			get
			{
				return m_IsValidId;
			}
			set
			{
				if(value != m_IsValidId)
				{
					// Assigning Id forces the flag to true, so the flag is written after it. A
					// real toggle leaves Id as "", and a repeated value is ignored.
					this.Id = "";
					m_IsValidId = value;
				}
			}
		}

		//indexer property for the element Text value
		public String Text
		{

			get
			{
				return _elementText;
			}
			set
			{
				_elementText = value;
			}
		}

		 //allow access to this instance as its base xml object type
		 //return this instance as its base
		 public override XmlObjectBase GetBase()
		{
			return this;
		}

		//this namespace property
		 public override String Namespace
		 {
			 get
			 {
				 return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
			 }
		 }
	}
}
