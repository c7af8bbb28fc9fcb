/*
 * Models one identifier component of the SDMX structure namespace as an object whose tagged
 * properties map to the id, urn and uri attributes and to child elements. Init sets the defaults,
 * and Clone deep-copies everything into a fresh instance. The optional urn and uri each pair a
 * string with an IsValid flag that guards the getter and resets the value when it changes.
 * RepresentationScheme and Annotations are optional child objects held as references that may be
 * null, and each is given its element name when assigned.
 */
using System;

namespace SdmxApi.structure
{
	//CLASS: IdentifierComponentType
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "IdentifierComponentType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class IdentifierComponentType : XmlCommonBase
	{
		//Class Constructors
		public IdentifierComponentType() 
		{
			this._elementName = "IdentifierComponentType";
			Init();
		}


		/// <summary>
		/// Clone passes the current element name here so the copy keeps it.
		/// </summary>
		public IdentifierComponentType(string elementName) 
		{
			_elementName = elementName;
			Init();
		}


		//Member Variables
		protected string m_Id;
		protected bool m_IsValidUrn;
		protected string m_Urn;
		protected bool m_IsValidUri;
		protected string m_Uri;
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
		/// <summary>
		/// Mandatory enum with no validity flag. Init sets it to Agency, so it always reads back a
		/// value.
		/// </summary>
		protected Enumerations.ObjectIDType m_TargetObjectClass;
		/// <summary>
		/// Null means this optional child element is absent; Annotations below works the same way.
		/// </summary>
		protected RepresentationSchemeType m_RepresentationScheme;
		protected SdmxApi.common.AnnotationsType m_Annotations;

		//Initalise Method
		protected override void Init()
		{
			//Initialise the Memeber Variables
			Registration.iRegistrationIndicator = 0;
			// Optional attributes start empty with their flags false, and optional children start
			// null. Names is built with 1 as its third argument, where Descriptions uses 0.
			m_Id = "";
			m_Urn = "";
			m_IsValidUrn = false;
			m_Uri = "";
			m_IsValidUri = false;
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
			m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_TargetObjectClass = Enumerations.ObjectIDType.Agency;
			m_RepresentationScheme = null;
			m_Annotations = null;
		}


		public override object Clone() 
		{
			// The element-name constructor runs Init first, so the loops below append clones into
			// empty collections.
			IdentifierComponentType childclone = new IdentifierComponentType(_elementName);
			childclone.m_Id = m_Id;
			childclone.m_Urn = m_Urn;
			childclone.m_IsValidUrn = m_IsValidUrn;
			childclone.m_Uri = m_Uri;
			childclone.m_IsValidUri = m_IsValidUri;
			foreach(SdmxApi.common.TextType e in m_Names)
			{
				childclone.m_Names.Add((SdmxApi.common.TextType)e.Clone());
			}

			foreach(SdmxApi.common.TextType e in m_Descriptions)
			{
				childclone.m_Descriptions.Add((SdmxApi.common.TextType)e.Clone());
			}

			childclone.m_TargetObjectClass = m_TargetObjectClass;
			// A null child stays null in the copy, and a non-null child is cloned, so the copy
			// shares no child objects with the source.
			childclone.m_RepresentationScheme = m_RepresentationScheme == null ? null :  (RepresentationSchemeType)m_RepresentationScheme.Clone();
			childclone.m_Annotations = m_Annotations == null ? null :  (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
			return childclone;
		}


		protected override string TargetNamespace
		{
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
		}


		//Data:Attribute
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				// Preserve keeps whitespace as given. The check runs before the store, so m_Id
				// changes only if CheckAttributeRestriction returns.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				CheckAttributeRestriction(0, (object)value);
				m_Id = value;
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string Urn
		{
			get
			{
				// Throws while no urn has been set, or after IsValidUrn was cleared.
				if(!m_IsValidUrn)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
				return m_Urn;
			}
			set
			{
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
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
				// Changing the flag first sets Urn to "", which raises it, then writes the
				// requested state. Turning it on therefore yields a valid empty urn, and turning
				// it off discards the old one.
				if(value != m_IsValidUrn)
				{
					Urn = "";
				 	m_IsValidUrn = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string Uri
		{
			get
			{
				if(!m_IsValidUri)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
				return m_Uri;
			}
			set
			{
				// Same collapse-then-flag order as Urn.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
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
				// Same reset-then-overwrite order as IsValidUrn.
				if(value != m_IsValidUri)
				{
					Uri = "";
				 	m_IsValidUri = value;
				 }
			}
		}

		//Data Type:Array,Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			get { return m_Names; }
		}

		//Data Type:Array,Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
		{
			get { return m_Descriptions; }
		}

		//Data Type:Enum
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqEnumMndAttribute("TargetObjectClass", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", typeof(Enumerations), "ObjectIDTypeFromString", "ObjectIDTypeToString")]
		public Enumerations.ObjectIDType TargetObjectClass
		{
			get { return m_TargetObjectClass; }
			// Any enum value is accepted; no flag exists because the element is mandatory.
			set { m_TargetObjectClass = value; }
		}

		//Data Type:Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("RepresentationScheme", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(RepresentationSchemeType))]
		public RepresentationSchemeType RepresentationScheme
		{
			get
			{
				return m_RepresentationScheme;
			}
			set
			{
				// Null clears the child. Otherwise the object is passed to SetElementName with
				// "RepresentationScheme", and that same reference is stored, so later changes made
				// through the caller's reference show here.
				if(value == null)
					m_RepresentationScheme = null;
				else 
				{
					SetElementName(value, "RepresentationScheme");
					m_RepresentationScheme = value;
				}
			}
		}

		//Data Type:Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get
			{
				return m_Annotations;
			}
			set
			{
				// Same handling as RepresentationScheme, with the element name "Annotations".
				if(value == null)
					m_Annotations = null;
				else 
				{
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		}

		/// <summary>
		/// Returns the structure namespace, the same string as TargetNamespace.
		/// </summary>
		public override string Namespace
		{
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
		}


		/// <summary>
		/// Returns this same instance as its XmlObjectBase view.
		/// </summary>
		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() { return this; }

	} //End of Class IdentifierComponentType



} //End of namespace SdmxApi.structure
