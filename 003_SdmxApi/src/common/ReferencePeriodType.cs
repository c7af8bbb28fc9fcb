/*
 * Holds an SDMX common reference period as two dateTime attributes, startTime and endTime. Each is
 * kept in an XmlDateTime object that Init creates once and the property setters then update in
 * place. Clone copies both date objects, so a clone and its source can be changed apart from each
 * other.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.common {
    //
    // XMLObject base interface declaration [ReferencePeriodType]
    //
    // <ReferencePeriodType>
    //
    // Element Summary
    //
    // AttributeName     = ReferencePeriodType
    // AttributeTypeName = ReferencePeriodType
    // AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common
    //
    // Attribute Summary
    //
    // :startTime
    // :endTime
    //

    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ReferencePeriodType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", true, false)]
    
    public class ReferencePeriodType : XmlCommonBase {
        #region Member Declarations
        /// <summary>
        /// Created in Init with the dateTime kind; the StartTime setter writes into this same
        /// instance rather than replacing it.
        /// </summary>
        protected XmlDateTime m_StartTime;
        protected XmlDateTime m_EndTime;
        #endregion
    #region ReferencePeriodType
    public ReferencePeriodType() {
        _elementName="ReferencePeriodType";
        Init();
    }
    public ReferencePeriodType(string elementName) {
        _elementName=elementName;
        Init();
    }
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        m_StartTime=new XmlDateTime(XmlDateTime.DateType.dateTime);
        m_EndTime=new XmlDateTime(XmlDateTime.DateType.dateTime);
    }
    /// <summary>
    /// Each date is cloned, not shared: the setters change the held XmlDateTime in place, so a
    /// shared instance would let a set on the copy alter the original too.
    /// </summary>
    public override object Clone() {
        ReferencePeriodType _cloneObj = new ReferencePeriodType(_elementName);
        _cloneObj.m_StartTime = (XmlDateTime)m_StartTime.Clone();
        _cloneObj.m_EndTime = (XmlDateTime)m_EndTime.Clone();
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";
        }
    }
    //
    // XML Attribute declaration [startTime]
    //
    [AttributeInfoPrimitive("startTime", "", Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, (string)null, "", -1, -1, "", "", "", "", -1)]
    public XmlDateTime StartTime{
        get {
            return m_StartTime;
        }
        set {
            // Copies the given date into the held object, passing the held object's own Type,
            // which Init set to dateTime.
            m_StartTime.SetDateTime(value, m_StartTime.Type);
        }
    }
    //
    // XML Attribute declaration [endTime]
    //
    [AttributeInfoPrimitive("endTime", "", Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, (string)null, "", -1, -1, "", "", "", "", -1)]
    public XmlDateTime EndTime{
        get {
            return m_EndTime;
        }
        set {
            // Same in-place update as StartTime, again passing the dateTime kind set in Init.
            m_EndTime.SetDateTime(value, m_EndTime.Type);
        }
    }
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common"; }}
    #endregion ReferencePeriodType
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
}
#pragma warning restore 108, 168, 219, 414
