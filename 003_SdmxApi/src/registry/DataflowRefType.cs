/*
 * Models an SDMX registry reference to a dataflow: four optional text values (URN, agency,
 * dataflow id and version) and two optional child objects, a datasource and a constraint. Each
 * text value is paired with a validity flag that Init clears. Setting the value raises the flag,
 * reading it while the flag is down throws LtInvalidStateException, and changing the flag empties
 * the stored text. For the child objects, null means absent, and assigning one renames it to its
 * element name. Clone copies text values and flags directly and clones each child that is present.
 */
namespace SdmxApi.registry {
  using System;
  using LiquidTechnologies.Runtime.Net20;

  /// <summary>
  /// Refers to a dataflow.
  /// </summary>
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "DataflowRefType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",true, false)]
  public class DataflowRefType : XmlCommonBase {

    /// <summary>
    /// The default constructor
    /// </summary>
    public DataflowRefType() : base() {
      this._elementName = "DataflowRefType";
      Init();
    }

    /// <summary>
    /// Construct a new instance of the object passing in the name
    /// </summary>
    /// <param name="elementName">The element name to use</param>
    public DataflowRefType(string elementName) : base() {
      this._elementName = elementName;
      Init();

    }

    #region Fields and properties

    /// <summary>
    /// Each m_IsValid flag records whether its paired value is present; while a value is absent its
    /// text stays the empty string.
    /// </summary>
    protected bool m_IsValidURN;
    protected string m_URN;

    protected bool m_IsValidAgencyID;
    protected string m_AgencyID;

    protected bool m_IsValidDataflowID;
    protected string m_DataflowID;

    protected bool m_IsValidVersion;
    protected string m_Version;

    /// <summary>
    /// Null means the element is absent; Init resets both children to null.
    /// </summary>
    protected DatasourceType m_Datasource = null;

    protected SdmxApi.common.ConstraintType m_Constraint = null;
    /// <summary>
    /// Initialsie class fields
    /// </summary>
    protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_URN = "";
      m_IsValidURN = false;

      m_AgencyID = "";
      m_IsValidAgencyID = false;

      m_DataflowID = "";
      m_IsValidDataflowID = false;

      m_Version = "";
      m_IsValidVersion = false;

      m_Datasource = null;

      m_Constraint = null;

    }

    /// <summary>
    /// Strings are copied as references, which is harmless because .NET strings are immutable. The
    /// child objects are cloned, so the copy never shares a Datasource or Constraint with this
    /// instance.
    /// </summary>
    public override object Clone() {
      DataflowRefType t_DataflowRefType = new SdmxApi.registry.DataflowRefType(_elementName);
      t_DataflowRefType.m_URN = m_URN;
      t_DataflowRefType.m_IsValidURN = m_IsValidURN;
      t_DataflowRefType.m_AgencyID = m_AgencyID;
      t_DataflowRefType.m_IsValidAgencyID = m_IsValidAgencyID;
      t_DataflowRefType.m_DataflowID = m_DataflowID;
      t_DataflowRefType.m_IsValidDataflowID = m_IsValidDataflowID;
      t_DataflowRefType.m_Version = m_Version;
      t_DataflowRefType.m_IsValidVersion = m_IsValidVersion;

      // Init in the constructor already left this null; a clone is made only when this object
      // actually has a datasource.
      t_DataflowRefType.m_Datasource = null;
      if (m_Datasource != null)
        t_DataflowRefType.m_Datasource = (DatasourceType)m_Datasource.Clone();

      t_DataflowRefType.m_Constraint = null;
      if (m_Constraint != null)
        t_DataflowRefType.m_Constraint = (SdmxApi.common.ConstraintType)m_Constraint.Clone();

      return t_DataflowRefType;
    }

    /// <summary>
    /// Url to the Namespace of the XML Schema that describes this Class
    /// </summary>
    protected override string TargetNamespace {
      get {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>
    [ElementInfoSeqPrimOptAttribute("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
    public string URN {
      get {
        // Reading an absent value throws instead of returning the empty string, so check
        // IsValidURN first when the element may be missing.
        if (m_IsValidURN == false)
          throw new LtInvalidStateException("The Property URN is not valid. Set " + ("URN" + "Valid") + " = true");
        return m_URN;
      }
      set {

        // Collapse is applied before storing, so the stored URN is the whitespace-normalized form
        // rather than the exact input.
        value = WhitespaceUtils.Collapse(value);

        m_IsValidURN = true;
        m_URN = value;
      }
    }
    public bool IsValidURN {
      get {
        return m_IsValidURN;
      }
      set {
        // Any change of flag state empties the value. For example, with URN "x" and the flag true,
        // setting false runs URN = "", which leaves the flag true and the text empty, and then
        // lowers the flag. Setting true again exposes "" rather than "x". Assigning the current
        // flag value does nothing.
        if (value != m_IsValidURN) {
          URN = "";
          m_IsValidURN = value;
        }
      }
    }
    
    [ElementInfoSeqPrimOptAttribute("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
    public string AgencyID {
      get {
        if (m_IsValidAgencyID == false)
          throw new LtInvalidStateException("The Property AgencyID is not valid. Set " + ("AgencyID" + "Valid") + " = true");
        return m_AgencyID;
      }
      set {

        // Both the value and the flag are assigned only after this check returns, so if it throws,
        // the old AgencyID and its flag are left as they were.
        base.CheckElementRestriction(1, value);

        value = WhitespaceUtils.Preserve(value);

        m_IsValidAgencyID = true;
        m_AgencyID = value;
      }
    }
    public bool IsValidAgencyID {
      get {
        return m_IsValidAgencyID;
      }
      set {
        if (value != m_IsValidAgencyID) {
          // Clearing goes through the AgencyID setter, so the empty string passes through the same
          // restriction check as any other value.
          AgencyID = "";
          m_IsValidAgencyID = value;
        }
      }
    }
    
    [ElementInfoSeqPrimOptAttribute("DataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidDataflowID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
    public string DataflowID {
      get {
        if (m_IsValidDataflowID == false)
          throw new LtInvalidStateException("The Property DataflowID is not valid. Set " + ("DataflowID" + "Valid") + " = true");
        return m_DataflowID;
      }
      set {

        // The order is the same as for AgencyID: the check runs on the raw value first, and the
        // value and flag are written only after it returns.
        base.CheckElementRestriction(2, value);

        value = WhitespaceUtils.Preserve(value);

        m_IsValidDataflowID = true;
        m_DataflowID = value;
      }
    }
    public bool IsValidDataflowID {
      get {
        return m_IsValidDataflowID;
      }
      set {
        if (value != m_IsValidDataflowID) {
          DataflowID = "";
          m_IsValidDataflowID = value;
        }
      }
    }
    
    [ElementInfoSeqPrimOptAttribute("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
    public string Version {
      get {
        if (m_IsValidVersion == false)
          throw new LtInvalidStateException("The Property Version is not valid. Set " + ("Version" + "Valid") + " = true");
        return m_Version;
      }
      set {

        // Version has no restriction check; only whitespace preservation is applied before
        // storing.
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
        if (value != m_IsValidVersion) {
          Version = "";
          m_IsValidVersion = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsOptAttribute("Datasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(DatasourceType))]
    public SdmxApi.registry.DatasourceType Datasource {
      get {
        return m_Datasource;
      }
      set {
        // Assigning null removes the child. A non-null value is stored by reference, not copied,
        // so later changes to that object show through this property.
        if (value == null)
          m_Datasource = null;
        else {
         // Update the ElementName, as the value of m_Datasource could be being used in another instance
          SetElementName(value, "Datasource");
       
        m_Datasource = value;
        }
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsOptAttribute("Constraint", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.ConstraintType))]
    public SdmxApi.common.ConstraintType Constraint {
      get {
        return m_Constraint;
      }
      set {
        // Works like Datasource: null removes the child, and any other value is renamed to
        // Constraint and kept by reference.
        if (value == null)
          m_Constraint = null;
        else {
         // Update the ElementName, as the value of m_Constraint could be being used in another instance
          SetElementName(value, "Constraint");
       
        m_Constraint = value;
        }
      }
    }    

    #endregion

    /// <summary>
    /// Returns the same namespace as TargetNamespace; keep the two in step.
    /// </summary>
    public override string Namespace {
      get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }
    }

    #region Method Interfaces

    /// <summary>
    /// Returns this object itself as its runtime base.
    /// </summary>
    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {
      return this;
    }
    #endregion

  }
}
