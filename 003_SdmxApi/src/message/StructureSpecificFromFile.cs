/*
 * These are two XML-bound data classes for SDMX 2.0 messages, built on the Liquid Technologies
 * runtime: Header holds message metadata and GroupType holds a generic-data group. Their
 * attributes give the runtime each member's element or attribute name, namespace and string
 * conversion. Both constructors of each class set the element name and then call Init, which puts
 * every field back to its default. Optional primitive values pair a value field with an IsValid
 * flag, and collections are created once in Init and exposed only through getters. Clone builds a
 * fresh instance with the same element name and deep-copies child objects.
 */
namespace SdmxApi.message {
  using System;
  using LiquidTechnologies.Runtime.Net20;


  #region LiquidTechnologies

  
/// <summary>
/// Header is mapped to the "Header" element of the message namespace. Mandatory values are ID, Test
/// and Prepared. Names, Senders, Receivers and Sources are collections, and the other scalars are
/// optional with validity flags.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, 
  "Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, false)]
public class Header : XmlCommonBase {

  /// <summary>
  /// Constructs a new Header
  /// </summary>
  public Header() : base() {
    _elementName = "Header";
    // Init runs last so every field, including each collection, exists before the object is used.
    Init();
  }

  /// <summary>
  /// Constructs a new Header
  /// </summary>
  public Header(string elementName) : base() { 
    _elementName = elementName;
    // Clone uses this overload so a copy keeps whatever element name the source had, not the
    // default "Header".
    Init();
  }

  /// <summary>
  /// Init this instance of Header
  /// </summary>
  protected override void Init() {
    Registration.iRegistrationIndicator = 0;
    this.m_ID = "";
    // Test is mandatory, so it gets a parsed false value and has no validity flag.
    this.m_Test = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
    this.m_Truncated = false;
    this.m_IsValidTruncated = false;
    // The collection arguments give the element name and namespace the runtime matches items
    // against. Senders is the only collection created with 1 where the others pass 0.
    this.m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);
    this.m_Prepared = "";
    this.m_Senders = new XmlObjectCollection<PartyType>("Sender", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 1, -1, false);
    this.m_Receivers = new XmlObjectCollection<PartyType>("Receiver", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);
    this.m_KeyFamilyRef = "";
    this.m_IsValidKeyFamilyRef = false;
    this.m_KeyFamilyAgency = "";
    this.m_IsValidKeyFamilyAgency = false;
    this.m_DataSetAgency = "";
    this.m_IsValidDataSetAgency = false;
    this.m_DataSetID = "";
    this.m_IsValidDataSetID = false;
    // Append is only a placeholder while the flag is false. IsValidDataSetAction writes the same
    // value back on every change of its flag.
    this.m_DataSetAction = SdmxApi.common.Enumerations.ActionType.Append;
    this.m_IsValidDataSetAction = false;
    // The XmlDateTime object must exist from the start because the Extracted setter copies into it
    // instead of replacing it.
    this.m_Extracted = new XmlDateTime(XmlDateTime.DateType.dateTime);
    this.m_IsValidExtracted = false;
    this.m_ReportingBegin = "";
    this.m_IsValidReportingBegin = false;
    this.m_ReportingEnd = "";
    this.m_IsValidReportingEnd = false;
    this.m_Sources = new XmlObjectCollection<SdmxApi.common.TextType>("Source", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);
  }

  /// <summary>
  /// Clone a Header as an XmlObjectBase
  /// </summary>
/// <returns>An XmlObjectBase that is the clone.</returns>
  public override object Clone() {
    // Strings, bools and the enum are copied directly. Every collection item is cloned one by one
    // through XmlObjectBase.Clone, so the copy shares no child objects with the original.
    Header t = new Header(this._elementName);
    t.m_ID = this.m_ID;
    t.m_Test = this.m_Test;
    t.m_Truncated = this.m_Truncated;
    t.m_IsValidTruncated = this.m_IsValidTruncated;
    foreach(SdmxApi.common.TextType loopVar in this.m_Names) {
      t.m_Names.Add(((SdmxApi.common.TextType)((XmlObjectBase)loopVar).Clone()));
    }
    t.m_Prepared = this.m_Prepared;
    foreach(PartyType loopVar in this.m_Senders) {
      t.m_Senders.Add(((PartyType)((XmlObjectBase)loopVar).Clone()));
    }
    foreach(PartyType loopVar in this.m_Receivers) {
      t.m_Receivers.Add(((PartyType)((XmlObjectBase)loopVar).Clone()));
    }
    t.m_KeyFamilyRef = this.m_KeyFamilyRef;
    t.m_IsValidKeyFamilyRef = this.m_IsValidKeyFamilyRef;
    t.m_KeyFamilyAgency = this.m_KeyFamilyAgency;
    t.m_IsValidKeyFamilyAgency = this.m_IsValidKeyFamilyAgency;
    t.m_DataSetAgency = this.m_DataSetAgency;
    t.m_IsValidDataSetAgency = this.m_IsValidDataSetAgency;
    t.m_DataSetID = this.m_DataSetID;
    t.m_IsValidDataSetID = this.m_IsValidDataSetID;
    t.m_DataSetAction = this.m_DataSetAction;
    t.m_IsValidDataSetAction = this.m_IsValidDataSetAction;
    // Extracted is cloned rather than shared because its setter changes the stored object in
    // place. A shared instance would let a write on one header change the other.
    t.m_Extracted = ((XmlDateTime)this.m_Extracted.Clone());
    t.m_IsValidExtracted = this.m_IsValidExtracted;
    t.m_ReportingBegin = this.m_ReportingBegin;
    t.m_IsValidReportingBegin = this.m_IsValidReportingBegin;
    t.m_ReportingEnd = this.m_ReportingEnd;
    t.m_IsValidReportingEnd = this.m_IsValidReportingEnd;
    foreach(SdmxApi.common.TextType loopVar in this.m_Sources) {
      t.m_Sources.Add(((SdmxApi.common.TextType)((XmlObjectBase)loopVar).Clone()));
    }
  
    return t;
  }


  /// <summary>
  /// This is the same namespace as Namespace below and as every element attribute in the class.
  /// </summary>
  protected override string TargetNamespace {
    get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }
  }

  #region source wrappers
  
  /// <summary>
  /// The attribute carries a character pattern for ID. It is checked in the setter, not at
  /// construction, so the default empty ID is never checked.
  /// </summary>
  [ElementInfoSeqPrimMnd("ID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
  public string ID {
    get {return m_ID; }

    set {
      // Whitespace is preserved, unlike the collapsed strings elsewhere. Restriction index 0 is
      // checked before the field is written, so if the check throws, m_ID keeps its old value.
      value = WhitespaceUtils.Preserve(value);
      base.CheckElementRestriction(0, value);
      this.m_ID = value;
    }
  }
      
  
  
  [ElementInfoSeqPrimMnd("Test", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public bool Test {
    get {return m_Test; }

    // No conversion or check runs here, so any bool is accepted as is.
    set {
      this.m_Test = value;
    }
  }
      
  
  
  [ElementInfoSeqPrimOpt("Truncated", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidTruncated", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public bool Truncated {
    // Reading an optional value whose flag is false throws LtInvalidStateException instead of
    // returning the default. Callers should test IsValidTruncated first.
    get {
      if (!m_IsValidTruncated) {
        throw new LtInvalidStateException("The Property Truncated is not valid. Set TruncatedValid = true");
      }
      return m_Truncated;
    }

    set {
      // Writing the value is enough to mark it present; no separate flag write is needed.
      m_IsValidTruncated = true;
      this.m_Truncated = value;
    }
  }
      
  public bool IsValidTruncated {
    get { return m_IsValidTruncated;}
    set {
      // This acts only when the flag really changes. It first resets the value through the
      // property setter, which sets the flag true, and then stores the requested flag. For
      // example, true to false leaves Truncated false and invalid, and false to true leaves it
      // false and valid. Setting the current flag again changes nothing and keeps the value.
      if (value != m_IsValidTruncated) {
        Truncated = false;
        m_IsValidTruncated = value;
      }
    }
  }

  
  /// <summary>
  /// The getter returns the live collection and there is no setter, so callers add or remove items
  /// on it.
  /// </summary>
  [ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
  public XmlObjectCollection<SdmxApi.common.TextType> Names {
    get {return m_Names; }

  }
      
  
  
  [ElementInfoSeqPrimMnd("Prepared", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string Prepared {
    get {return m_Prepared; }

    set {
      // Prepared is mandatory, so it has no validity flag. It is collapsed but not
      // pattern-checked.
      value = WhitespaceUtils.Collapse(value);
      this.m_Prepared = value;
    }
  }
      
  
  
  /// <summary>
  /// Senders is read-only like Names. Senders is the collection that Init created with 1 instead of
  /// 0.
  /// </summary>
  [ElementInfoSeqClsCol("Sender", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
  public XmlObjectCollection<PartyType> Senders {
    get {return m_Senders; }

  }
      
  
  
  [ElementInfoSeqClsCol("Receiver", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
  public XmlObjectCollection<PartyType> Receivers {
    get {return m_Receivers; }

  }
      
  
  
  [ElementInfoSeqPrimOpt("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidKeyFamilyRef", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string KeyFamilyRef {
    get {
      if (!m_IsValidKeyFamilyRef) {
        throw new LtInvalidStateException("The Property KeyFamilyRef is not valid. Set KeyFamilyRefValid = true");
      }
      return m_KeyFamilyRef;
    }

    set {
      // Whitespace is collapsed before storing, so a value read back may differ from the one
      // written by inner spacing.
      value = WhitespaceUtils.Collapse(value);
      m_IsValidKeyFamilyRef = true;
      this.m_KeyFamilyRef = value;
    }
  }
      
  public bool IsValidKeyFamilyRef {
    get { return m_IsValidKeyFamilyRef;}
    set {
      if (value != m_IsValidKeyFamilyRef) {
        // The reset goes through the KeyFamilyRef setter, which collapses the empty string and
        // sets the flag true. The next line then overwrites the flag with the requested value.
        KeyFamilyRef = "";
        m_IsValidKeyFamilyRef = value;
      }
    }
  }

  
  [ElementInfoSeqPrimOpt("KeyFamilyAgency", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidKeyFamilyAgency", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string KeyFamilyAgency {
    // KeyFamilyAgency follows the same flag rules as KeyFamilyRef: throw on read while invalid,
    // set the flag on write, and reset to empty on a flag change.
    get {
      if (!m_IsValidKeyFamilyAgency) {
        throw new LtInvalidStateException("The Property KeyFamilyAgency is not valid. Set KeyFamilyAgencyValid = true");
      }
      return m_KeyFamilyAgency;
    }

    set {
      value = WhitespaceUtils.Collapse(value);
      m_IsValidKeyFamilyAgency = true;
      this.m_KeyFamilyAgency = value;
    }
  }
      
  public bool IsValidKeyFamilyAgency {
    get { return m_IsValidKeyFamilyAgency;}
    set {
      if (value != m_IsValidKeyFamilyAgency) {
        KeyFamilyAgency = "";
        m_IsValidKeyFamilyAgency = value;
      }
    }
  }

  
  [ElementInfoSeqPrimOpt("DataSetAgency", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidDataSetAgency", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string DataSetAgency {
    // DataSetAgency also uses the same optional-string pattern with a collapse on write.
    get {
      if (!m_IsValidDataSetAgency) {
        throw new LtInvalidStateException("The Property DataSetAgency is not valid. Set DataSetAgencyValid = true");
      }
      return m_DataSetAgency;
    }

    set {
      value = WhitespaceUtils.Collapse(value);
      m_IsValidDataSetAgency = true;
      this.m_DataSetAgency = value;
    }
  }
      
  public bool IsValidDataSetAgency {
    get { return m_IsValidDataSetAgency;}
    set {
      if (value != m_IsValidDataSetAgency) {
        DataSetAgency = "";
        m_IsValidDataSetAgency = value;
      }
    }
  }

  
  [ElementInfoSeqPrimOpt("DataSetID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidDataSetID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string DataSetID {
    // DataSetID again uses the same optional-string pattern. A value of empty string with the flag
    // true is a valid present value, separate from absent.
    get {
      if (!m_IsValidDataSetID) {
        throw new LtInvalidStateException("The Property DataSetID is not valid. Set DataSetIDValid = true");
      }
      return m_DataSetID;
    }

    set {
      value = WhitespaceUtils.Collapse(value);
      m_IsValidDataSetID = true;
      this.m_DataSetID = value;
    }
  }
      
  public bool IsValidDataSetID {
    get { return m_IsValidDataSetID;}
    set {
      if (value != m_IsValidDataSetID) {
        DataSetID = "";
        m_IsValidDataSetID = value;
      }
    }
  }

  
  /// <summary>
  /// The enum goes to and from text through the ActionTypeFromString and ActionTypeToString methods
  /// named on Enumerations.
  /// </summary>
  [ElementInfoSeqEnumOpt("DataSetAction", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidDataSetAction", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString")]
  public SdmxApi.common.Enumerations.ActionType DataSetAction {
    get {
      if (!m_IsValidDataSetAction) {
        throw new LtInvalidStateException("The Property DataSetAction is not valid. Set DataSetActionValid = true");
      }
      return m_DataSetAction;
    }

    set {
      // Here the value is stored before the flag, unlike the string setters, but the end state is
      // the same.
      m_DataSetAction = value;
      m_IsValidDataSetAction = true;
    }
  }

  public bool IsValidDataSetAction {
    get { return m_IsValidDataSetAction;}
    set {
      if (value != m_IsValidDataSetAction) {
        // Append is the reset value on every real flag change, matching the default set in Init.
        DataSetAction = SdmxApi.common.Enumerations.ActionType.Append;
        m_IsValidDataSetAction = value;
      }
    }
  }

  
  [ElementInfoSeqPrimOpt("Extracted", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidExtracted", Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public XmlDateTime Extracted {
    get {
      if (!m_IsValidExtracted) {
        throw new LtInvalidStateException("The Property Extracted is not valid. Set ExtractedValid = true");
      }
      return m_Extracted;
    }

    set {
      m_IsValidExtracted = true;
      // The incoming value is copied into the existing object with SetDateTime, keeping that
      // object's own date type. The caller's instance is never stored, so later changes to it do
      // not affect this header.
      this.m_Extracted.SetDateTime(value, this.m_Extracted.Type);
    }
  }

  public bool IsValidExtracted {
    get { return m_IsValidExtracted;}
    set {
      if (value != m_IsValidExtracted) {
        // The reset copies a new empty dateTime object through the setter. It does not swap
        // references.
        Extracted = new XmlDateTime(XmlDateTime.DateType.dateTime);
        m_IsValidExtracted = value;
      }
    }
  }

  
  [ElementInfoSeqPrimOpt("ReportingBegin", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidReportingBegin", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string ReportingBegin {
    get {
      if (!m_IsValidReportingBegin) {
        throw new LtInvalidStateException("The Property ReportingBegin is not valid. Set ReportingBeginValid = true");
      }
      return m_ReportingBegin;
    }

    set {
      value = WhitespaceUtils.Collapse(value);
      m_IsValidReportingBegin = true;
      this.m_ReportingBegin = value;
    }
  }
      
  public bool IsValidReportingBegin {
    get { return m_IsValidReportingBegin;}
    set {
      if (value != m_IsValidReportingBegin) {
        ReportingBegin = "";
        m_IsValidReportingBegin = value;
      }
    }
  }

  
  [ElementInfoSeqPrimOpt("ReportingEnd", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
    "IsValidReportingEnd", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
  public string ReportingEnd {
    get {
      if (!m_IsValidReportingEnd) {
        throw new LtInvalidStateException("The Property ReportingEnd is not valid. Set ReportingEndValid = true");
      }
      return m_ReportingEnd;
    }

    set {
      value = WhitespaceUtils.Collapse(value);
      m_IsValidReportingEnd = true;
      this.m_ReportingEnd = value;
    }
  }
      
  public bool IsValidReportingEnd {
    get { return m_IsValidReportingEnd;}
    set {
      if (value != m_IsValidReportingEnd) {
        ReportingEnd = "";
        m_IsValidReportingEnd = value;
      }
    }
  }

  
  /// <summary>
  /// Sources is a live, read-only collection like Names.
  /// </summary>
  [ElementInfoSeqClsCol("Source", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
  public XmlObjectCollection<SdmxApi.common.TextType> Sources {
    get {return m_Sources; }

  }
      

  #endregion

  
  public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; } }

  /// <summary>
  /// GetBase returns the object itself because Header is already an XmlObjectBase through
  /// XmlCommonBase.
  /// </summary>
  public override XmlObjectBase GetBase() { return this; }

  #region member variables
  /// <summary>
  /// Each optional value is backed by a value field plus an m_IsValid flag. The getters and flag
  /// setters above keep the two consistent.
  /// </summary>
  protected string m_ID;
  protected bool m_Test;
  protected bool m_IsValidTruncated;
  protected bool m_Truncated;
  protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
  protected string m_Prepared;
  protected XmlObjectCollection<PartyType> m_Senders;
  protected XmlObjectCollection<PartyType> m_Receivers;
  protected bool m_IsValidKeyFamilyRef;
  protected string m_KeyFamilyRef;
  protected bool m_IsValidKeyFamilyAgency;
  protected string m_KeyFamilyAgency;
  protected bool m_IsValidDataSetAgency;
  protected string m_DataSetAgency;
  protected bool m_IsValidDataSetID;
  protected string m_DataSetID;
  protected SdmxApi.common.Enumerations.ActionType m_DataSetAction;
  protected bool m_IsValidDataSetAction;
  protected bool m_IsValidExtracted;
  protected XmlDateTime m_Extracted;
  protected bool m_IsValidReportingBegin;
  protected string m_ReportingBegin;
  protected bool m_IsValidReportingEnd;
  protected string m_ReportingEnd;
  protected XmlObjectCollection<SdmxApi.common.TextType> m_Sources;
  #endregion

  #endregion


}
}
  namespace SdmxApi.generic {
  using System;
  using LiquidTechnologies.Runtime.Net20;


  #region LiquidTechnologies

  
/// <summary>
/// GroupType is mapped to the "GroupType" element of the generic namespace. It holds a type
/// attribute, optional GroupKey, Attributes and Annotations children, and a collection of Series.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, 
  "GroupType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", true, false)]
public class GroupType : XmlCommonBase {

  /// <summary>
  /// Constructs a new GroupType
  /// </summary>
  public GroupType() : base() {
    _elementName = "GroupType";
    Init();
  }

  /// <summary>
  /// Constructs a new GroupType
  /// </summary>
  public GroupType(string elementName) : base() { 
    _elementName = elementName;
    Init();
  }

  /// <summary>
  /// Init this instance of GroupType
  /// </summary>
  protected override void Init() {
    Registration.iRegistrationIndicator = 0;
    this.m_Type = "";
    // Optional child objects start null to mean absent, while Seriess below always exists,
    // possibly empty.
    this.m_GroupKey = null;
    this.m_Attributes = null;
    this.m_Seriess = new XmlObjectCollection<SeriesType>("Series", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", 0, -1, false);
    this.m_Annotations = null;
  }

  /// <summary>
  /// Clone a GroupType as an XmlObjectBase
  /// </summary>
/// <returns>An XmlObjectBase that is the clone.</returns>
  public override object Clone() {
    // Each optional child is cloned only when present, so a null stays null in the copy. Each
    // series is cloned one by one.
    GroupType t = new GroupType(this._elementName);
    t.m_Type = this.m_Type;
    t.m_GroupKey = null;
    if (this.m_GroupKey != null) {
      t.m_GroupKey = ((ValuesType)((XmlObjectBase)this.m_GroupKey).Clone());
    }
    t.m_Attributes = null;
    if (this.m_Attributes != null) {
      t.m_Attributes = ((ValuesType)((XmlObjectBase)this.m_Attributes).Clone());
    }
    foreach(SeriesType loopVar in this.m_Seriess) {
      t.m_Seriess.Add(((SeriesType)((XmlObjectBase)loopVar).Clone()));
    }
    t.m_Annotations = null;
    if (this.m_Annotations != null) {
      t.m_Annotations = ((SdmxApi.common.AnnotationsType)((XmlObjectBase)this.m_Annotations).Clone());
    }
  
    return t;
  }


  protected override string TargetNamespace {
    get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; }
  }

  #region source wrappers
  
  /// <summary>
  /// The empty namespace argument maps type as an attribute with no namespace. Its value is
  /// whitespace-collapsed on write.
  /// </summary>
  [AttributeInfoPrimitive("type", "", Conversions.ConversionType.type_string, 
    null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
  public string Type {
    get {return m_Type; }

    set {
      value = WhitespaceUtils.Collapse(value);
      this.m_Type = value;
    }
  }
      
  
  
  [ElementInfoSeqClsOpt("GroupKey", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element, typeof(ValuesType))]
  public ValuesType GroupKey {
    get {return m_GroupKey; }

    set {
      // Assigning null removes the child element.
      if (value == null) {
        m_GroupKey = null;
      }
      else {
        // The passed object is renamed to "GroupKey" before it is stored, so one ValuesType class
        // can serve as either GroupKey or Attributes. Because the caller's instance is changed,
        // assigning the same object to both properties leaves it with the name set last.
        SetElementName(value, "GroupKey");
        this.m_GroupKey = value;
      }
    }
  }
      
  
  
  [ElementInfoSeqClsOpt("Attributes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element, typeof(ValuesType))]
  public ValuesType Attributes {
    get {return m_Attributes; }

    set {
      if (value == null) {
        m_Attributes = null;
      }
      else {
        // Attributes follows the same pattern as GroupKey, renaming the ValuesType object to
        // "Attributes".
        SetElementName(value, "Attributes");
        this.m_Attributes = value;
      }
    }
  }
      
  
  
  /// <summary>
  /// Seriess is the live collection created in Init, with no setter; items are added to it
  /// directly.
  /// </summary>
  [ElementInfoSeqClsCol("Series", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element)]
  public XmlObjectCollection<SeriesType> Seriess {
    get {return m_Seriess; }

  }
      
  
  
  [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
  public SdmxApi.common.AnnotationsType Annotations {
    get {return m_Annotations; }

    set {
      if (value == null) {
        m_Annotations = null;
      }
      else {
        // The annotations object is renamed to "Annotations" before storing, and null clears it,
        // as for GroupKey.
        SetElementName(value, "Annotations");
        this.m_Annotations = value;
      }
    }
  }
      

  #endregion

  
  public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; } }

  /// <summary>
  /// GetBase returns the object itself, as in Header.
  /// </summary>
  public override XmlObjectBase GetBase() { return this; }

  #region member variables
  /// <summary>
  /// Null in any of the three child fields means that optional element is absent. No separate flag
  /// is kept.
  /// </summary>
  protected string m_Type;
  protected ValuesType m_GroupKey;
  protected ValuesType m_Attributes;
  protected XmlObjectCollection<SeriesType> m_Seriess;
  protected SdmxApi.common.AnnotationsType m_Annotations;
  #endregion

  #endregion


}
}
