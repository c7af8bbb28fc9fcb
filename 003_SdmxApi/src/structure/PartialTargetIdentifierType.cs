/*
 * Models a structure-schema element with an id attribute, optional urn and uri attributes, Name
 * and Description text lists, a list of IdentifierComponentRef strings and optional annotations.
 * The urn and uri attributes each pair a string with a validity flag. Setting the string raises
 * the flag, the getter throws LtInvalidStateException while the flag is false, and changing the
 * flag resets the string to empty. Init leaves both flags false, so a new object has neither
 * attribute set. Clone copies the strings and flags directly and clones every list entry and the
 * annotations into a new instance with the same element name.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "PartialTargetIdentifierType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class PartialTargetIdentifierType : XmlCommonBase
{
	public PartialTargetIdentifierType()
	{
		this._elementName = "PartialTargetIdentifierType";
		this.Init();
	}
	public PartialTargetIdentifierType(string elementName)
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
		// Urn and Uri start as empty strings with their flags false, so reading either property
		// right after construction throws instead of returning the empty string.
		this.m_Id = @"";
		this.m_Urn = @"";
		this.m_IsValidUrn = false;
		this.m_Uri = @"";
		this.m_IsValidUri = false;
		this.m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
		this.m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
		// The string list gets the same character pattern as the Id attribute. The trailing star
		// in that pattern means an empty string also matches.
		this.m_IdentifierComponentRefs = new XmlSimpleTypeCollection<System.String>("IdentifierComponentRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions(@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, @"", @"", @"", @"", -1));
		this.m_Annotations = null;
	}


  #region Deep Clone
    /// <summary>
    ///Create a deep copy of this object
    /// </summary>
    public override object Clone()
    {       			
        PartialTargetIdentifierType newObj = new PartialTargetIdentifierType(_elementName);
        newObj.m_Id = this.m_Id;
        newObj.m_Urn = this.m_Urn;
        // Each flag is copied along with its string, so an unset urn or uri stays unset in the
        // copy and its getter throws there too.
        newObj.m_IsValidUrn = this.m_IsValidUrn;
        newObj.m_Uri = this.m_Uri;
        newObj.m_IsValidUri = this.m_IsValidUri;
        foreach (SdmxApi.common.TextType oCurItem in this.m_Names)
		{
                newObj.m_Names.Add((SdmxApi.common.TextType)oCurItem.Clone());
		}
        foreach (SdmxApi.common.TextType oCurItem in this.m_Descriptions)
		{
                newObj.m_Descriptions.Add((SdmxApi.common.TextType)oCurItem.Clone());
		}
        // Component references are plain immutable strings, so they are added as they are, without
        // cloning.
        foreach (string oCurItem in this.m_IdentifierComponentRefs)
		{
                newObj.m_IdentifierComponentRefs.Add(oCurItem);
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
		set 
		{
			// Id uses the Preserve whitespace rule while Urn and Uri use Collapse. Only Id goes
			// through CheckAttributeRestriction before the field is set.
			value = WhitespaceUtils.Preserve(value);
			CheckAttributeRestriction(0, value);	
			m_Id = value;}
	}
	[AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, @"", @"", @"", @"", -1)]
	public string Urn
	{
		get 
		{
			// A caller must set Urn, or set IsValidUrn to true, before reading. While the flag is
			// false this throws instead of returning the stored text.
			if ( !m_IsValidUrn) throw new LtInvalidStateException("The Property "+ "urn" + " is not valid. Set " + "urnValid" + " = true");
			return m_Urn; 
		}
		set 
		{
			// Any assignment, even an empty string, marks the attribute as present by raising the
			// flag.
			value = WhitespaceUtils.Collapse(value);
			m_IsValidUrn = true;
			m_Urn = value;}
	}
	public bool IsValidUrn
	{
		get { return m_IsValidUrn; }
		set 
		{ 
			// Example: with the flag true and Urn "abc", setting IsValidUrn = false assigns Urn =
			// "", which raises the flag, and then lowers it, leaving an empty, invalid urn. Going
			// from false to true leaves Urn as "" and valid. Setting the flag to its current value
			// changes nothing and keeps the old text.
			if ( value != m_IsValidUrn)
            {
				Urn = "";
				m_IsValidUrn = value;
			}
		}
	}
	[AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, @"", @"", @"", @"", -1)]
	public string Uri
	{
		get 
		{
			if ( !m_IsValidUri) throw new LtInvalidStateException("The Property "+ "uri" + " is not valid. Set " + "uriValid" + " = true");
			return m_Uri; 
		}
		set 
		{
			value = WhitespaceUtils.Collapse(value);
			m_IsValidUri = true;
			m_Uri = value;}
	}
	public bool IsValidUri
	{
		get { return m_IsValidUri; }
		set 
		{ 
			// This follows the same rule as IsValidUrn: any change of flag passes an empty string
			// through the Uri setter first, so the old uri text is discarded.
			if ( value != m_IsValidUri)
            {
				Uri = "";
				m_IsValidUri = value;
			}
		}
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

	[ElementInfoSeqPrimColAttribute("IdentifierComponentRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure")]
	public XmlSimpleTypeCollection<System.String> IdentifierComponentRefs
	{
		get { return m_IdentifierComponentRefs; }
	}

	[ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
	public SdmxApi.common.AnnotationsType Annotations
	{
		get { return m_Annotations;}
		// Null clears the optional annotations. Any other value is given the Annotations element
		// name through SetElementName and then stored.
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
	protected bool m_IsValidUrn;
	protected string m_Urn;
	protected bool m_IsValidUri;
	protected string m_Uri;
	protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
	protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
	protected XmlSimpleTypeCollection<System.String> m_IdentifierComponentRefs;
	protected SdmxApi.common.AnnotationsType m_Annotations;
}
}
