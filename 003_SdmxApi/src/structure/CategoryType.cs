/*
 * Describes one category as XML with several parts: string attributes for identity and location, a
 * boolean external-reference attribute, child collections of names, descriptions, flow references
 * and nested categories, and optional annotations. Id is always readable. Each of the other
 * attributes pairs a value with a presence flag, and its getter throws while that flag is false.
 * Init creates empty collections and resets every field, and callers fill the collections through
 * the read-only properties. Clone walks every collection and clones each child, so nested
 * categories are copied recursively.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.structure
{


[XmlObjectInfo( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CategoryType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class CategoryType :XmlCommonBase
{
/// <summary>
/// Id has no presence flag: it starts as an empty string and its getter never throws.
/// </summary>
protected string m_Id;
protected bool m_IsValidVersion;
protected string m_Version;
protected bool m_IsValidUrn;
protected string m_Urn;
protected bool m_IsValidUri;
protected string m_Uri;
protected bool m_IsValidIsExternalReference;
protected bool m_IsExternalReference;
protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
protected XmlObjectCollection<DataflowRefType> m_DataflowRefs;
protected XmlObjectCollection<MetadataflowRefType> m_MetadataflowRefs;
/// <summary>
/// Holds child CategoryType objects, so categories form a tree of any depth; Clone recurses through
/// it.
/// </summary>
protected XmlObjectCollection<CategoryType> m_Categorys;
protected SdmxApi.common.AnnotationsType m_Annotations;


public CategoryType() : base()
{
 _elementName="CategoryType";
 Init();
}


public CategoryType(string elementName) : base()
{
 _elementName=elementName;
 Init();
}


protected override void Init()
{
 Registration.iRegistrationIndicator=0;
 m_Id="";
 m_Version="";
 m_IsValidVersion=false;
 m_Urn="";
 m_IsValidUrn=false;
 m_Uri="";
 m_IsValidUri=false;
 m_IsExternalReference=false;
 m_IsValidIsExternalReference=false;
 // Names is the only collection built with 1 as its first count argument, the others with 0; all
 // use -1 as the second.
 m_Names=new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
 m_Descriptions=new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
 m_DataflowRefs=new XmlObjectCollection<DataflowRefType>("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
 m_MetadataflowRefs=new XmlObjectCollection<MetadataflowRefType>("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
 m_Categorys=new XmlObjectCollection<CategoryType>("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
 // Annotations starts absent; unlike the collections it stays null until assigned.
 m_Annotations=null;
}


public override object Clone()
{
 CategoryType c=new CategoryType(_elementName);
 c.m_Id=m_Id;
 c.m_Version=m_Version;
 c.m_IsValidVersion=m_IsValidVersion;
 c.m_Urn=m_Urn;
 c.m_IsValidUrn=m_IsValidUrn;
 c.m_Uri=m_Uri;
 c.m_IsValidUri=m_IsValidUri;
 c.m_IsExternalReference=m_IsExternalReference;
 c.m_IsValidIsExternalReference=m_IsValidIsExternalReference;
 // Every child is cloned and added to the new object's collections, which the constructor's Init
 // just made empty, so the copy shares no child objects with this one.
 foreach (SdmxApi.common.TextType child in m_Names)
  c.m_Names.Add(( SdmxApi.common.TextType)child.Clone());
 foreach (SdmxApi.common.TextType child in m_Descriptions)
  c.m_Descriptions.Add(( SdmxApi.common.TextType)child.Clone());
 foreach (DataflowRefType child in m_DataflowRefs)
  c.m_DataflowRefs.Add(( DataflowRefType)child.Clone());
 foreach (MetadataflowRefType child in m_MetadataflowRefs)
  c.m_MetadataflowRefs.Add(( MetadataflowRefType)child.Clone());
 foreach (CategoryType child in m_Categorys)
  c.m_Categorys.Add(( CategoryType)child.Clone());
 c.m_Annotations=null;
 if (m_Annotations != null)
 c.m_Annotations=( SdmxApi.common.AnnotationsType)m_Annotations.Clone();
 return c;
}


/// <summary>
/// Namespace and TargetNamespace return the same structure namespace string.
/// </summary>
protected override string TargetNamespace
{
 get{return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
}


[AttributeInfoPrimitive("id", "", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "","","","",-1 )]
public string Id
{
 get { return m_Id; }
 set
 {
  // Here whitespace handling runs before the restriction check, the reverse of the element setters
  // in CategoryRefType, so the check sees the preserved text.
  value=WhitespaceUtils.Preserve(value);
  CheckAttributeRestriction(0, value);
  m_Id=value;
 }
}

[AttributeInfoPrimitive("version", "", "IsValidVersion", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "","","","",-1 )]
public string Version
{
 get { 
  if (! (m_IsValidVersion))
    throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true");

  return m_Version; 
 }
 set
 {
  value=WhitespaceUtils.Preserve(value);
  m_IsValidVersion=true;
  m_Version=value;
 }
}
public bool IsValidVersion
{
 set{
  // Only a change acts: clearing the flag first runs the Version setter with an empty string,
  // which sets the flag true, then stores false, so the old text is lost; setting it true leaves
  // Version present and empty.
  if(value!=m_IsValidVersion){ 
   Version="";
   m_IsValidVersion=value;
  }
 }
get { return m_IsValidVersion; }
}

[AttributeInfoPrimitive("urn", "", "IsValidUrn", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "","","","",-1 )]
public string Urn
{
 get { 
  if (! (m_IsValidUrn))
    throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");

  return m_Urn; 
 }
 set
 {
  // Urn and Uri collapse whitespace before storing, while Id and Version preserve it, as their
  // attributes declare.
  value=WhitespaceUtils.Collapse(value);
  m_IsValidUrn=true;
  m_Urn=value;
 }
}
public bool IsValidUrn
{
 set{
  if(value!=m_IsValidUrn){ 
   Urn="";
   m_IsValidUrn=value;
  }
 }
get { return m_IsValidUrn; }
}

[AttributeInfoPrimitive("uri", "", "IsValidUri", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "","","","",-1 )]
public string Uri
{
 get { 
  if (! (m_IsValidUri))
    throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true");

  return m_Uri; 
 }
 set
 {
  value=WhitespaceUtils.Collapse(value);
  m_IsValidUri=true;
  m_Uri=value;
 }
}
public bool IsValidUri
{
 set{
  if(value!=m_IsValidUri){ 
   Uri="";
   m_IsValidUri=value;
  }
 }
get { return m_IsValidUri; }
}

[AttributeInfoPrimitive("isExternalReference", "", "IsValidIsExternalReference", ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "","","","",-1 )]
public bool IsExternalReference
{
 get { 
  if (! (m_IsValidIsExternalReference))
    throw new LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");

  return m_IsExternalReference; 
 }
 // Any assignment, false included, marks the attribute present; the getter throws only while the
 // flag is false, never because of the stored value.
 set
 {
  m_IsValidIsExternalReference=true;
  m_IsExternalReference=value;
 }
}
public bool IsValidIsExternalReference
{
 set{
  // Changing the flag first assigns false through the setter, so a cleared attribute reads back
  // false once the flag is set again.
  if(value!=m_IsValidIsExternalReference){ 
   IsExternalReference=false;
   m_IsValidIsExternalReference=value;
  }
 }
get { return m_IsValidIsExternalReference; }
}


/// <summary>
/// No setter: the collection created in Init is the one serialised, and callers add or remove items
/// on it directly.
/// </summary>
[ElementInfoSeqClsCol( "Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
public XmlObjectCollection<SdmxApi.common.TextType> Names
{
 get { return m_Names; }
}


[ElementInfoSeqClsCol( "Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
{
 get { return m_Descriptions; }
}


[ElementInfoSeqClsCol( "DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
public XmlObjectCollection<DataflowRefType> DataflowRefs
{
 get { return m_DataflowRefs; }
}


[ElementInfoSeqClsCol( "MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
public XmlObjectCollection<MetadataflowRefType> MetadataflowRefs
{
 get { return m_MetadataflowRefs; }
}


/// <summary>
/// Nested categories; each item is itself a CategoryType with its own collections.
/// </summary>
[ElementInfoSeqClsCol( "Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
public XmlObjectCollection<CategoryType> Categorys
{
 get { return m_Categorys; }
}

[ElementInfoSeqClsOpt( "Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
public SdmxApi.common.AnnotationsType Annotations
{
 get { return m_Annotations; }
 set 
 {
  // Null removes the annotations; any other object gets its element name set to Annotations, which
  // changes the passed instance, and is stored without copying.
  if ( value == null ) 
   m_Annotations=null; 
  else
  {
   SetElementName(value, "Annotations");
   m_Annotations=value;
  }
 }
}
public override string Namespace
{
 get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
}


/// <summary>
/// Returns this object itself, not a copy.
/// </summary>
public override XmlObjectBase GetBase()
{
 return this;
}




}
}
