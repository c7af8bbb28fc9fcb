/*
 * Holds three schema-bound classes for SDMX 2.0 XML: an organisation description and a reference
 * to an organisation scheme, both in the structure namespace, and an observation value in the
 * generic namespace. Each class derives from XmlCommonBase, and both of its constructors call
 * Init, which puts every field into its empty or unset state. Most optional values are paired with
 * a boolean validity flag: the getter throws LtInvalidStateException while the flag is false, and
 * the setter raises it. Clone builds a new instance under the same element name and copies every
 * field, cloning nested objects. The attributes on classes and properties tell the
 * LiquidTechnologies runtime how each member maps to XML, including its name, namespace,
 * conversion type, whitespace rule and pattern.
 */
using System;
using System.Xml.Schema;

using LiquidTechnologies.Runtime.Net20;



namespace SdmxApi
{
namespace structure
{
/// <summary>
/// Maps an organisation to XML: scalar values become attributes, and names, descriptions, contacts
/// and annotations become child elements in the structure namespace.
/// </summary>
[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "OrganisationType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class OrganisationType : XmlCommonBase
{
	/// <summary>
	/// Unlike the other attribute fields, m_Id has no validity flag, so its getter always returns
	/// the stored string, which is "" until it is set.
	/// </summary>
	protected string m_Id;
	/// <summary>
	/// Each m_IsValid* flag tells whether the field after it holds a value that was set. The
	/// matching getter checks the flag before returning anything.
	/// </summary>
	protected bool m_IsValidVersion;
	protected string m_Version;
	protected bool m_IsValidUrn;
	protected string m_Urn;
	protected bool m_IsValidUri;
	protected string m_Uri;
	protected bool m_IsValidIsExternalReference;
	protected bool m_IsExternalReference;
	protected bool m_IsValidParentOrganisation;
	protected string m_ParentOrganisation;
	protected bool m_IsValidValidFrom;
	protected string m_ValidFrom;
	protected bool m_IsValidValidTo;
	protected string m_ValidTo;
	/// <summary>
	/// The child lists are created once in Init and never replaced. Callers change their contents
	/// through the read-only properties.
	/// </summary>
	protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
	protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
	/// <summary>
	/// The single optional children stay null while absent, and their getters return null instead
	/// of throwing.
	/// </summary>
	protected ContactType m_MaintenanceContact;
	protected ContactType m_CollectorContact;
	protected ContactType m_DisseminatorContact;
	protected ContactType m_ReporterContact;
	protected XmlObjectCollection<ContactType> m_OtherContacts;
	protected SdmxApi.common.AnnotationsType m_Annotations;

	/// <summary>
	/// With no argument, the element name is the type name itself.
	/// </summary>
	public OrganisationType()
	{
		_elementName = "OrganisationType";
		Init();
	}

	/// <summary>
	/// Clone uses this constructor so that the copy keeps the element name the source was given,
	/// for example "MaintenanceContact".
	/// </summary>
	public OrganisationType(string elementName)
	{
		_elementName = elementName;
		Init();
	}

	/// <summary>
	/// Both constructors run this, so a new object has empty strings, every flag false, empty
	/// collections and null child objects.
	/// </summary>
	protected override void Init() 
	{
		Registration.iRegistrationIndicator = 0;
	
		
		m_Id = "";
	
		
		m_Version = "";
		m_IsValidVersion = false;
		
		
		m_Urn = "";
		m_IsValidUrn = false;
		
		
		m_Uri = "";
		m_IsValidUri = false;
		
		
		m_IsExternalReference = false;
		m_IsValidIsExternalReference = false;
		
		
		m_ParentOrganisation = "";
		m_IsValidParentOrganisation = false;
		
		
		m_ValidFrom = "";
		m_IsValidValidFrom = false;
		
		
		m_ValidTo = "";
		m_IsValidValidTo = false;
		// Each collection gets the element name and namespace used for its items. Names passes 1
		// where Descriptions and OtherContacts pass 0.
		m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
		m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
		m_MaintenanceContact = null;
		m_CollectorContact = null;
		m_DisseminatorContact = null;
		m_ReporterContact = null;
		m_OtherContacts = new XmlObjectCollection<ContactType>("OtherContact", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
		m_Annotations = null;
	}

	/// <summary>
	/// Produces a deep copy: scalar fields and flags are copied, and every nested TextType,
	/// ContactType and AnnotationsType is cloned, so editing the copy leaves the source unchanged.
	/// </summary>
	public override object Clone()
	{
		OrganisationType ce = new OrganisationType(_elementName);

		// Copying the string reference is enough because .NET strings are immutable.
		ce.m_Id = this.m_Id;

		ce.m_Version = this.m_Version;
		ce.m_IsValidVersion = this.m_IsValidVersion;

		ce.m_Urn = this.m_Urn;
		ce.m_IsValidUrn = this.m_IsValidUrn;

		ce.m_Uri = this.m_Uri;
		ce.m_IsValidUri = this.m_IsValidUri;

		ce.m_IsExternalReference = this.m_IsExternalReference;
		ce.m_IsValidIsExternalReference = this.m_IsValidIsExternalReference;

		ce.m_ParentOrganisation = this.m_ParentOrganisation;
		ce.m_IsValidParentOrganisation = this.m_IsValidParentOrganisation;

		ce.m_ValidFrom = this.m_ValidFrom;
		ce.m_IsValidValidFrom = this.m_IsValidValidFrom;

		ce.m_ValidTo = this.m_ValidTo;
		ce.m_IsValidValidTo = this.m_IsValidValidTo;
		// The new instance's Init has already created empty collections, so adding a clone of each
		// item in order gives a list with the same length and order that shares no item objects
		// with the source.
		foreach(SdmxApi.common.TextType ct1 in m_Names)
		{
			ce.m_Names.Add((SdmxApi.common.TextType)ct1.Clone());
		}
		foreach(SdmxApi.common.TextType ct2 in m_Descriptions)
		{
			ce.m_Descriptions.Add((SdmxApi.common.TextType)ct2.Clone());
		}
									// An absent child stays null in the copy. A present one is
									// cloned instead of shared.
									ce.m_MaintenanceContact = null;
  		if (m_MaintenanceContact != null)
			ce.m_MaintenanceContact =(ContactType)m_MaintenanceContact.Clone();		
						ce.m_CollectorContact = null;
  		if (m_CollectorContact != null)
			ce.m_CollectorContact =(ContactType)m_CollectorContact.Clone();		
						ce.m_DisseminatorContact = null;
  		if (m_DisseminatorContact != null)
			ce.m_DisseminatorContact =(ContactType)m_DisseminatorContact.Clone();		
						ce.m_ReporterContact = null;
  		if (m_ReporterContact != null)
			ce.m_ReporterContact =(ContactType)m_ReporterContact.Clone();		
		foreach(ContactType ct3 in m_OtherContacts)
		{
			ce.m_OtherContacts.Add((ContactType)ct3.Clone());
		}
							ce.m_Annotations = null;
  		if (m_Annotations != null)
			ce.m_Annotations =(SdmxApi.common.AnnotationsType)m_Annotations.Clone();		
		

		return ce;
	}

	

	/// <summary>
	/// Returns the same structure-namespace string as Namespace.
	/// </summary>
	protected override string TargetNamespace 
	{ 
		get 
		{
			return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; 
		} 
	}

	/// <summary>
	/// Maps Id to the "id" attribute as a string under the Preserve whitespace rule. The pattern
	/// allows letters, digits and the characters * @ _ $ - repeated any number of times, so ""
	/// matches too.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("id", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
	public string Id
	{
	    get
		{	       
		 	return m_Id;
	    }
	    set
	    {
          	// The whitespace rule runs first and the restriction check second. m_Id is written
          	// only after the check returns. Index 0 is Id's position as the first declared
          	// attribute, and ParentOrganisation, the sixth, uses 5.
          	value = WhitespaceUtils.Preserve(value);

		

		
		CheckAttributeRestriction(0, (object)value);
		m_Id = value;
		    }
	}

	/// <summary>
	/// The "IsValidVersion" argument names the flag property that goes with this optional
	/// attribute. The mapping for Id has no such argument.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("version", "", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
	public string Version
	{
	    get
		{	       
		    // On a fresh object this throws even though m_Version already holds "", because the
		    // flag is still false.
		    if (!m_IsValidVersion)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property version is not valid. Set versionValid = true");
		 	return m_Version;
	    }
	    set
	    {
          	value = WhitespaceUtils.Preserve(value);

		// Any assignment marks the value as present, even "".
		m_IsValidVersion = true;

		
		m_Version = value;
		    }
	}

    public bool IsValidVersion 
	{ 
		get 
		{ 
			return m_IsValidVersion; 
		} 
		// Changing the flag first assigns "" through the Version setter, which clears the text and
		// briefly sets the flag to true, then stores the requested flag. For example, after
		// Version = "2.0", setting false leaves "" and false. Setting true on an unset object
		// gives "" and true. Setting the current flag value again changes nothing, so "2.0" is
		// kept.
		set 
		{ 
			if(value != m_IsValidVersion)
			{	
				Version = "";
				
				m_IsValidVersion = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("urn", "", "IsValidUrn", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public string Urn
	{
	    get
		{	       
		    if (!m_IsValidUrn)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
		 	return m_Urn;
	    }
	    set
	    {
          	// Under the Collapse rule, runs of whitespace become one space and the ends are
          	// trimmed, so "  urn:a \n b " is stored as "urn:a b".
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
			if(value != m_IsValidUrn)
			{	
				// Same clearing step as IsValidVersion: any change of the flag resets the stored
				// URN to "".
				Urn = "";
				
				m_IsValidUrn = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("uri", "", "IsValidUri", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public string Uri
	{
	    get
		{	       
		    if (!m_IsValidUri)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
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
				Uri = "";
				
				m_IsValidUri = value;
			}
		} 
	}	

	/// <summary>
	/// Mapped through the boolean conversion type. The flag works like the ones on the string
	/// attributes.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("isExternalReference", "", "IsValidIsExternalReference", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public bool IsExternalReference
	{
	    get
		{	       
		    if (!m_IsValidIsExternalReference)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");
		 	return m_IsExternalReference;
	    }
	    set
	    {
		// A bool needs no whitespace handling, so the setter only raises the flag and stores the
		// value.
		m_IsValidIsExternalReference = true;

		
		m_IsExternalReference = value;
		    }
	}

    public bool IsValidIsExternalReference 
	{ 
		get 
		{ 
			return m_IsValidIsExternalReference; 
		} 
		set 
		{ 
			if(value != m_IsValidIsExternalReference)
			{	
				// Clearing resets the value to false before the requested flag is stored, so
				// turning the flag back on later reads false and not the earlier value.
				IsExternalReference = false;
				
				m_IsValidIsExternalReference = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("parentOrganisation", "", "IsValidParentOrganisation", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
	public string ParentOrganisation
	{
	    get
		{	       
		    if (!m_IsValidParentOrganisation)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property parentOrganisation is not valid. Set parentOrganisationValid = true");
		 	return m_ParentOrganisation;
	    }
	    set
	    {
		// Here the restriction check runs on the raw value before the whitespace step, the reverse
		// of the order in Id's setter. Index 5 is the sixth declared attribute.
		CheckAttributeRestriction(5, (object)value);
          	value = WhitespaceUtils.Preserve(value);

		

		m_IsValidParentOrganisation = true;
		m_ParentOrganisation = value;
		    }
	}

    public bool IsValidParentOrganisation 
	{ 
		get 
		{ 
			return m_IsValidParentOrganisation; 
		} 
		set 
		{ 
			if(value != m_IsValidParentOrganisation)
			{	
				// Clearing sends "" through the setter and so through the restriction check. The
				// pattern ends in *, so the empty string matches it.
				ParentOrganisation = "";
				
				m_IsValidParentOrganisation = value;
			}
		} 
	}	

	/// <summary>
	/// ValidFrom and ValidTo are kept as collapsed strings. No date parsing happens here, unlike
	/// StartTime in ObsValueType.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("validFrom", "", "IsValidValidFrom", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public string ValidFrom
	{
	    get
		{	       
		    if (!m_IsValidValidFrom)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
		 	return m_ValidFrom;
	    }
	    set
	    {
          	value = WhitespaceUtils.Collapse(value);

		m_IsValidValidFrom = true;

		
		m_ValidFrom = value;
		    }
	}

    public bool IsValidValidFrom 
	{ 
		get 
		{ 
			return m_IsValidValidFrom; 
		} 
		set 
		{ 
			if(value != m_IsValidValidFrom)
			{	
				ValidFrom = "";
				
				m_IsValidValidFrom = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("validTo", "", "IsValidValidTo", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public string ValidTo
	{
	    get
		{	       
		    if (!m_IsValidValidTo)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
		 	return m_ValidTo;
	    }
	    set
	    {
          	value = WhitespaceUtils.Collapse(value);

		m_IsValidValidTo = true;

		
		m_ValidTo = value;
		    }
	}

    public bool IsValidValidTo 
	{ 
		get 
		{ 
			return m_IsValidValidTo; 
		} 
		set 
		{ 
			if(value != m_IsValidValidTo)
			{	
				ValidTo = "";
				
				m_IsValidValidTo = value;
			}
		} 
	}	

	
	/// <summary>
	/// Has a getter only: the list object is fixed, and callers add or remove TextType items on it.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<SdmxApi.common.TextType> Names
	{
		get
		{
			return m_Names;
		}
	}

	
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
	{
		get
		{
			return m_Descriptions;
		}
	}

	/// <summary>
	/// An optional single child typed as ContactType. A null value means the element is absent.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("MaintenanceContact", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(ContactType))]
	public ContactType MaintenanceContact
	{
		get
		{
			return m_MaintenanceContact;
		}
		set
		{
			// Null clears the slot. Otherwise SetElementName gives the passed instance this
			// element name, and that same instance is stored, not a copy, so later changes the
			// caller makes to it show here.
			if(value == null)
				m_MaintenanceContact=null;
			else
			{
				SetElementName(value, "MaintenanceContact"); 
				m_MaintenanceContact=value;
			}
		}
	}
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("CollectorContact", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(ContactType))]
	public ContactType CollectorContact
	{
		get
		{
			return m_CollectorContact;
		}
		set
		{
			if(value == null)
				m_CollectorContact=null;
			else
			{
				SetElementName(value, "CollectorContact"); 
				m_CollectorContact=value;
			}
		}
	}
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("DisseminatorContact", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(ContactType))]
	public ContactType DisseminatorContact
	{
		get
		{
			return m_DisseminatorContact;
		}
		set
		{
			if(value == null)
				m_DisseminatorContact=null;
			else
			{
				SetElementName(value, "DisseminatorContact"); 
				m_DisseminatorContact=value;
			}
		}
	}
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("ReporterContact", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(ContactType))]
	public ContactType ReporterContact
	{
		get
		{
			return m_ReporterContact;
		}
		set
		{
			if(value == null)
				m_ReporterContact=null;
			else
			{
				SetElementName(value, "ReporterContact"); 
				m_ReporterContact=value;
			}
		}
	}
	
	/// <summary>
	/// Holds any number of extra contacts. Items are cloned individually by Clone.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsCol("OtherContact", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<ContactType> OtherContacts
	{
		get
		{
			return m_OtherContacts;
		}
	}

	/// <summary>
	/// Optional annotations child. It follows the same null and renaming rules as the contact
	/// properties.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
	public SdmxApi.common.AnnotationsType Annotations
	{
		get
		{
			return m_Annotations;
		}
		set
		{
			if(value == null)
				m_Annotations=null;
			else
			{
				SetElementName(value, "Annotations"); 
				m_Annotations=value;
			}
		}
	}

	
    /// <summary>
    /// Returns the same string as TargetNamespace, so the class and its members use one namespace.
    /// </summary>
    public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; } }
 
	/// <summary>
	/// Returns the object itself, since it is its own XmlObjectBase.
	/// </summary>
	public override XmlObjectBase GetBase()
	{
		return this;
	}

}
}
}





namespace SdmxApi
{
namespace structure
{

/// <summary>
/// Maps a reference to an organisation scheme. Its four optional string values are mapped as child
/// elements, not as attributes, and each has a validity flag.
/// </summary>
[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "OrganisationSchemeRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class OrganisationSchemeRefType : XmlCommonBase
{
	protected bool m_IsValidURN;
	protected string m_URN;
	protected bool m_IsValidAgencyID;
	protected string m_AgencyID;
	protected bool m_IsValidOrganisationSchemeID;
	protected string m_OrganisationSchemeID;
	protected bool m_IsValidVersion;
	protected string m_Version;

	public OrganisationSchemeRefType()
	{
		_elementName = "OrganisationSchemeRefType";
		Init();
	}

	public OrganisationSchemeRefType(string elementName)
	{
		_elementName = elementName;
		Init();
	}

	/// <summary>
	/// Clears all four values and flags. Nothing is nested, so no child objects or collections are
	/// created.
	/// </summary>
	protected override void Init() 
	{
		Registration.iRegistrationIndicator = 0;
	
		
		m_URN = "";
		m_IsValidURN = false;
		
		
		m_AgencyID = "";
		m_IsValidAgencyID = false;
		
		
		m_OrganisationSchemeID = "";
		m_IsValidOrganisationSchemeID = false;
		
		
		m_Version = "";
		m_IsValidVersion = false;
		
	}

	/// <summary>
	/// Every field is a string or a bool, so copying field by field already gives an independent
	/// copy.
	/// </summary>
	public override object Clone()
	{
		OrganisationSchemeRefType ce = new OrganisationSchemeRefType(_elementName);

		ce.m_URN = this.m_URN;
		ce.m_IsValidURN = this.m_IsValidURN;

		ce.m_AgencyID = this.m_AgencyID;
		ce.m_IsValidAgencyID = this.m_IsValidAgencyID;

		ce.m_OrganisationSchemeID = this.m_OrganisationSchemeID;
		ce.m_IsValidOrganisationSchemeID = this.m_IsValidOrganisationSchemeID;

		ce.m_Version = this.m_Version;
		ce.m_IsValidVersion = this.m_IsValidVersion;

		return ce;
	}

	

	protected override string TargetNamespace 
	{ 
		get 
		{
			return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; 
		} 
	}

	/// <summary>
	/// Mapped as the optional URN child element under the Collapse whitespace rule.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure","IsValidURN", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
	public string URN
	{
	    get
		{	
            // Reading before any assignment or reset with a true flag throws, even though the
            // stored text is "".
            if (!m_IsValidURN)
                throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
		 	return m_URN;
	    }
	    set
	    {
          	value = WhitespaceUtils.Collapse(value);

		m_IsValidURN = true;

		

		
		m_URN = value;
		    }
	}

    public bool IsValidURN 
	{ 
		get 
		{ 
			return m_IsValidURN; 
		} 
		set 
		{ 
			if(value != m_IsValidURN)
			{	
				URN = "";
				
				m_IsValidURN = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure","IsValidAgencyID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
	public string AgencyID
	{
	    get
		{	
            if (!m_IsValidAgencyID)
                throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
		 	return m_AgencyID;
	    }
	    set
	    {
		// CheckElementRestriction is called with index 1, AgencyID's position among the declared
		// elements, and runs on the raw value before the Preserve step.
		CheckElementRestriction(1, (object)value);
          	value = WhitespaceUtils.Preserve(value);

		m_IsValidAgencyID = true;

		

		
		m_AgencyID = value;
		    }
	}

    public bool IsValidAgencyID 
	{ 
		get 
		{ 
			return m_IsValidAgencyID; 
		} 
		set 
		{ 
			if(value != m_IsValidAgencyID)
			{	
				// Clearing sends "" through the restriction check. The pattern's trailing * lets
				// the empty string match.
				AgencyID = "";
				
				m_IsValidAgencyID = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("OrganisationSchemeID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure","IsValidOrganisationSchemeID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
	public string OrganisationSchemeID
	{
	    get
		{	
            if (!m_IsValidOrganisationSchemeID)
                throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property OrganisationSchemeID is not valid. Set OrganisationSchemeIDValid = true");
		 	return m_OrganisationSchemeID;
	    }
	    set
	    {
		// Index 2 matches OrganisationSchemeID as the third declared element, and it carries the
		// same pattern as AgencyID.
		CheckElementRestriction(2, (object)value);
          	value = WhitespaceUtils.Preserve(value);

		m_IsValidOrganisationSchemeID = true;

		

		
		m_OrganisationSchemeID = value;
		    }
	}

    public bool IsValidOrganisationSchemeID 
	{ 
		get 
		{ 
			return m_IsValidOrganisationSchemeID; 
		} 
		set 
		{ 
			if(value != m_IsValidOrganisationSchemeID)
			{	
				OrganisationSchemeID = "";
				
				m_IsValidOrganisationSchemeID = value;
			}
		} 
	}	

	/// <summary>
	/// This element has an empty pattern string, so its setter calls no restriction check.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure","IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
	public string Version
	{
	    get
		{	
            if (!m_IsValidVersion)
                throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
		 	return m_Version;
	    }
	    set
	    {
          	value = WhitespaceUtils.Preserve(value);

		m_IsValidVersion = true;

		

		
		m_Version = value;
		    }
	}

    public bool IsValidVersion 
	{ 
		get 
		{ 
			return m_IsValidVersion; 
		} 
		set 
		{ 
			if(value != m_IsValidVersion)
			{	
				// Same reset pattern as the other flags: a changed flag empties the stored
				// version.
				Version = "";
				
				m_IsValidVersion = value;
			}
		} 
	}	
	
    public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; } }
 
	public override XmlObjectBase GetBase()
	{
		return this;
	}

}
}
}





namespace SdmxApi
{
namespace generic
{

/// <summary>
/// Maps an observation value in the generic namespace: a double attribute and a date-time
/// attribute, each paired with a validity flag.
/// </summary>
[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ObsValueType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", true, false)]
public class ObsValueType : XmlCommonBase
{
	protected bool m_IsValidValue;
	protected double m_Value;
	protected bool m_IsValidStartTime;
	protected LiquidTechnologies.Runtime.Net20.XmlDateTime m_StartTime;

	public ObsValueType()
	{
		_elementName = "ObsValueType";
		Init();
	}

	public ObsValueType(string elementName)
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init() 
	{
		Registration.iRegistrationIndicator = 0;
	
		
		// Zero only fills the field. While the flag is false, reading Value throws.
		m_Value = 0;
		m_IsValidValue = false;
		
		
		// StartTime begins as an empty XmlDateTime of the dateTime kind instead of null, because
		// the setter writes into this existing object.
		m_StartTime = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.dateTime);
		m_IsValidStartTime = false;
		
	}

	public override object Clone()
	{
		ObsValueType ce = new ObsValueType(_elementName);

		ce.m_Value = this.m_Value;
		ce.m_IsValidValue = this.m_IsValidValue;

		// XmlDateTime is changed in place by SetDateTime, so it is cloned. Sharing it would link
		// the copy's StartTime to the source's.
		ce.m_StartTime = (LiquidTechnologies.Runtime.Net20.XmlDateTime)this.m_StartTime.Clone();
		ce.m_IsValidStartTime = this.m_IsValidStartTime;

		return ce;
	}

	

	protected override string TargetNamespace 
	{ 
		get 
		{
			return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; 
		} 
	}

	/// <summary>
	/// Mapped through the r8 conversion type, which matches the double field.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("value", "", "IsValidValue", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_r8, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public double Value
	{
	    get
		{	       
		    if (!m_IsValidValue)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property value is not valid. Set valueValid = true");
		 	return m_Value;
	    }
	    set
	    {
		m_IsValidValue = true;

		
		m_Value = value;
		    }
	}

    public bool IsValidValue 
	{ 
		get 
		{ 
			return m_IsValidValue; 
		} 
		set 
		{ 
			if(value != m_IsValidValue)
			{	
				// Resetting stores 0 and then the requested flag. A value set earlier is lost
				// after the flag changes.
				Value = 0;
				
				m_IsValidValue = value;
			}
		} 
	}	

	[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("startTime", "", "IsValidStartTime", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_datetime, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
	public LiquidTechnologies.Runtime.Net20.XmlDateTime StartTime
	{
	    get
		{	       
		    if (!m_IsValidStartTime)
 				throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property startTime is not valid. Set startTimeValid = true");
		 	// Returns the internal instance, so changing the returned object changes this
		 	// observation's start time.
		 	return m_StartTime;
	    }
	    set
	    {
		m_IsValidStartTime = true;

		// Copies the incoming value into the existing field and keeps the field's own Type. The
		// caller's object is not stored.
		m_StartTime.SetDateTime(value, m_StartTime.Type);
		    }
	}

    public bool IsValidStartTime 
	{ 
		get 
		{ 
			return m_IsValidStartTime; 
		} 
		set 
		{ 
			if(value != m_IsValidStartTime)
			{	
				// Resets by copying in a fresh, empty dateTime value, then stores the requested
				// flag.
				StartTime = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.dateTime);
				
				m_IsValidStartTime = value;
			}
		} 
	}	
	
    /// <summary>
    /// Returns the generic namespace, not the structure one used by the other two classes.
    /// </summary>
    public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; } }
 
	public override XmlObjectBase GetBase()
	{
		return this;
	}

}
}
}
