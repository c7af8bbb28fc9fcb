/*
 * Models an SDMX structure target identifiers set. It has one mandatory FullTargetIdentifier, any
 * number of PartialTargetIdentifier items, and an optional Annotations block typed from the common
 * namespace. Init creates the full identifier and an empty collection and leaves Annotations null,
 * and Clone deep-copies whatever is present. The setters differ by occurrence: the mandatory child
 * goes through a null check call, while Annotations accepts null to remove it.
 */
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.structure {
    //
    // XMLObject base interface declaration [TargetIdentifiersType]
    //
    // <TargetIdentifiersType>
    //
    // Element Summary
    //
    // AttributeName     = TargetIdentifiersType
    // AttributeTypeName = TargetIdentifiersType
    // AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure
    //
    // Element Summary
    //
    // Element: FullTargetIdentifier
    // Element: PartialTargetIdentifier
    // Element: Annotations
    //
    // Element Occurrence Summary
    //
    // Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure:FullTargetIdentifier : Min=1, Max=1, Unbounded=false
    // Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure:PartialTargetIdentifier : Min=0, Max=-1, Unbounded=true
    // Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure:Annotations : Min=0, Max=1, Unbounded=false
    //
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "TargetIdentifiersType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    
    public class TargetIdentifiersType : XmlCommonBase {
        #region Member Declarations
        /// <summary>
        /// Created in Init with the element name "FullTargetIdentifier"; replaced only through the
        /// setter.
        /// </summary>
        protected FullTargetIdentifierType m_FullTargetIdentifier;
        /// <summary>
        /// Zero or more items with no upper bound; the -1 maximum passed in Init matches the
        /// unbounded entry in the occurrence summary.
        /// </summary>
        protected XmlObjectCollection<PartialTargetIdentifierType> m_PartialTargetIdentifiers;
        /// <summary>
        /// Null means the optional element is absent, which is how Init leaves it.
        /// </summary>
        protected SdmxApi.common.AnnotationsType m_Annotations;
        #endregion
    #region TargetIdentifiersType
    public TargetIdentifiersType() {
        _elementName="TargetIdentifiersType";
        Init();
    }
    public TargetIdentifiersType(string elementName) {
        _elementName=elementName;
        Init();
    }
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        m_FullTargetIdentifier = new FullTargetIdentifierType("FullTargetIdentifier");
        m_PartialTargetIdentifiers = new XmlObjectCollection<PartialTargetIdentifierType>("PartialTargetIdentifier", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
        m_Annotations = null;
    }
    public override object Clone() {
        TargetIdentifiersType _cloneObj = new TargetIdentifiersType(_elementName);
        // Cleared first so that a null source value stays null, instead of keeping the object that
        // the constructor's Init created.
        _cloneObj.m_FullTargetIdentifier = null;
        if( null != m_FullTargetIdentifier) _cloneObj.m_FullTargetIdentifier= (FullTargetIdentifierType)m_FullTargetIdentifier.Clone();
        // The clone's collection starts empty from its own Init, so items are added only here,
        // each as a separate clone.
        foreach (PartialTargetIdentifierType t in m_PartialTargetIdentifiers) _cloneObj.m_PartialTargetIdentifiers.Add((PartialTargetIdentifierType) t.Clone());
        _cloneObj.m_Annotations = null;
        if( null != m_Annotations) _cloneObj.m_Annotations= (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
        }
    }
    //
    // XML Element declaration [FullTargetIdentifier]
    //
    [ElementInfoSeqClsMnd("FullTargetIdentifier", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(FullTargetIdentifierType), true)]
    public FullTargetIdentifierType FullTargetIdentifier{
        get {
            return m_FullTargetIdentifier;
        }
        set {
            Throw_IfPropertyIsNull(value, "FullTargetIdentifier");
            // Renames the assigned object to "FullTargetIdentifier" so it serializes under this
            // element.
            if( null != value) SetElementName(value, "FullTargetIdentifier");
            m_FullTargetIdentifier = value;
        }
    }
    //
    // XML Element declaration [PartialTargetIdentifier]
    //
    [ElementInfoSeqClsCol("PartialTargetIdentifier", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<PartialTargetIdentifierType> PartialTargetIdentifiers{
        get {
            // Read-only; partial identifiers are added and removed through the returned
            // collection.
            return m_PartialTargetIdentifiers;
        }
    }
    //
    // XML Element declaration [Annotations]
    //
    [ElementInfoSeqClsOpt("Annotations", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations{
        get {
            return m_Annotations;
        }
        set {
            // Null removes the element; any other value is renamed to "Annotations" and stored,
            // and no null check call runs, unlike in FullTargetIdentifier.
            if (value == null) m_Annotations = null; else{
                SetElementName(value, "Annotations");
                m_Annotations = value;
            }
        }
    }
    /// <summary>
    /// Same structure namespace as TargetNamespace; Annotations keeps its common type, but its
    /// attribute declares it as an element in this namespace.
    /// </summary>
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }}
    #endregion TargetIdentifiersType
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
}
#pragma warning restore 108, 168, 219, 414
