using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;
namespace SdmxApi.common {
#pragma warning disable 1591 // ignore warnings about us not adding doc comments on the generated classes
#pragma warning disable 1587
/// <summary>
/// AnnotationType in Namespace http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,XmlObjectBase.XmlElementType.Element,"AnnotationType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common",true,false)]
public class AnnotationType : XmlCommonBase
{
	protected bool m_IsValidAnnotationTitle;
	protected string m_AnnotationTitle ;
	protected bool m_IsValidAnnotationType;
	protected string m_AnnotationType ;
	protected bool m_IsValidAnnotationURL;
	protected string m_AnnotationURL ;
	protected XmlObjectCollection<TextType> m_AnnotationTexts ;
	/// <summary>
	/// Creates a new AnnotationType element with name AnnotationType
	/// </summary>
	public AnnotationType():base(){
		// Init must run after the element name is set, so every field starts with an empty value
		// and the flag false.
		_elementName="AnnotationType";Init();}
	/// <summary>
	/// Creates a new AnnotationType element where the element name is set by the elementName parameter
	/// </summary>
	public AnnotationType( string elementName):base(){
		_elementName=elementName;Init();}
	protected override void Init(){
		Registration.iRegistrationIndicator=0;
		m_AnnotationTitle=""; m_IsValidAnnotationTitle = false;
		m_AnnotationType=""; m_IsValidAnnotationType = false;
		m_AnnotationURL=""; m_IsValidAnnotationURL = false;
		// The collection takes any number of AnnotationText elements, from 0 to unbounded (-1),
		// under the common namespace.
		m_AnnotationTexts=new XmlObjectCollection<TextType>("AnnotationText","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common",0,-1,false);
	}
	/// <summary>
	/// Creates a deep copy of this object
	/// </summary>
	public override object Clone(){AnnotationType RetVal=new AnnotationType(_elementName);
		RetVal.m_AnnotationTitle=m_AnnotationTitle;
		// Flags are copied alongside the values because a value of "" alone cannot tell an unset
		// element from an empty one.
		RetVal.m_IsValidAnnotationTitle=m_IsValidAnnotationTitle;
		RetVal.m_AnnotationType=m_AnnotationType;
		RetVal.m_IsValidAnnotationType=m_IsValidAnnotationType;
		RetVal.m_AnnotationURL=m_AnnotationURL;
		RetVal.m_IsValidAnnotationURL=m_IsValidAnnotationURL;
		// Each text is cloned so the copy shares no TextType objects with the original; the
		// strings can be shared because they are immutable.
		foreach(TextType el in m_AnnotationTexts)RetVal.m_AnnotationTexts.Add((TextType)el.Clone());
		return RetVal;}
	/// <summary>
	/// Returns the default XML namespace for elements in this class
	/// </summary>
	protected override string TargetNamespace{get{return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";}}

	/// <summary>
	/// The optional AnnotationTitle element
	/// </summary>
	[ElementInfoSeqPrimOpt("AnnotationTitle","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common","IsValidAnnotationTitle",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1)]
	public string AnnotationTitle{
		                          // Reading an unset optional element throws rather than returning
		                          // the stored empty string, so callers check
		                          // IsValidAnnotationTitle first.
		                          get{if(!m_IsValidAnnotationTitle)throw new LtInvalidStateException( "The Property AnnotationTitle is not valid. Set AnnotationTitleValid = true" );return m_AnnotationTitle;}
		                          set{
		                          	value=WhitespaceUtils.Preserve( value);
		                          	// Any assignment, even "", marks the element as present, so it
		                          	// is written on output.
		                          	m_IsValidAnnotationTitle = true;
		                          	m_AnnotationTitle=value;
		                          }
	}
	/// <summary>
	/// Gets or sets if the optional AnnotationTitle element is used. When changed the value is reset to an empty string
	/// </summary>
	public bool IsValidAnnotationTitle{
		get{
		    return m_IsValidAnnotationTitle;
		}
		set{
		    // Only a real change resets the text; setting the same flag again keeps the current
		    // value.
		    if(value != m_IsValidAnnotationTitle){
		        // Setting the title to "" marks it valid, so the assignment to
		        // m_IsValidAnnotationTitle must come after it; swapped, turning the flag off would
		        // leave it true.
		        AnnotationTitle = "";
		        m_IsValidAnnotationTitle=value;
		    }
		}
	}
	[ElementInfoSeqPrimOpt("AnnotationType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common","IsValidAnnotationType",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1)]
	public string AnnotationTypeA{
		                          get{if(!m_IsValidAnnotationType)throw new LtInvalidStateException( "The Property AnnotationType is not valid. Set AnnotationTypeValid = true" );return m_AnnotationType;}
		                          set{
		                          	value=WhitespaceUtils.Preserve( value);
		                          	m_IsValidAnnotationType = true;
		                          	m_AnnotationType=value;
		                          }
	}
	/// <summary>
	/// Gets or sets if the optional AnnotationType element is used. When changed the value is reset to an empty string
	/// </summary>
	public bool IsValidAnnotationType{
		get{
		    return m_IsValidAnnotationType;
		}
		set{
		    if(value != m_IsValidAnnotationType){
		        // The empty-string assignment sets the flag true, so the flag is written
		        // afterwards to keep the requested value, whether turning it on or off.
		        AnnotationTypeA = "";
		        m_IsValidAnnotationType=value;
		    }
		}
	}
	[ElementInfoSeqPrimOpt("AnnotationURL","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common","IsValidAnnotationURL",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1)]
	public string AnnotationURL{
		                          get{if(!m_IsValidAnnotationURL)throw new LtInvalidStateException( "The Property AnnotationURL is not valid. Set AnnotationURLValid = true" );return m_AnnotationURL;}
		                          set{
		                          	// The URL collapses whitespace while title and type only
		                          	// preserve it, so "  a   b " is stored as "a b".
		                          	value=WhitespaceUtils.Collapse( value);
		                          	m_IsValidAnnotationURL = true;
		                          	m_AnnotationURL=value;
		                          }
	}
	/// <summary>
	/// Gets or sets if the optional AnnotationURL element is used. When changed the value is reset to an empty string
	/// </summary>
	public bool IsValidAnnotationURL{
		get{
		    return m_IsValidAnnotationURL;
		}
		set{
		    if(value != m_IsValidAnnotationURL){
		        // The order matters here too: AnnotationURL = "" forces the flag to true, and the
		        // next line then sets the value the caller asked for.
		        AnnotationURL = "";
		        m_IsValidAnnotationURL=value;
		    }
		}
	}
	[ElementInfoSeqClsCol("AnnotationText","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common",XmlObjectBase.XmlElementType.Element)]
	public XmlObjectCollection<TextType> AnnotationTexts{
		get{
		    return m_AnnotationTexts;
		}
	}

	/// <summary>
	/// The XML target namespace for the AnnotationType type or element
	/// </summary>
	public override string Namespace{get{return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";}}

	/// <summary>
	/// a function to return a base type for this object
	/// </summary>
	public override XmlObjectBase GetBase(){return this;}

}
#pragma warning restore 1591
#pragma warning restore 1587
}
