/*
 * Models a structure-schema element that pairs an organisation scheme reference with a target
 * scheme reference. It also holds an id attribute, Name and Description text lists, a list of
 * organisation map entries and optional annotations. Init sets every field: an empty id, empty
 * lists, new objects for both scheme references and null annotations. Clone deep-copies into a new
 * instance with the same element name, cloning each list entry and each non-null child.
 * Single-child setters check or name the value before storing it, and the lists are reachable only
 * through getters.
 */
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "OrganisationSchemeMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class OrganisationSchemeMapType : XmlCommonBase
{
	public OrganisationSchemeMapType()
	{
		this._elementName = "OrganisationSchemeMapType";
		this.Init();
	}
	/// <summary>
	/// Both constructors set the element name before Init runs. Clone uses this one so that a copy
	/// keeps the name of its slot.
	/// </summary>
	public OrganisationSchemeMapType(string elementName)
	{
		this._elementName = elementName;
		this.Init();
	}
    /// <summary>	   
    ///Initialize class
    /// </summary>
	override protected void Init()
	{
		Registration.iRegistrationIndicator = 0;
		// Id starts as an empty string, not null, and Init writes the field directly, so the Id
		// setter's restriction check is not applied to this first value.
		this.m_Id = @"";
		// Names and Descriptions get the same arguments except the third, which is 1 for Names and
		// 0 for Descriptions. OrganisationMaps uses 1, like Names.
		this.m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
		this.m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
		//Mandatory class
		this.m_OrganisationSchemeRef = new OrganisationSchemeRefType("OrganisationSchemeRef");
		//Mandatory class
		this.m_TargetOrganisationSchemeRef = new OrganisationSchemeRefType("TargetOrganisationSchemeRef");
		this.m_OrganisationMaps = new XmlObjectCollection<OrganisationMapType>("OrganisationMap", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
		// Annotations is the only child left null, so code that reads Annotations must handle
		// null, while both scheme references start non-null.
		this.m_Annotations = null;
	}


  #region Deep Clone
    /// <summary>
    ///Create a deep copy of this object
    /// </summary>
    public override object Clone()
    {       			
        // The new instance runs Init, so its lists start empty, and the clones below replace its
        // two default scheme references.
        OrganisationSchemeMapType newObj = new OrganisationSchemeMapType(_elementName);
        newObj.m_Id = this.m_Id;
        foreach (SdmxApi.common.TextType oCurItem in this.m_Names)
		{
                newObj.m_Names.Add((SdmxApi.common.TextType)oCurItem.Clone());
		}
        foreach (SdmxApi.common.TextType oCurItem in this.m_Descriptions)
		{
                newObj.m_Descriptions.Add((SdmxApi.common.TextType)oCurItem.Clone());
		}
		// A child present in the source is cloned; a null child stays null in the copy rather than
		// keeping the default object from Init.
		if (this.m_OrganisationSchemeRef != null)
		{
            newObj.m_OrganisationSchemeRef = (OrganisationSchemeRefType)this.m_OrganisationSchemeRef.Clone();
		}
		else
		{
            newObj.m_OrganisationSchemeRef = null;
		}
		if (this.m_TargetOrganisationSchemeRef != null)
		{
            newObj.m_TargetOrganisationSchemeRef = (OrganisationSchemeRefType)this.m_TargetOrganisationSchemeRef.Clone();
		}
		else
		{
            newObj.m_TargetOrganisationSchemeRef = null;
		}
        // Maps are cloned one at a time in source order, so the copy's list keeps the original
        // order.
        foreach (OrganisationMapType oCurItem in this.m_OrganisationMaps)
		{
                newObj.m_OrganisationMaps.Add((OrganisationMapType)oCurItem.Clone());
		}
		if (this.m_Annotations != null)
		{
            newObj.m_Annotations = (SdmxApi.common.AnnotationsType)this.m_Annotations.Clone();
		}
		else
		{
            newObj.m_Annotations = null;
		}
        return newObj;
    }
    #endregion



	protected override string TargetNamespace
	{
		get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
	}




	[AttributeInfoPrimitiveAttribute("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, @"", @"", @"", @"", -1)]
	public string Id
	{
		get { return m_Id; }
		// The setter applies the Preserve whitespace rule, then calls CheckAttributeRestriction
		// with 0 as its first argument, and only then stores the value. If the check throws, the
		// old Id remains.
		set 
		{
			value = WhitespaceUtils.Preserve(value);
			CheckAttributeRestriction(0, value);	
			m_Id = value;}
	}
	[ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<SdmxApi.common.TextType> Names
	{
		get { return m_Names; }
	}

	[ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
	{
		get { return m_Descriptions; }
	}

	[ElementInfoSeqClsMndAttribute("OrganisationSchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(OrganisationSchemeRefType), false)]
	public OrganisationSchemeRefType OrganisationSchemeRef
	{
		get { return m_OrganisationSchemeRef;}
		// Throw_IfPropertyIsNull runs first, and only a non-null value is named and stored.
		// Because each reference passes its own slot name, the two references get different names
		// even though they share one type.
		set 
		{
		Throw_IfPropertyIsNull(value, "OrganisationSchemeRef");	
			if ( value != null ) 
				SetElementName(value, "OrganisationSchemeRef");
			m_OrganisationSchemeRef = value;}
	}

	[ElementInfoSeqClsMndAttribute("TargetOrganisationSchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(OrganisationSchemeRefType), false)]
	public OrganisationSchemeRefType TargetOrganisationSchemeRef
	{
		get { return m_TargetOrganisationSchemeRef;}
		set 
		{
		Throw_IfPropertyIsNull(value, "TargetOrganisationSchemeRef");	
			if ( value != null ) 
				SetElementName(value, "TargetOrganisationSchemeRef");
			m_TargetOrganisationSchemeRef = value;}
	}

	[ElementInfoSeqClsColAttribute("OrganisationMap", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<OrganisationMapType> OrganisationMaps
	{
		get { return m_OrganisationMaps; }
	}

	[ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
	public SdmxApi.common.AnnotationsType Annotations
	{
		get { return m_Annotations;}
		// Unlike the two required references, Annotations accepts null and clears the field. A
		// non-null value gets the Annotations element name before it is stored.
		set { if ( value == null) m_Annotations = null;  else { 
				SetElementName(value, "Annotations"); 
				m_Annotations = value;}}
	}

	public override string Namespace 
	{
		get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
	}



	public override XmlObjectBase GetBase()
	{
		return this;
	}



	protected string m_Id;
	protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
	protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
	protected OrganisationSchemeRefType m_OrganisationSchemeRef;
	protected OrganisationSchemeRefType m_TargetOrganisationSchemeRef;
	protected XmlObjectCollection<OrganisationMapType> m_OrganisationMaps;
	protected SdmxApi.common.AnnotationsType m_Annotations;
}
}
