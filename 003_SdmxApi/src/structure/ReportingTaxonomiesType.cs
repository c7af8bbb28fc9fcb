/*
 * Holds the SDMX structure list of ReportingTaxonomy elements in one XmlObjectCollection, created
 * in Init with a minimum of 1 and a maximum of -1. The collection property is read-only, so
 * callers add and remove taxonomies on the returned collection itself. Clone fills the new
 * object's own collection with a clone of each item, in the order they are enumerated.
 */
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.structure {
    //
    // XMLObject base interface declaration [ReportingTaxonomiesType]
    //
    // <ReportingTaxonomiesType>
    //
    // Element Summary
    //
    // AttributeName     = ReportingTaxonomiesType
    // AttributeTypeName = ReportingTaxonomiesType
    // AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure
    //
    // Element Summary
    //
    // Element: ReportingTaxonomy
    //
    // Element Occurrence Summary
    //
    // Occ: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure:ReportingTaxonomy : Min=1, Max=-1, Unbounded=true
    //
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ReportingTaxonomiesType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    
    public class ReportingTaxonomiesType : XmlCommonBase {
        #region Member Declarations
        /// <summary>
        /// Created once per instance in Init and starts empty; items come from callers or from
        /// Clone.
        /// </summary>
        protected XmlObjectCollection<ReportingTaxonomyType> m_ReportingTaxonomys;
        #endregion
    #region ReportingTaxonomiesType
    public ReportingTaxonomiesType() {
        _elementName="ReportingTaxonomiesType";
        Init();
    }
    public ReportingTaxonomiesType(string elementName) {
        _elementName=elementName;
        Init();
    }
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        // The arguments give the child element name, its namespace, a minimum of 1 and a maximum
        // of -1, which the occurrence summary lists as unbounded.
        m_ReportingTaxonomys = new XmlObjectCollection<ReportingTaxonomyType>("ReportingTaxonomy", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
    }
    public override object Clone() {
        ReportingTaxonomiesType _cloneObj = new ReportingTaxonomiesType(_elementName);
        // Each item is cloned, so the copy and the source hold separate taxonomy objects, kept in
        // enumeration order.
        foreach (ReportingTaxonomyType t in m_ReportingTaxonomys) _cloneObj.m_ReportingTaxonomys.Add((ReportingTaxonomyType) t.Clone());
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
        }
    }
    //
    // XML Element declaration [ReportingTaxonomy]
    //
    [ElementInfoSeqClsCol("ReportingTaxonomy", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<ReportingTaxonomyType> ReportingTaxonomys{
        // No setter: the collection object stays the same for the life of the instance, and only
        // its contents change.
        get {
            return m_ReportingTaxonomys;
        }
    }
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }}
    #endregion ReportingTaxonomiesType
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
}
#pragma warning restore 108, 168, 219, 414
