/*
 * Models an SDMX registry data source as an XML sequence of two optional children: a
 * SimpleDatasource string with collapsed whitespace and a QueryableDatasource object. The string
 * pairs a value with a validity flag, so its getter throws until it is set or flagged valid; the
 * object child is simply null when absent. Clone copies the string and flag and deep-copies the
 * object child when it is present.
 */
namespace SdmxApi.registry {
    using System;
    using LiquidTechnologies.Runtime.Net20;
    using SdmxApi;
    using SdmxApi.common;
    
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DatasourceType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public  class DatasourceType : XmlCommonBase {
        
        /// <summary>
        /// False until SimpleDatasource is assigned or IsValidSimpleDatasource is set to true. The
        /// attribute on SimpleDatasource names this flag as the one governing that element.
        /// </summary>
        protected bool m_IsValidSimpleDatasource;
        
        protected string m_SimpleDatasource;
        
        protected global::SdmxApi.registry.QueryableDatasourceType m_QueryableDatasource;
        
        public DatasourceType() {
            this._elementName = "DatasourceType";
            Init();
        }
        
        public DatasourceType(string elementName) {
            this._elementName = elementName;
            Init();
        }
        
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            this.m_SimpleDatasource = "";
            this.m_IsValidSimpleDatasource = false;
            this.m_QueryableDatasource = null;
        }
        
        public override object Clone() {
            DatasourceType myClone = new DatasourceType(this._elementName);
            ;
            myClone.m_SimpleDatasource = this.m_SimpleDatasource;
            myClone.m_IsValidSimpleDatasource = this.m_IsValidSimpleDatasource;
            myClone.m_QueryableDatasource = null;
            // The child is cloned rather than shared, so edits to the copy's child do not reach
            // the source. A null child stays null.
            if ((this.m_QueryableDatasource != null)) {
                myClone.m_QueryableDatasource = ((global::SdmxApi.registry.QueryableDatasourceType)this.m_QueryableDatasource.Clone());
            }
            return myClone;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        [ElementInfoSeqPrimOpt("SimpleDatasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidSimpleDatasource", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string SimpleDatasource {
            get {
                if ((this.m_IsValidSimpleDatasource == false)) {
                    throw new LtInvalidStateException("The Property SimpleDatasource is not valid. Set SimpleDatasourceValid = true");
                }
                return this.m_SimpleDatasource;
            }
            // Whitespace is collapsed before storing, and storing marks the value valid even when
            // it is empty.
            set {
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidSimpleDatasource = true;
                this.m_SimpleDatasource = value;
            }
        }
        
        public bool IsValidSimpleDatasource {
            get {
                return this.m_IsValidSimpleDatasource;
            }
            // When the flag changes, resets the value to "" through the setter, which sets the
            // flag to true, and then stores the requested flag. Clearing the flag therefore leaves
            // an empty, invalid value.
            set {
                if ((value != this.m_IsValidSimpleDatasource)) {
                    this.SimpleDatasource = "";
                    this.m_IsValidSimpleDatasource = value;
                }
            }
        }
        
        [ElementInfoSeqClsOpt("QueryableDatasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(global::SdmxApi.registry.QueryableDatasourceType))]
        public global::SdmxApi.registry.QueryableDatasourceType QueryableDatasource {
            get {
                return this.m_QueryableDatasource;
            }
            set {
                if ((value == null)) {
                    this.m_QueryableDatasource = null;
                }
                else {
                    // Renames the assigned object's element to QueryableDatasource, so it carries
                    // this child's name whatever name it was created with. A null assignment
                    // clears the child without that step.
                    base.SetElementName(value, "QueryableDatasource");
                    this.m_QueryableDatasource = value;
                }
            }
        }
        
        public override string Namespace {
            get {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        public override XmlObjectBase GetBase() {
            return this;
        }
    }
}
