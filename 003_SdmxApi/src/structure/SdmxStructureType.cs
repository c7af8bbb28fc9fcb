using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
	 //class definition for the complex type FullTargetIdentifierType
	[XmlObjectInfo( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "FullTargetIdentifierType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class FullTargetIdentifierType : XmlCommonBase
	{
		 //instantiate the FullTargetIdentifierType class
		public FullTargetIdentifierType()
		{
			_elementName = "FullTargetIdentifierType";
			Init();
		}

		//instantiate the FullTargetIdentifierType class using the specified elementname to underpin the class
		public FullTargetIdentifierType(String elementName)
		{
			_elementName = elementName;
			Init();
		}

		//start of state information used by the class
		#region Object State
		//Attribute member variables for the element
		protected String  m_Id;
		protected bool  m_IsValidUrn;
		protected String  m_Urn;
		protected bool  m_IsValidUri;
		protected String  m_Uri;

		//component member variables for the element
		protected XmlObjectCollection<SdmxApi.common.TextType>  m_Names;
		protected XmlObjectCollection<SdmxApi.common.TextType>  m_Descriptions;
		protected XmlObjectCollection<IdentifierComponentType>  m_IdentifierComponents;
		protected SdmxApi.common.AnnotationsType  m_Annotations;

		//end of state information
		#endregion

		//initialise the variables of this class
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			//initialise the attributes
			m_Id = "";
			m_Urn = "";
			m_IsValidUrn = false;
			m_Uri = "";
			m_IsValidUri = false;

			//initialise management structures
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
			m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_IdentifierComponents = new XmlObjectCollection<IdentifierComponentType>("IdentifierComponent", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_Annotations = null;
		}

		//clone this object
		public override object Clone()
		{
			FullTargetIdentifierType objClone = new FullTargetIdentifierType(_elementName);

			objClone.m_Id = m_Id;
			objClone.m_Urn = m_Urn;
			objClone.m_IsValidUrn = m_IsValidUrn;
			objClone.m_Uri = m_Uri;
			objClone.m_IsValidUri = m_IsValidUri;
			// The collections are copied item by item with cloned items, so editing the clone's
			// names, descriptions or components leaves this object unchanged.
			foreach(SdmxApi.common.TextType objName in m_Names)
				objClone.m_Names.Add((SdmxApi.common.TextType) objName.Clone());
			foreach(SdmxApi.common.TextType objDescription in m_Descriptions)
				objClone.m_Descriptions.Add((SdmxApi.common.TextType) objDescription.Clone());
			foreach(IdentifierComponentType objIdentifierComponent in m_IdentifierComponents)
				objClone.m_IdentifierComponents.Add((IdentifierComponentType) objIdentifierComponent.Clone());
			// Annotations is optional, so the clone keeps null when this object has none, and
			// otherwise gets its own copy.
			objClone.m_Annotations = null;
			if(m_Annotations != null)
				objClone.m_Annotations = (SdmxApi.common.AnnotationsType) this.m_Annotations.Clone();

			return objClone;
		}

		//targetnamespace property
		protected override String TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}

		//Attribute ID property
		[AttributeInfoPrimitive("id", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public String Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				base.CheckAttributeRestriction(0, value);
				// The value is whitespace-preserved and then checked against restriction 0, the id
				// pattern in the attribute above, before it is stored, so a rejected value leaves
				// the old id in place.
				m_Id = value;
			}
		}
		//Attribute URN property
		[AttributeInfoPrimitive("urn", "", "IsValidUrn", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public String Urn
		{
			get
			{
				// Urn is an optional attribute, so reading it before it is set or after IsValidUrn
				// is cleared throws instead of returning "".
				if(m_IsValidUrn == false)
					throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
				return m_Urn;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				m_IsValidUrn = true;
				m_Urn = value;
			}
		}
		public bool IsValidUrn
		{
			get
			{
				return m_IsValidUrn;
			}
			set
			{
				// Setting the flag to its current value is ignored, so a stored urn is not wiped.
				if(value != m_IsValidUrn)
				{
					// Setting Urn also sets the flag to true, so the flag is assigned after it.
					// Toggling either way therefore leaves Urn as "", and clearing the flag also
					// drops any stored value.
					this.Urn = "";
					m_IsValidUrn = value;
				}
			}
		}

		//Attribute URI property
		[AttributeInfoPrimitive("uri", "", "IsValidUri", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public String Uri
		{
			get
			{
				// Uri is optional, so reading it while IsValidUri is false throws.
				if(m_IsValidUri == false)
					throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
				return m_Uri;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				m_IsValidUri = true;
				m_Uri = value;
			}
		}
		public bool IsValidUri
		{
			get
			{
				return m_IsValidUri;
			}
			set
			{
				if(value != m_IsValidUri)
				{
					// Like IsValidUrn, Uri is cleared to "" first and the flag is written last,
					// because the Uri setter forces it to true.
					this.Uri = "";
					m_IsValidUri = value;
				}
			}
		}

		//collection property for the element Name
		[ElementInfoSeqClsCol("Name", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			get
			{
				return m_Names;
			}
		}

		//collection property for the element Description
		[ElementInfoSeqClsCol("Description", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
		}

		//collection property for the element IdentifierComponent
		[ElementInfoSeqClsCol("IdentifierComponent", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<IdentifierComponentType> IdentifierComponents
		{
			get
			{
				return m_IdentifierComponents;
			}
		}

		//indexer property for the element Annotations
		[ElementInfoSeqClsOpt("Annotations", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get
			{
				return m_Annotations;
			}
			set
			{
				if(value == null)
					m_Annotations = null;
				else
				{
					// An assigned object is renamed to Annotations so it is written under this
					// element's name, whatever name it was created with.
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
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
				 return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			 }
		 }
	}

	 //class definition for the complex type ComponentMapType_Choice_Seq
	[XmlObjectInfo( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.PseudoElement, "ComponentMapType_Choice_Seq", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
	public class ComponentMapType_Choice_Seq : XmlCommonBase
	{
		 //instantiate the ComponentMapType_Choice_Seq class
		public ComponentMapType_Choice_Seq()
		{
			_elementName = "ComponentMapType_Choice_Seq";
			Init();
		}

		//instantiate the ComponentMapType_Choice_Seq class using the specified elementname to underpin the class
		public ComponentMapType_Choice_Seq(String elementName)
		{
			_elementName = elementName;
			Init();
		}

		//start of state information used by the class
		#region Object State
		//component member variables for the element
		protected TextFormatType  m_ToTextFormat;

		//Enumeration member variables for the element
		protected Enumerations.ToValueTypeType  m_ToValueType;

		//end of state information
		#endregion

		//initialise the variables of this class
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			//initialise management structures
			m_ToTextFormat = new TextFormatType("ToTextFormat");
			// ToValueType is mandatory, so it starts at Value rather than being left unset.
			m_ToValueType = Enumerations.ToValueTypeType.Value;
		}

		//clone this object
		public override object Clone()
		{
			ComponentMapType_Choice_Seq objClone = new ComponentMapType_Choice_Seq(_elementName);

			objClone.m_ToTextFormat = null;
			// The null check guards the copy, since the field starts as an instance and the setter
			// refuses null.
			if(m_ToTextFormat != null)
				objClone.m_ToTextFormat = (TextFormatType) this.m_ToTextFormat.Clone();
			objClone.m_ToValueType = m_ToValueType;

			return objClone;
		}

		//targetnamespace property
		protected override String TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}

		//indexer property for the element ToTextFormat
		[ElementInfoSeqClsMnd("ToTextFormat", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(TextFormatType), false)]
		public TextFormatType ToTextFormat
		{
			get
			{
				return m_ToTextFormat;
			}
			set
			{
				// ToTextFormat is mandatory, so null is rejected here. Init creates a default
				// instance so the element is never missing.
				Throw_IfPropertyIsNull(value, "ToTextFormat");
				if(value != null)
					SetElementName(value, "ToTextFormat");
				m_ToTextFormat = value;
			}
		}

		//indexer property for the enumeration ToValueType
		[ElementInfoSeqEnumMnd("ToValueType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", typeof(Enumerations), "ToValueTypeTypeFromString", "ToValueTypeTypeToString")]
		public Enumerations.ToValueTypeType ToValueType
		{
			get
			{
				return m_ToValueType;
			}
			set
			{
				m_ToValueType = value;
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
				 return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			 }
		 }
	}
}
