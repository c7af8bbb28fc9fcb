#pragma warning disable 1591
#pragma warning disable 1570
#pragma warning disable 1573

namespace SdmxApi.structure
{

  /// <summary>
  /// Class for the SDMX element "PrimaryMeasureType".
  /// </summary>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "PrimaryMeasureType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
  public class PrimaryMeasureType : global::SdmxApi.XmlCommonBase
  {
    #region Public Constants
		#endregion
		
    #region Protected Fields
		/// <summary>
		/// Required attribute with no presence flag. It starts as "" and is always written, unlike
		/// the optional attributes below.
		/// </summary>
		protected string m_ConceptRef;
		/// <summary>
		/// Each optional attribute is a pair: the m_IsValid flag records whether the attribute is
		/// present, and the string holds its value. The string means nothing while its flag is
		/// false.
		/// </summary>
		protected bool m_IsValidConceptVersion;
		protected string m_ConceptVersion;
		protected bool m_IsValidConceptAgency;
		protected string m_ConceptAgency;
		protected bool m_IsValidConceptSchemeRef;
		protected string m_ConceptSchemeRef;
		protected bool m_IsValidConceptSchemeAgency;
		protected string m_ConceptSchemeAgency;
		protected bool m_IsValidCodelist;
		protected string m_Codelist;
		protected bool m_IsValidCodelistVersion;
		protected string m_CodelistVersion;
		protected bool m_IsValidCodelistAgency;
		protected string m_CodelistAgency;
		/// <summary>
		/// Optional child elements use null for absent instead of a flag.
		/// </summary>
		protected TextFormatType m_TextFormat;
		protected SdmxApi.common.AnnotationsType m_Annotations;
		#endregion

    #region Constructors & Init

    /// <summary>
    /// Create a new PrimaryMeasureType. The C# type of the new object is derived from the value of the XSI:TYPE attribute of the .XML element being parsed.
    /// </summary>	
    public PrimaryMeasureType() { _elementName = "PrimaryMeasureType"; Init(); }

    /// <summary>
    /// Create a new PrimaryMeasureType.
    /// </summary>	
    /// <param name="elementName"> The name to use for the attribute when generating .XML</param>
    /// <remarks>More efficient than using the default constructor and setting the name afterwards</remarks>	
    public PrimaryMeasureType(string elementName) { _elementName = elementName; Init(); }

    /// <summary> 
    /// Reset all array elements and optional elements to the unset state 
    /// </summary> 
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      // Starts empty rather than null. The pattern on conceptRef allows zero characters, so "" is
      // a legal value.
      this.m_ConceptRef = "";
      // Clearing every flag makes all optional attributes absent, so a new or reset object writes
      // only conceptRef.
      this.m_IsValidConceptVersion = false;
      this.m_ConceptVersion = "";
      this.m_IsValidConceptAgency = false;
      this.m_ConceptAgency = "";
      this.m_IsValidConceptSchemeRef = false;
      this.m_ConceptSchemeRef = "";
      this.m_IsValidConceptSchemeAgency = false;
      this.m_ConceptSchemeAgency = "";
      this.m_IsValidCodelist = false;
      this.m_Codelist = "";
      this.m_IsValidCodelistVersion = false;
      this.m_CodelistVersion = "";
      this.m_IsValidCodelistAgency = false;
      this.m_CodelistAgency = "";
      this.m_TextFormat = null;
      this.m_Annotations = null;
    }

    /// <summary> 
    /// Create a new PrimaryMeasureType that represents the same .NET object as this one 
    /// </summary> 
    /// <returns>A new object that represents the same .NET object as this one </returns> 
    public override object Clone()
    {
      // Passing the current element name keeps the copy under the same tag, for example
      // "PrimaryMeasure" rather than the type name.
      PrimaryMeasureType el = new PrimaryMeasureType(this._elementName);
      // Strings are immutable, so sharing the same instances between original and copy is
      // harmless.
      el.m_ConceptRef = this.m_ConceptRef;
      el.m_IsValidConceptVersion = this.m_IsValidConceptVersion;
      el.m_ConceptVersion = this.m_ConceptVersion;
      el.m_IsValidConceptAgency = this.m_IsValidConceptAgency;
      el.m_ConceptAgency = this.m_ConceptAgency;
      el.m_IsValidConceptSchemeRef = this.m_IsValidConceptSchemeRef;
      el.m_ConceptSchemeRef = this.m_ConceptSchemeRef;
      el.m_IsValidConceptSchemeAgency = this.m_IsValidConceptSchemeAgency;
      el.m_ConceptSchemeAgency = this.m_ConceptSchemeAgency;
      el.m_IsValidCodelist = this.m_IsValidCodelist;
      el.m_Codelist = this.m_Codelist;
      el.m_IsValidCodelistVersion = this.m_IsValidCodelistVersion;
      el.m_CodelistVersion = this.m_CodelistVersion;
      el.m_IsValidCodelistAgency = this.m_IsValidCodelistAgency;
      el.m_CodelistAgency = this.m_CodelistAgency;
      // Child elements are cloned, not shared, so editing the copy's TextFormat or Annotations
      // never changes the original. Null stays null.
      el.m_TextFormat = null;
      if (m_TextFormat != null) el.m_TextFormat = (TextFormatType)this.m_TextFormat.Clone();
      el.m_Annotations = null;
      if (m_Annotations != null) el.m_Annotations = (SdmxApi.common.AnnotationsType)this.m_Annotations.Clone();
      return el;
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the namespace for this type as a string.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }

    /// <summary>
    /// Get/Set the value of the conceptRef attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("conceptRef", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", 
      -1, -1, null, null, null, null, -1)]
    public string ConceptRef
    {
      // The getter never throws, because conceptRef has no absent state.
      get { return m_ConceptRef; }
      // The attribute rules allow only letters, digits, '*', '@', '_', '$' and '-', any number of
      // them. "ECB_1" passes; "E C B" fails on the spaces.
      set
      {
          value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
          // The index selects this attribute's rule. Indexes count the attributes in declaration
          // order, and 1 and 6 are never checked because conceptVersion and codelistVersion have
          // no pattern.
          CheckAttributeRestriction(0, value);
          m_ConceptRef = value;
      }
    }

    /// <summary>
    /// Get/Set the value of the conceptVersion attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("conceptVersion", "", "IsValidConceptVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, null, 
      -1, -1, null, null, null, null, -1)]
    public string ConceptVersion
    {
      // Reading an absent optional attribute throws instead of returning "". Callers must test
      // IsValidConceptVersion first.
      get { if( ! m_IsValidConceptVersion ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property conceptVersion is not valid. Set conceptVersionValid = true"); return m_ConceptVersion; }
      // Assigning any value, including "", marks the attribute present. No pattern check runs
      // because this attribute has no restriction.
      set { value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); m_IsValidConceptVersion = true; m_ConceptVersion = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the conceptVersion attribute.
    /// </summary>
    public bool IsValidConceptVersion
    {
      get { return m_IsValidConceptVersion;}
      // The order matters. Assigning "" through the property forces the flag to true, and only
      // then is the flag set to the requested value. Swapping the two lines would leave the flag
      // true after setting false. Setting false clears the value and marks it absent; setting true
      // gives a present empty value. Setting the current value changes nothing.
      set { if( value != m_IsValidConceptVersion) { ConceptVersion = ""; m_IsValidConceptVersion = value; } }
    }

    /// <summary>
    /// Get/Set the value of the conceptAgency attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("conceptAgency", "", "IsValidConceptAgency", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", 
      -1, -1, null, null, null, null, -1)]
    public string ConceptAgency
    {
      get { if( ! m_IsValidConceptAgency ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property conceptAgency is not valid. Set conceptAgencyValid = true"); return m_ConceptAgency; }
      set 
      { 
          // The check runs before the value is stored, so a rejected value leaves both the old
          // value and the flag unchanged.
          CheckAttributeRestriction(2, value); 
          value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
          m_IsValidConceptAgency = true; m_ConceptAgency = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the conceptAgency attribute.
    /// </summary>
    public bool IsValidConceptAgency
    {
      get { return m_IsValidConceptAgency;}
      // Same order rule as IsValidConceptVersion. The "" passes the restriction check because the
      // pattern accepts zero characters.
      set { if( value != m_IsValidConceptAgency) { ConceptAgency = ""; m_IsValidConceptAgency = value; } }
    }

    /// <summary>
    /// Get/Set the value of the conceptSchemeRef attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("conceptSchemeRef", "", "IsValidConceptSchemeRef", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", 
      -1, -1, null, null, null, null, -1)]
    public string ConceptSchemeRef
    {
      get { if( ! m_IsValidConceptSchemeRef ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property conceptSchemeRef is not valid. Set conceptSchemeRefValid = true"); return m_ConceptSchemeRef; }
      set 
      { 
          // Index 3 is conceptSchemeRef, the fourth declared attribute.
          CheckAttributeRestriction(3, value); 
          value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
          m_IsValidConceptSchemeRef = true; m_ConceptSchemeRef = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the conceptSchemeRef attribute.
    /// </summary>
    public bool IsValidConceptSchemeRef
    {
      get { return m_IsValidConceptSchemeRef;}
      // The value is cleared before the flag is set, because the property setter forces the flag
      // to true.
      set { if( value != m_IsValidConceptSchemeRef) { ConceptSchemeRef = ""; m_IsValidConceptSchemeRef = value; } }
    }

    /// <summary>
    /// Get/Set the value of the conceptSchemeAgency attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("conceptSchemeAgency", "", "IsValidConceptSchemeAgency", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", 
      -1, -1, null, null, null, null, -1)]
    public string ConceptSchemeAgency
    {
      get { if( ! m_IsValidConceptSchemeAgency ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property conceptSchemeAgency is not valid. Set conceptSchemeAgencyValid = true"); return m_ConceptSchemeAgency; }
      set 
      { 
          // Index 4 is conceptSchemeAgency.
          CheckAttributeRestriction(4, value); 
          value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
          m_IsValidConceptSchemeAgency = true; m_ConceptSchemeAgency = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the conceptSchemeAgency attribute.
    /// </summary>
    public bool IsValidConceptSchemeAgency
    {
      get { return m_IsValidConceptSchemeAgency;}
      // The value is cleared before the flag is set, because the property setter forces the flag
      // to true.
      set { if( value != m_IsValidConceptSchemeAgency) { ConceptSchemeAgency = ""; m_IsValidConceptSchemeAgency = value; } }
    }

    /// <summary>
    /// Get/Set the value of the codelist attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("codelist", "", "IsValidCodelist", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", 
      -1, -1, null, null, null, null, -1)]
    public string Codelist
    {
      get { if( ! m_IsValidCodelist ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property codelist is not valid. Set codelistValid = true"); return m_Codelist; }
      set 
      { 
          // Index 5 is codelist.
          CheckAttributeRestriction(5, value); 
          value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
          m_IsValidCodelist = true; m_Codelist = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the codelist attribute.
    /// </summary>
    public bool IsValidCodelist
    {
      get { return m_IsValidCodelist;}
      // The value is cleared before the flag is set, because the property setter forces the flag
      // to true.
      set { if( value != m_IsValidCodelist) { Codelist = ""; m_IsValidCodelist = value; } }
    }

    /// <summary>
    /// Get/Set the value of the codelistVersion attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("codelistVersion", "", "IsValidCodelistVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, null, 
      -1, -1, null, null, null, null, -1)]
    public string CodelistVersion
    {
      get { if( ! m_IsValidCodelistVersion ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property codelistVersion is not valid. Set codelistVersionValid = true"); return m_CodelistVersion; }
      // No pattern check runs. Any string is accepted and marks codelistVersion present.
      set { value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); m_IsValidCodelistVersion = true; m_CodelistVersion = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the codelistVersion attribute.
    /// </summary>
    public bool IsValidCodelistVersion
    {
      get { return m_IsValidCodelistVersion;}
      // The value is cleared before the flag is set, because the property setter forces the flag
      // to true.
      set { if( value != m_IsValidCodelistVersion) { CodelistVersion = ""; m_IsValidCodelistVersion = value; } }
    }

    /// <summary>
    /// Get/Set the value of the codelistAgency attribute as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive("codelistAgency", "", "IsValidCodelistAgency", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, 
      LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", 
      -1, -1, null, null, null, null, -1)]
    public string CodelistAgency
    {
      get { if( ! m_IsValidCodelistAgency ) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException( "The Property codelistAgency is not valid. Set codelistAgencyValid = true"); return m_CodelistAgency; }
      set 
      { 
          // Index 7 is codelistAgency. Index 6 belongs to the unchecked codelistVersion.
          CheckAttributeRestriction(7, value); 
          value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
          m_IsValidCodelistAgency = true; m_CodelistAgency = value; }
    }
    /// <summary>
    /// When set, indicates the presence of the codelistAgency attribute.
    /// </summary>
    public bool IsValidCodelistAgency
    {
      get { return m_IsValidCodelistAgency;}
      // The value is cleared before the flag is set, because the property setter forces the flag
      // to true.
      set { if( value != m_IsValidCodelistAgency) { CodelistAgency = ""; m_IsValidCodelistAgency = value; } }
    }

    /// <summary>
    /// Get/Set the TextFormat element .
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("TextFormat", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.TextFormatType))]
    public SdmxApi.structure.TextFormatType TextFormat
    {
      get { return m_TextFormat; }
      set
      {
        // Null removes the optional element. It returns early so the rename below is never applied
        // to null.
        if (value == null) { m_TextFormat = null; return;}
		// Renames the assigned object so it is written as "TextFormat", whatever name it was built
		// with. The object is stored, not copied, so later changes to it show up here.
		SetElementName(value, "TextFormat"); m_TextFormat = value;
      }

    }

    /// <summary>
    /// Get/Set the Annotations element .
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations
    {
      get { return m_Annotations; }
      set
      {
        // Null removes the optional element.
        if (value == null) { m_Annotations = null; return;}
		// Forces the tag name "Annotations" on the assigned object, which is stored by reference.
		SetElementName(value, "Annotations"); m_Annotations = value;
      }

    }

    #endregion

    #region Methods
    /// <summary>
    /// Gets the namespace for this type as a string.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }

    /// <summary>
    /// Allows top level methods to be called without holding a reference to the corresponding class
    /// </summary>
    /// <returns>The XmlObjectBase that represents an object deriving from this type</returns>
    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
    {
        return this;
    }

    #endregion
  }
}

#pragma warning restore 1591
#pragma warning restore 1570
#pragma warning restore 1573
