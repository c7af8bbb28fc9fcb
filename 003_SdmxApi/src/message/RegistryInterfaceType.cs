/*
 * Declares two SDMX registry-interface message classes, RegistryInterfaceType and
 * RegistryInterface, which share members and logic but differ in their default element names. Each
 * holds a mandatory Header and a mandatory RegistryInterfaceTypeData child, and Init creates both
 * with their element names, so a new message already has both parts. The setters run a null check
 * call before storing a replacement. Clone builds a fresh object and deep-clones each child that
 * is present, and both classes implement IMessageType.
 */
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.message {
    //
    // XMLObject top level class declaration [RegistryInterfaceType]
    //
    // <RegistryInterfaceType>
    //
    // Element Summary
    //
    // AttributeName     = RegistryInterfaceType
    // AttributeTypeName = RegistryInterfaceType
    // AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message
    //
    // Element Summary
    //
    // Element: Header
    // Element: RegistryInterfaceTypeData
    //
    // Element Occurrence Summary
    //
    // Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message:Header : Min=1, Max=1, Unbounded=false
    // Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message:RegistryInterfaceTypeData : Min=1, Max=1, Unbounded=false
    //
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "RegistryInterfaceType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", false, true)]
    
    public class RegistryInterfaceType : XmlCommonBase, IMessageType {
        #region Member Declarations
        /// <summary>
        /// Created in Init with the element name "Header"; replaced only through the Header setter.
        /// </summary>
        protected HeaderType m_Header;
        /// <summary>
        /// Created in Init with the element name "RegistryInterfaceTypeData".
        /// </summary>
        protected RegistryInterfaceType_Type m_RegistryInterfaceTypeData;
        #endregion
    #region RegistryInterfaceType
    public RegistryInterfaceType() {
        _elementName="RegistryInterfaceType";
        Init();
    }
    /// <summary>
    /// Lets the same type serialize under another element name; Init still runs, so both children
    /// exist.
    /// </summary>
    public RegistryInterfaceType(string elementName) {
        _elementName=elementName;
        Init();
    }
    /// <summary>
    /// Runs from both constructors after the element name is set and builds both mandatory
    /// children.
    /// </summary>
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        m_Header = new HeaderType("Header");
        m_RegistryInterfaceTypeData = new RegistryInterfaceType_Type("RegistryInterfaceTypeData");
    }
    /// <summary>
    /// The clone is built with this object's element name, so a renamed instance stays renamed in
    /// the copy.
    /// </summary>
    public override object Clone() {
        RegistryInterfaceType _cloneObj = new RegistryInterfaceType(_elementName);
        // Cleared first so that a null child stays null in the copy, instead of keeping the fresh
        // object that the constructor's Init made.
        _cloneObj.m_Header = null;
        if( null != m_Header) _cloneObj.m_Header= (HeaderType)m_Header.Clone();
        _cloneObj.m_RegistryInterfaceTypeData = null;
        if( null != m_RegistryInterfaceTypeData) _cloneObj.m_RegistryInterfaceTypeData= (RegistryInterfaceType_Type)m_RegistryInterfaceTypeData.Clone();
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
        }
    }
    //
    // XML Element declaration [Header]
    //
    [ElementInfoSeqClsMnd("Header", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(HeaderType), true)]
    public HeaderType Header{
        get {
            return m_Header;
        }
        set {
            Throw_IfPropertyIsNull(value, "Header");
            // Renames the incoming object to "Header" so it serializes under this element,
            // whatever name it was built with.
            if( null != value) SetElementName(value, "Header");
            m_Header = value;
        }
    }
    //
    // XML Element declaration [RegistryInterfaceTypeData]
    //
    [ElementInfoSeqClsMnd("RegistryInterfaceTypeData", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(RegistryInterfaceType_Type), false)]
    public RegistryInterfaceType_Type RegistryInterfaceTypeData{
        get {
            return m_RegistryInterfaceTypeData;
        }
        set {
            // Stored after the null check call without being renamed, so the object keeps the
            // element name it already has.
            Throw_IfPropertyIsNull(value, "RegistryInterfaceTypeData");
            m_RegistryInterfaceTypeData = value;
        }
    }
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }}
    #endregion RegistryInterfaceType
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
//
// XMLObject top level class declaration [RegistryInterface]
//
// <RegistryInterface>
//
// Element Summary
//
// AttributeName     = RegistryInterface
// AttributeTypeName = RegistryInterfaceType
// AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message
//
// Element Summary
//
// Element: Header
// Element: RegistryInterfaceTypeData
//
// Element Occurrence Summary
//
// Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message:Header : Min=1, Max=1, Unbounded=false
// Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message:RegistryInterfaceTypeData : Min=1, Max=1, Unbounded=false
//
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "RegistryInterface", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", false, true)]

    
  public class RegistryInterface : XmlCommonBase, IMessageType {
        #region Member Declarations
        /// <summary>
        /// Same layout as RegistryInterfaceType: Init creates Header, and the setter replaces it.
        /// </summary>
        protected HeaderType m_Header;
        protected RegistryInterfaceType_Type m_RegistryInterfaceTypeData;
        #endregion
    #region RegistryInterface
    /// <summary>
    /// Defaults the element name to "RegistryInterface"; otherwise identical to
    /// RegistryInterfaceType.
    /// </summary>
    public RegistryInterface() {
        _elementName="RegistryInterface";
        Init();
    }
    public RegistryInterface(string elementName) {
        _elementName=elementName;
        Init();
    }
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        // Each instance gets a fresh Header, so two messages share a header object only if a
        // caller assigns the same one to both.
        m_Header = new HeaderType("Header");
        m_RegistryInterfaceTypeData = new RegistryInterfaceType_Type("RegistryInterfaceTypeData");
    }
    public override object Clone() {
        RegistryInterface _cloneObj = new RegistryInterface(_elementName);
        // Nulled before the guarded clone so that a missing child in the source stays missing in
        // the copy.
        _cloneObj.m_Header = null;
        if( null != m_Header) _cloneObj.m_Header= (HeaderType)m_Header.Clone();
        // Same pattern for the data child.
        _cloneObj.m_RegistryInterfaceTypeData = null;
        if( null != m_RegistryInterfaceTypeData) _cloneObj.m_RegistryInterfaceTypeData= (RegistryInterfaceType_Type)m_RegistryInterfaceTypeData.Clone();
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
        }
    }
    //
    // XML Element declaration [Header]
    //
    [ElementInfoSeqClsMnd("Header", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(HeaderType), true)]
    public HeaderType Header{
        get {
            return m_Header;
        }
        set {
            Throw_IfPropertyIsNull(value, "Header");
            // Gives the assigned header the element name "Header" before it is stored.
            if( null != value) SetElementName(value, "Header");
            m_Header = value;
        }
    }
    //
    // XML Element declaration [RegistryInterfaceTypeData]
    //
    [ElementInfoSeqClsMnd("RegistryInterfaceTypeData", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(RegistryInterfaceType_Type), false)]
    public RegistryInterfaceType_Type RegistryInterfaceTypeData{
        get {
            return m_RegistryInterfaceTypeData;
        }
        set {
            // Kept with its existing element name; only the null check call runs first.
            Throw_IfPropertyIsNull(value, "RegistryInterfaceTypeData");
            m_RegistryInterfaceTypeData = value;
        }
    }
    /// <summary>
    /// Same message namespace that TargetNamespace returns.
    /// </summary>
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }}
    #endregion RegistryInterface
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
}
#pragma warning restore 108, 168, 219, 414
