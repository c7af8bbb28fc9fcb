/*
 * Three classes bound to XML elements in the structure namespace. GroupType carries an id
 * attribute, a mandatory choice child, optional descriptions and optional annotations. CodeMapType
 * pairs a code reference with a target code reference and may carry an alias. CategorySchemesType
 * wraps a collection of CategorySchemeType. In each class, both constructors set the element name
 * and then call Init to reset the fields, and Clone copies string and bool fields and clones each
 * child object. String setters pass the value through WhitespaceUtils.Preserve and a restriction
 * check, indexed by position, before storing it.
 */
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure {
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "GroupType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
public class GroupType : XmlCommonBase {
   protected string m_Id;
   /// <summary>
   /// Init fills this with a new choice object, and the setter rejects null, so it stays non-null
   /// through the public API. Clone still checks for null before cloning it.
   /// </summary>
   protected GroupType_Choice m_GroupType_Choice;
   protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
   protected SdmxApi.common.AnnotationsType m_Annotations;

   public GroupType() {_elementName = "GroupType"; Init();}
   public GroupType(string elementName) {_elementName = elementName; Init();}

   protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_Id = "";
      m_GroupType_Choice = new GroupType_Choice("GroupType_Choice");
      // Starts empty; descriptions are added to the collection itself because the property has no
      // setter.
      m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
      // Null means the optional Annotations element is absent.
      m_Annotations = null;
   }

   public override object Clone() {
      GroupType temp  = new GroupType(_elementName) ;
      temp.m_Id = m_Id ;
      temp.m_GroupType_Choice = null;
      if(m_GroupType_Choice != null) temp.m_GroupType_Choice = (GroupType_Choice)m_GroupType_Choice.Clone();
      foreach(SdmxApi.common.TextType e in m_Descriptions) {temp.m_Descriptions.Add((SdmxApi.common.TextType)e.Clone());}
      temp.m_Annotations = null;
      if(m_Annotations != null) temp.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
      return temp;
   }

   protected override string TargetNamespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}
   [AttributeInfoPrimitive("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
   public string Id {get { return m_Id;} set {value = WhitespaceUtils.Preserve(value); CheckAttributeRestriction(0, value); m_Id = value; }}

   [ElementInfoSeqClsMndAttribute("GroupType_Choice", "", XmlElementType.PseudoElement, typeof(GroupType_Choice), true)]
   public GroupType_Choice GroupType_Choice {get {return m_GroupType_Choice;} set {Throw_IfPropertyIsNull(value, "GroupType_Choice"); m_GroupType_Choice = value;}}

   [ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
   public XmlObjectCollection<SdmxApi.common.TextType> Descriptions {get {return m_Descriptions;}}

   [ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
   public SdmxApi.common.AnnotationsType Annotations {get {return m_Annotations;} set {if( value == null ) {m_Annotations = null; return;}  SetElementName(value, "Annotations");  m_Annotations = value; }}

   public override string Namespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}
   public override XmlObjectBase GetBase() {return this;}
}
}

namespace SdmxApi.structure {
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "CodeMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class CodeMapType : XmlCommonBase {
   /// <summary>
   /// Records whether the optional CodeAlias attribute is present. m_CodeAlias alone cannot show
   /// this, because it holds an empty string both when the alias is absent and when it is set to
   /// empty.
   /// </summary>
   protected bool m_IsValidCodeAlias;
   protected string m_CodeAlias;
   protected string m_MapCodeRef;
   protected string m_MapTargetCodeRef;

   public CodeMapType() {_elementName = "CodeMapType"; Init();}
   public CodeMapType(string elementName) {_elementName = elementName; Init();}

   protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_CodeAlias = "";
      m_IsValidCodeAlias = false;
      m_MapCodeRef = "";
      m_MapTargetCodeRef = "";
   }

   public override object Clone() {
      CodeMapType temp  = new CodeMapType(_elementName) ;
      temp.m_CodeAlias = m_CodeAlias ;
      temp.m_IsValidCodeAlias = m_IsValidCodeAlias ;
      temp.m_MapCodeRef = m_MapCodeRef ;
      temp.m_MapTargetCodeRef = m_MapTargetCodeRef ;
      return temp;
   }

   protected override string TargetNamespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}
   [AttributeInfoPrimitive("CodeAlias", "", "IsValidCodeAlias",  Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
   public string CodeAlias {get {if (m_IsValidCodeAlias == false) throw new LtInvalidStateException("The Property CodeAlias is not valid. Set CodeAliasValid = true"); return m_CodeAlias;} set {CheckAttributeRestriction(0, value); value = WhitespaceUtils.Preserve(value); m_IsValidCodeAlias = true; m_CodeAlias = value; }}
   /// <summary>
   /// Only a change of value has any effect. Setting true on an absent alias runs the CodeAlias
   /// setter with "", which marks it present with an empty value. Setting false first resets the
   /// stored alias to "" and then clears the flag.
   /// </summary>
   public bool IsValidCodeAlias {get { return m_IsValidCodeAlias;} set { if(value != m_IsValidCodeAlias) {CodeAlias = "";  m_IsValidCodeAlias = value;}}}

   [ElementInfoSeqPrimMndAttribute("MapCodeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve,  "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
   public string MapCodeRef {get {return m_MapCodeRef;} set {value = WhitespaceUtils.Preserve(value); CheckElementRestriction(0, value); m_MapCodeRef = value ;}}

   [ElementInfoSeqPrimMndAttribute("MapTargetCodeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve,  "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
   public string MapTargetCodeRef {get {return m_MapTargetCodeRef;} set {value = WhitespaceUtils.Preserve(value); CheckElementRestriction(1, value); m_MapTargetCodeRef = value ;}}

   public override string Namespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}
   public override XmlObjectBase GetBase() {return this;}
}
}

namespace SdmxApi.structure {
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "CategorySchemesType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
public class CategorySchemesType : XmlCommonBase {
   /// <summary>
   /// Created only in Init and exposed through a getter with no setter, so category schemes are
   /// added to this collection in place.
   /// </summary>
   protected XmlObjectCollection<CategorySchemeType> m_CategorySchemes;

   public CategorySchemesType() {_elementName = "CategorySchemesType"; Init();}
   public CategorySchemesType(string elementName) {_elementName = elementName; Init();}

   protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_CategorySchemes = new XmlObjectCollection<CategorySchemeType>("CategoryScheme", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
   }

   public override object Clone() {
      CategorySchemesType temp  = new CategorySchemesType(_elementName) ;
      // A clone of each scheme is added to the new instance's own collection, so the two instances
      // do not hold the same scheme objects.
      foreach(CategorySchemeType e in m_CategorySchemes) {temp.m_CategorySchemes.Add((CategorySchemeType)e.Clone());}
      return temp;
   }

   protected override string TargetNamespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}

   [ElementInfoSeqClsColAttribute("CategoryScheme", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element )]
   public XmlObjectCollection<CategorySchemeType> CategorySchemes {get {return m_CategorySchemes;}}

   public override string Namespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}
   public override XmlObjectBase GetBase() {return this;}
}
}
