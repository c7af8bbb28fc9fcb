/*
 * Models an SDMX structure concept scheme: id and agency attributes, optional attributes for
 * version, uri, urn, two boolean flags and a validity period, plus element lists of names,
 * descriptions and concepts and an optional annotations child. Id and AgencyID are plain strings
 * that start empty and can always be read. Every other attribute has a validity flag that Init
 * clears; its getter throws LtInvalidStateException while the flag is false, and its setter raises
 * the flag. The lists are created in Init and exposed only through getters, while Annotations is a
 * replaceable reference. Clone copies each attribute with its flag and clones every list item and
 * the annotations child.
 */
namespace SdmxApi.structure {
  using System;
  using LiquidTechnologies.Runtime.Net20;

  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ConceptSchemeType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",true, false)]
  public class ConceptSchemeType : XmlCommonBase {

    /// <summary>
    /// The default constructor
    /// </summary>
    public ConceptSchemeType() : base() {
      // The element name is set before Init so that Clone, which passes _elementName to the new
      // instance, reproduces it.
      this._elementName = "ConceptSchemeType";
      Init();
    }

    /// <summary>
    /// Construct a new instance of the object passing in the name
    /// </summary>
    /// <param name="elementName">The element name to use</param>
    public ConceptSchemeType(string elementName) : base() {
      this._elementName = elementName;
      Init();

    }

    #region Fields and properties

    /// <summary>
    /// Id and AgencyID have no validity flag, so reading them never throws; until they are set they
    /// return the empty string.
    /// </summary>
    protected string m_Id;

    protected string m_AgencyID;

    /// <summary>
    /// Each m_IsValid flag records whether its paired attribute is present; while it is false, the
    /// paired getter throws.
    /// </summary>
    protected bool m_IsValidVersion;
    protected string m_Version;

    protected bool m_IsValidUri;
    protected string m_Uri;

    protected bool m_IsValidUrn;
    protected string m_Urn;

    /// <summary>
    /// For the two booleans, a stored false cannot be told apart from an attribute that was never
    /// set, except by checking the flag.
    /// </summary>
    protected bool m_IsValidIsExternalReference;
    protected bool m_IsExternalReference;

    protected bool m_IsValidIsFinal;
    protected bool m_IsFinal;

    protected bool m_IsValidValidFrom;
    protected string m_ValidFrom;

    protected bool m_IsValidValidTo;
    protected string m_ValidTo;

    protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;

    protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;

    protected XmlObjectCollection<ConceptType> m_Concepts;

    protected SdmxApi.common.AnnotationsType m_Annotations = null;
    /// <summary>
    /// Initialsie class fields
    /// </summary>
    protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      // Init resets every attribute to the empty string or false and every flag to false, so a new
      // instance reports each optional attribute as absent.
      m_Id = "";
      m_AgencyID = "";
      m_Version = "";
      m_IsValidVersion = false;
      m_Uri = "";
      m_IsValidUri = false;
      m_Urn = "";
      m_IsValidUrn = false;
      m_IsExternalReference = default(bool);
      m_IsValidIsExternalReference = false;
      m_IsFinal = default(bool);
      m_IsValidIsFinal = false;
      m_ValidFrom = "";
      m_IsValidValidFrom = false;
      m_ValidTo = "";
      m_IsValidValidTo = false;
      // All three lists are bound to their element names in the structure namespace and start
      // empty.
      m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);

      m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);

      m_Concepts = new XmlObjectCollection<ConceptType>("Concept", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);

      // No annotations child exists until one is assigned.
      m_Annotations = null;
    }

    /// <summary>
    /// Builds the copy with the same element name and copies each attribute together with its flag,
    /// so presence carries over. It then appends a clone of every name, description and concept in
    /// their original order, and clones the annotations only when present. No child object is
    /// shared with the original.
    /// </summary>
    public override object Clone() {
      ConceptSchemeType t_ConceptSchemeType = new SdmxApi.structure.ConceptSchemeType(_elementName);
      t_ConceptSchemeType.m_Id = m_Id;
      t_ConceptSchemeType.m_AgencyID = m_AgencyID;
      t_ConceptSchemeType.m_Version = m_Version;
      t_ConceptSchemeType.m_IsValidVersion = m_IsValidVersion;
      t_ConceptSchemeType.m_Uri = m_Uri;
      t_ConceptSchemeType.m_IsValidUri = m_IsValidUri;
      t_ConceptSchemeType.m_Urn = m_Urn;
      t_ConceptSchemeType.m_IsValidUrn = m_IsValidUrn;
      t_ConceptSchemeType.m_IsExternalReference = m_IsExternalReference;
      t_ConceptSchemeType.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
      t_ConceptSchemeType.m_IsFinal = m_IsFinal;
      t_ConceptSchemeType.m_IsValidIsFinal = m_IsValidIsFinal;
      t_ConceptSchemeType.m_ValidFrom = m_ValidFrom;
      t_ConceptSchemeType.m_IsValidValidFrom = m_IsValidValidFrom;
      t_ConceptSchemeType.m_ValidTo = m_ValidTo;
      t_ConceptSchemeType.m_IsValidValidTo = m_IsValidValidTo;
      foreach (SdmxApi.common.TextType t_SdmxApi_common_TextType in m_Names) {
        t_ConceptSchemeType.m_Names.Add((SdmxApi.common.TextType)t_SdmxApi_common_TextType.Clone());
      }
      foreach (SdmxApi.common.TextType t_SdmxApi_common_TextType in m_Descriptions) {
        t_ConceptSchemeType.m_Descriptions.Add((SdmxApi.common.TextType)t_SdmxApi_common_TextType.Clone());
      }
      foreach (ConceptType t_ConceptType in m_Concepts) {
        t_ConceptSchemeType.m_Concepts.Add((ConceptType)t_ConceptType.Clone());
      }

      // Init already left this null; the explicit reset keeps the copy's annotations absent
      // whenever this instance has none.
      t_ConceptSchemeType.m_Annotations = null;
      if (m_Annotations != null)
        t_ConceptSchemeType.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();

      return t_ConceptSchemeType;
    }

    /// <summary>
    /// Url to the Namespace of the XML Schema that describes this Class
    /// </summary>
    protected override string TargetNamespace {
      get {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
    public string Id {
      get {
        return m_Id;
      }
      set {

        // Whitespace handling comes first and the restriction check second. The value is stored
        // only after the check returns, so if the check throws, the previous Id is kept.
        value = WhitespaceUtils.Preserve(value);

        base.CheckAttributeRestriction(0, value);

        m_Id = value;
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("agencyID", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
    public string AgencyID {
      get {
        return m_AgencyID;
      }
      set {

        value = WhitespaceUtils.Preserve(value);

        // Same order as for Id: preserve the whitespace, check the restriction, then store, so a
        // throwing check leaves the old AgencyID in place.
        base.CheckAttributeRestriction(1, value);

        m_AgencyID = value;
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("version", "", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
    public string Version {
      get {
        // Reading version without a value throws; check IsValidVersion when the attribute may be
        // absent.
        if (m_IsValidVersion == false)
          throw new LtInvalidStateException("The Property version is not valid. Set " + ("version" + "Valid") + " = true");
        return m_Version;
      }
      set {

        // Version keeps its whitespace as given, while uri, urn, validFrom and validTo are
        // collapsed before they are stored.
        value = WhitespaceUtils.Preserve(value);

        m_IsValidVersion = true;
        m_Version = value;
      }
    }
    public bool IsValidVersion {
      get {
        return m_IsValidVersion;
      }
      set {
        // Any change of flag state resets the text. For example, with version "A1" present,
        // setting false stores "" and then lowers the flag; setting true afterwards exposes ""
        // rather than "A1". Assigning the current flag value changes nothing.
        if (value != m_IsValidVersion) {
          Version = "";
          m_IsValidVersion = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public string Uri {
      get {
        if (m_IsValidUri == false)
          throw new LtInvalidStateException("The Property uri is not valid. Set " + ("uri" + "Valid") + " = true");
        return m_Uri;
      }
      set {

        // The value is collapsed before it is stored, so the stored uri can differ from the input
        // in its whitespace.
        value = WhitespaceUtils.Collapse(value);

        m_IsValidUri = true;
        m_Uri = value;
      }
    }
    public bool IsValidUri {
      get {
        return m_IsValidUri;
      }
      set {
        if (value != m_IsValidUri) {
          // Follows the same reset pattern as IsValidVersion: the flag setter writes "" through
          // Uri, then applies the requested flag state.
          Uri = "";
          m_IsValidUri = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public string Urn {
      get {
        if (m_IsValidUrn == false)
          throw new LtInvalidStateException("The Property urn is not valid. Set " + ("urn" + "Valid") + " = true");
        return m_Urn;
      }
      set {

        // The urn is collapsed like uri; no format check is made on its content here.
        value = WhitespaceUtils.Collapse(value);

        m_IsValidUrn = true;
        m_Urn = value;
      }
    }
    public bool IsValidUrn {
      get {
        return m_IsValidUrn;
      }
      set {
        if (value != m_IsValidUrn) {
          Urn = "";
          m_IsValidUrn = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("isExternalReference", "", "IsValidIsExternalReference", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public bool IsExternalReference {
      get {
        if (m_IsValidIsExternalReference == false)
          throw new LtInvalidStateException("The Property isExternalReference is not valid. Set " + ("isExternalReference" + "Valid") + " = true");
        return m_IsExternalReference;
      }
      set {
        // Boolean attributes get no whitespace handling, and any assignment, even false, marks the
        // attribute as present.
        m_IsValidIsExternalReference = true;
        m_IsExternalReference = value;
      }
    }
    public bool IsValidIsExternalReference {
      get {
        return m_IsValidIsExternalReference;
      }
      set {
        if (value != m_IsValidIsExternalReference) {
          // Turning the flag on or off resets the value to false, so re-enabling it reports false
          // rather than the earlier value.
          IsExternalReference = false;
          m_IsValidIsExternalReference = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public bool IsFinal {
      get {
        if (m_IsValidIsFinal == false)
          throw new LtInvalidStateException("The Property isFinal is not valid. Set " + ("isFinal" + "Valid") + " = true");
        return m_IsFinal;
      }
      set {
        // Works like IsExternalReference: any assignment, true or false, raises the flag.
        m_IsValidIsFinal = true;
        m_IsFinal = value;
      }
    }
    public bool IsValidIsFinal {
      get {
        return m_IsValidIsFinal;
      }
      set {
        if (value != m_IsValidIsFinal) {
          // As with IsExternalReference, a flag change resets the value to false before applying
          // the new flag state.
          IsFinal = false;
          m_IsValidIsFinal = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("validFrom", "", "IsValidValidFrom", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public string ValidFrom {
      get {
        if (m_IsValidValidFrom == false)
          throw new LtInvalidStateException("The Property validFrom is not valid. Set " + ("validFrom" + "Valid") + " = true");
        return m_ValidFrom;
      }
      set {

        // Stored as collapsed text only; no date parsing and no comparison with ValidTo happen
        // here.
        value = WhitespaceUtils.Collapse(value);

        m_IsValidValidFrom = true;
        m_ValidFrom = value;
      }
    }
    public bool IsValidValidFrom {
      get {
        return m_IsValidValidFrom;
      }
      set {
        if (value != m_IsValidValidFrom) {
          // Clearing writes "" through the ValidFrom setter, which briefly raises the flag before
          // the requested state is applied.
          ValidFrom = "";
          m_IsValidValidFrom = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member attribute
    /// </summary>    
    [AttributeInfoPrimitiveAttribute("validTo", "", "IsValidValidTo", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public string ValidTo {
      get {
        if (m_IsValidValidTo == false)
          throw new LtInvalidStateException("The Property validTo is not valid. Set " + ("validTo" + "Valid") + " = true");
        return m_ValidTo;
      }
      set {

        // Like ValidFrom, the value is kept as collapsed text with no check of its content or of
        // its order against ValidFrom.
        value = WhitespaceUtils.Collapse(value);

        m_IsValidValidTo = true;
        m_ValidTo = value;
      }
    }
    public bool IsValidValidTo {
      get {
        return m_IsValidValidTo;
      }
      set {
        if (value != m_IsValidValidTo) {
          ValidTo = "";
          m_IsValidValidTo = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Names {
      get {
        // There is no setter, so the public API cannot replace the list made in Init; callers add
        // and remove names on it directly.
        return m_Names;
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Descriptions {
      get {
        return m_Descriptions;
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("Concept", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.structure.ConceptType> Concepts {
      get {
        // Concept items are ConceptType objects, and Clone copies each of them through
        // ConceptType.Clone.
        return m_Concepts;
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations {
      get {
        return m_Annotations;
      }
      set {
        // Assigning null removes the annotations. A non-null value is renamed to Annotations and
        // kept by reference, so an object assigned here and elsewhere is shared rather than
        // copied.
        if (value == null)
          m_Annotations = null;
        else {
         // Update the ElementName, as the value of m_Annotations could be being used in another instance
          SetElementName(value, "Annotations");
       
        m_Annotations = value;
        }
      }
    }    

    #endregion

    /// <summary>
    /// Returns the same namespace as TargetNamespace; keep the two in step.
    /// </summary>
    public override string Namespace {
      get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
    }

    #region Method Interfaces

    /// <summary>
    /// Returns this object itself as its runtime base, with no wrapping.
    /// </summary>
    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {
      return this;
    }
    #endregion

  }
}
