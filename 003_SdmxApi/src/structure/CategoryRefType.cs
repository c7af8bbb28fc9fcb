/*
 * Holds optional string fields and one optional child object that together point at a category,
 * for reading and writing as XML through the base class and the attributes on each property. Each
 * string field pairs with a flag: its setter stores the value and sets the flag, its getter throws
 * while the flag is false, and its IsValid property clears or restores the value when the flag
 * changes. Init resets every field at construction, and Clone copies the strings and flags and
 * clones the child.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.structure
{


[XmlObjectInfo( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CategoryRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class CategoryRefType :XmlCommonBase
{
/// <summary>
/// Paired with m_URN: false means URN is absent, and reading URN then throws rather than returning
/// the stored empty string.
/// </summary>
protected bool m_IsValidURN;
protected string m_URN;


[ElementInfoSeqPrimOpt( "URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidURN", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "","","","",-1 )]
public string URN
{
 get { 
  if (! (m_IsValidURN))
    throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");

  return m_URN; 
 }
 set
 {
  // Collapse runs before storing, so the getter returns the normalised text, not the raw argument;
  // assigning any value, even an empty one, also marks the field present.
  value=WhitespaceUtils.Collapse(value);
  m_IsValidURN=true;
  m_URN=value;
 }
}
public bool IsValidURN
{
 set{
  // Only a change acts: going from true to false first runs the URN setter with an empty string,
  // which sets the flag true, then stores false, so the old URN is discarded; going from false to
  // true leaves URN present and empty.
  if(value!=m_IsValidURN){ 
   URN="";
   m_IsValidURN=value;
  }
 }
get { return m_IsValidURN; }
}

protected bool m_IsValidCategorySchemeID;
protected string m_CategorySchemeID;


[ElementInfoSeqPrimOpt( "CategorySchemeID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidCategorySchemeID", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "","","","",-1 )]
public string CategorySchemeID
{
 get { 
  if (! (m_IsValidCategorySchemeID))
    throw new LtInvalidStateException("The Property CategorySchemeID is not valid. Set CategorySchemeIDValid = true");

  return m_CategorySchemeID; 
 }
 set
 {
  // The restriction check sees the raw argument before Preserve runs.
  CheckElementRestriction(1, value);
  value=WhitespaceUtils.Preserve(value);
  m_IsValidCategorySchemeID=true;
  m_CategorySchemeID=value;
 }
}
public bool IsValidCategorySchemeID
{
 set{
  if(value!=m_IsValidCategorySchemeID){ 
   CategorySchemeID="";
   m_IsValidCategorySchemeID=value;
  }
 }
get { return m_IsValidCategorySchemeID; }
}

protected bool m_IsValidCategorySchemeAgencyID;
protected string m_CategorySchemeAgencyID;


[ElementInfoSeqPrimOpt( "CategorySchemeAgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidCategorySchemeAgencyID", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "","","","",-1 )]
public string CategorySchemeAgencyID
{
 get { 
  if (! (m_IsValidCategorySchemeAgencyID))
    throw new LtInvalidStateException("The Property CategorySchemeAgencyID is not valid. Set CategorySchemeAgencyIDValid = true");

  return m_CategorySchemeAgencyID; 
 }
 set
 {
  CheckElementRestriction(2, value);
  value=WhitespaceUtils.Preserve(value);
  m_IsValidCategorySchemeAgencyID=true;
  m_CategorySchemeAgencyID=value;
 }
}
public bool IsValidCategorySchemeAgencyID
{
 set{
  if(value!=m_IsValidCategorySchemeAgencyID){ 
   CategorySchemeAgencyID="";
   m_IsValidCategorySchemeAgencyID=value;
  }
 }
get { return m_IsValidCategorySchemeAgencyID; }
}

protected bool m_IsValidCategorySchemeVersion;
protected string m_CategorySchemeVersion;


[ElementInfoSeqPrimOpt( "CategorySchemeVersion", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidCategorySchemeVersion", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "","","","",-1 )]
public string CategorySchemeVersion
{
 get { 
  if (! (m_IsValidCategorySchemeVersion))
    throw new LtInvalidStateException("The Property CategorySchemeVersion is not valid. Set CategorySchemeVersionValid = true");

  return m_CategorySchemeVersion; 
 }
 set
 {
  // Its attribute declares an empty pattern, and this setter calls no restriction check, unlike
  // the two ID properties.
  value=WhitespaceUtils.Preserve(value);
  m_IsValidCategorySchemeVersion=true;
  m_CategorySchemeVersion=value;
 }
}
public bool IsValidCategorySchemeVersion
{
 set{
  if(value!=m_IsValidCategorySchemeVersion){ 
   CategorySchemeVersion="";
   m_IsValidCategorySchemeVersion=value;
  }
 }
get { return m_IsValidCategorySchemeVersion; }
}


protected CategoryIDType m_CategoryID;

[ElementInfoSeqClsOpt( "CategoryID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(CategoryIDType))]
public CategoryIDType CategoryID
{
 get { return m_CategoryID; }
 set 
 {
  // Null clears the optional child; any other object is renamed to the CategoryID element name
  // before being stored, so the passed instance itself is changed and shared, not copied.
  if ( value == null ) 
   m_CategoryID=null; 
  else
  {
   SetElementName(value, "CategoryID");
   m_CategoryID=value;
  }
 }
}
public CategoryRefType() : base()
{
 _elementName="CategoryRefType";
 Init();
}


public CategoryRefType(string elementName) : base()
{
 _elementName=elementName;
 Init();
}


/// <summary>
/// Called from both constructors; it sets every string to empty with its flag false and the child
/// to null, so a new object has nothing present.
/// </summary>
protected override void Init()
{
 Registration.iRegistrationIndicator=0;
 m_URN="";
 m_IsValidURN=false;
 m_CategorySchemeID="";
 m_IsValidCategorySchemeID=false;
 m_CategorySchemeAgencyID="";
 m_IsValidCategorySchemeAgencyID=false;
 m_CategorySchemeVersion="";
 m_IsValidCategorySchemeVersion=false;
 m_CategoryID=null;
}


public override object Clone()
{
 CategoryRefType c=new CategoryRefType(_elementName);
 c.m_URN=m_URN;
 c.m_IsValidURN=m_IsValidURN;
 c.m_CategorySchemeID=m_CategorySchemeID;
 c.m_IsValidCategorySchemeID=m_IsValidCategorySchemeID;
 c.m_CategorySchemeAgencyID=m_CategorySchemeAgencyID;
 c.m_IsValidCategorySchemeAgencyID=m_IsValidCategorySchemeAgencyID;
 c.m_CategorySchemeVersion=m_CategorySchemeVersion;
 c.m_IsValidCategorySchemeVersion=m_IsValidCategorySchemeVersion;
 // The child is cloned, not shared, so later edits to the copy's CategoryID leave this object
 // unchanged; the copy keeps this object's element name.
 c.m_CategoryID=null;
 if (m_CategoryID != null)
 c.m_CategoryID=( CategoryIDType)m_CategoryID.Clone();
 return c;
}


protected override string TargetNamespace
{
 get{return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
}

public override string Namespace
{
 get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
}


public override XmlObjectBase GetBase()
{
 return this;
}




}
}
