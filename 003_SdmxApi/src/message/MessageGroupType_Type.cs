/*
 * Holds the body of an SDMX message group as an XML choice: six collections (four of data sets and
 * two of metadata sets, each bound to a different SDMX schema namespace) plus an optional id
 * attribute. Init creates each collection and attaches a change handler to it. When a collection
 * that is not the current selection changes and is non-empty, its handler calls ClearChoice, which
 * empties the other five and records the new selection in _validElement. ChoiceSelectedElement
 * reports that selection. Clone copies the id, every item of every collection and the selection.
 */
namespace SdmxApi.message {
    using System;
    using LiquidTechnologies.Runtime.Net20;
    
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "MessageGroupType_Type", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", false, false)]
    public  class MessageGroupType_Type : XmlCommonBase {
        
        /// <summary>
        /// Records whether the id attribute holds a value. The Id getter throws while it is false,
        /// and both the Id setter and the IsValidId setter change it.
        /// </summary>
        protected bool m_IsValidId;
        
        protected string m_Id;
        
        /// <summary>
        /// The four data set collections all use the element name DataSet and are told apart only
        /// by their namespaces, as are the two MetadataSet collections.
        /// </summary>
        protected XmlObjectCollection<global::SdmxApi.generic.DataSet> m_DataSets;
        
        protected XmlAbstractObjectCollection<global::SdmxApi.utility.IDataSetType> m_DataSetsA;

        protected XmlAbstractObjectCollection<global::SdmxApi.compact.IDataSetType> m_DataSetsB;
        
        protected XmlAbstractObjectCollection<global::SdmxApi.cross.IDataSetType> m_DataSetsC;

        protected XmlObjectCollection<global::SdmxApi.genericmetadata.MetadataSet> m_MetadataSets;

        protected XmlObjectCollection<global::SdmxApi.metadatareport.MetadataSet> m_MetadataSetsA;

        /// <summary>
        /// Name of the currently chosen collection, matching the strings compared in ClearChoice
        /// and in the change handlers, or "" when none is chosen.
        /// </summary>
        protected string _validElement;
        
        public MessageGroupType_Type() {
            this._elementName = "MessageGroupType_Type";
            Init();
        }
        
        public MessageGroupType_Type(string elementName) {
            this._elementName = elementName;
            Init();
        }
        
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            this.m_Id = "";
            this.m_IsValidId = false;
            // Each collection is created before its handler is attached. All six get a handler, so
            // a change to any one of them can enforce the choice.
            this.m_DataSets = new XmlObjectCollection<global::SdmxApi.generic.DataSet>("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", 1, -1, false);
            this.m_DataSets.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(this.DataSets_OnChange);
            // Its item type is an interface, so the collection is given a factory type and a
            // method name instead of a concrete class. DataSetsB and DataSetsC are built the same
            // way.
            this.m_DataSetsA = new XmlAbstractObjectCollection<global::SdmxApi.utility.IDataSetType>("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility", 1, -1, typeof(global::SdmxApi.utility.ClassFactory), "IDataSetTypeCreateObject");
            this.m_DataSetsA.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(this.DataSetsA_OnChange);
            this.m_DataSetsB = new XmlAbstractObjectCollection<global::SdmxApi.compact.IDataSetType>("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact", 1, -1, typeof(global::SdmxApi.compact.ClassFactory), "IDataSetTypeCreateObject");
            this.m_DataSetsB.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(this.DataSetsB_OnChange);
            this.m_DataSetsC = new XmlAbstractObjectCollection<global::SdmxApi.cross.IDataSetType>("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross", 1, -1, typeof(global::SdmxApi.cross.ClassFactory), "IDataSetTypeCreateObject");
            this.m_DataSetsC.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(this.DataSetsC_OnChange);
            this.m_MetadataSets = new XmlObjectCollection<global::SdmxApi.genericmetadata.MetadataSet>("MetadataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", 1, -1, false);
            this.m_MetadataSets.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(this.MetadataSets_OnChange);
            this.m_MetadataSetsA = new XmlObjectCollection<global::SdmxApi.metadatareport.MetadataSet>("MetadataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/metadatareport", 1, -1, false);
            this.m_MetadataSetsA.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(this.MetadataSetsA_OnChange);
            // Starts with no selection. The first change that leaves a collection non-empty sets
            // it.
            this._validElement = "";
        }
        
        /// <summary>
        /// Empties every collection whose name differs from selectedElement, then stores
        /// selectedElement as the selection. Passing "" matches none of the six names, so all six
        /// are cleared and the selection is reset. For example, ClearChoice("DataSetsB") clears
        /// DataSets, DataSetsA, DataSetsC, MetadataSets and MetadataSetsA, leaves DataSetsB alone,
        /// and sets _validElement to "DataSetsB".
        /// </summary>
        protected void ClearChoice(string selectedElement) {
            if ((this.m_DataSets != null)) {
                if (("DataSets" != selectedElement)) {
                    this.m_DataSets.Clear();
                }
            }
            if ((this.m_DataSetsA != null)) {
                if (("DataSetsA" != selectedElement)) {
                    this.m_DataSetsA.Clear();
                }
            }
            if ((this.m_DataSetsB != null)) {
                if (("DataSetsB" != selectedElement)) {
                    this.m_DataSetsB.Clear();
                }
            }
            if ((this.m_DataSetsC != null)) {
                if (("DataSetsC" != selectedElement)) {
                    this.m_DataSetsC.Clear();
                }
            }
            if ((this.m_MetadataSets != null)) {
                if (("MetadataSets" != selectedElement)) {
                    this.m_MetadataSets.Clear();
                }
            }
            if ((this.m_MetadataSetsA != null)) {
                if (("MetadataSetsA" != selectedElement)) {
                    this.m_MetadataSetsA.Clear();
                }
            }
            // Set only after the clears, so the previous selection is still in place while they
            // run.
            this._validElement = selectedElement;
        }
        
        /// <summary>
        /// Builds a deep copy. The new instance has the same element name, and its constructor runs
        /// Init, so it gets fresh collections with their own handlers. A clone of each source item
        /// is then added to the matching collection, cast back to that collection's item type.
        /// </summary>
        public override object Clone() {
            MessageGroupType_Type myClone = new MessageGroupType_Type(this._elementName);
            ;
            myClone.m_Id = this.m_Id;
            myClone.m_IsValidId = this.m_IsValidId;
            foreach (global::SdmxApi.generic.DataSet tempDataSets in this.m_DataSets) {
                myClone.m_DataSets.Add((global::SdmxApi.generic.DataSet)tempDataSets.Clone());
            }
            foreach (global::SdmxApi.utility.IDataSetType tempDataSetsA in this.m_DataSetsA) {
                myClone.m_DataSetsA.Add((SdmxApi.utility.IDataSetType)tempDataSetsA.Clone());
            }
            foreach (global::SdmxApi.compact.IDataSetType tempDataSetsB in this.m_DataSetsB) {
                myClone.m_DataSetsB.Add((global::SdmxApi.compact.IDataSetType)tempDataSetsB.Clone());
            }
            foreach (global::SdmxApi.cross.IDataSetType tempDataSetsC in this.m_DataSetsC) {
                myClone.m_DataSetsC.Add((global::SdmxApi.cross.IDataSetType)tempDataSetsC.Clone());
            }
            foreach (global::SdmxApi.genericmetadata.MetadataSet tempMetadataSets in this.m_MetadataSets) {
                myClone.m_MetadataSets.Add((global::SdmxApi.genericmetadata.MetadataSet)tempMetadataSets.Clone());
            }
            foreach (global::SdmxApi.metadatareport.MetadataSet tempMetadataSetsA in this.m_MetadataSetsA) {
                myClone.m_MetadataSetsA.Add((global::SdmxApi.metadatareport.MetadataSet)tempMetadataSetsA.Clone());
            }
            // Copied last, so the source's selection replaces whatever the clone's own change
            // handlers recorded while the items were being added.
            myClone._validElement = this._validElement;
            return myClone;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
            }
        }
        
        /// <summary>
        /// The getter throws LtInvalidStateException until a value is set or IsValidId is made
        /// true. The setter collapses whitespace before storing, so "  a   b " becomes "a b", and
        /// marks the value valid.
        /// </summary>
        [AttributeInfoPrimitive("id", "", "IsValidId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string Id {
            get {
                if ((this.m_IsValidId == false)) {
                    throw new LtInvalidStateException("The Property id is not valid. Set idValid = true");
                }
                return this.m_Id;
            }
            set {
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidId = true;
                this.m_Id = value;
            }
        }
        
        public bool IsValidId {
            get {
                return this.m_IsValidId;
            }
            // Acts only when the flag actually changes. It first resets the id to "" through the
            // Id setter, which sets the flag to true, and then overwrites the flag with value. So
            // turning the flag off leaves an empty, invalid id, and turning it on gives a valid
            // empty id.
            set {
                if ((value != this.m_IsValidId)) {
                    this.Id = "";
                    this.m_IsValidId = value;
                }
            }
        }

        [ElementInfoChoiceClsCol("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<global::SdmxApi.generic.DataSet> DataSets {
            get {
                return this.m_DataSets;
            }
        }

        /// <summary>
        /// Skipped when DataSets is already the selection, so adding to or removing from the chosen
        /// collection clears nothing. Otherwise a non-empty DataSets becomes the selection and the
        /// other five are emptied, while an empty one passes "" and so clears all six and resets
        /// the selection. The other five handlers follow the same pattern with their own names.
        /// </summary>
        private void DataSets_OnChange(object o, EventArgs args) {
            if (("DataSets" != this._validElement)) {
                this.ClearChoice(((this.m_DataSets.Count == 0) 
                                  ? "" 
                                  : "DataSets"));
            }
        }

        [ElementInfoChoiceAbsClsCol("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility", XmlObjectBase.XmlElementType.Element)]
        public XmlAbstractObjectCollection<SdmxApi.utility.IDataSetType> DataSetsA {
            get {
                return this.m_DataSetsA;
            }
        }
        
        private void DataSetsA_OnChange(object o, EventArgs args) {
            if (("DataSetsA" != this._validElement)) {
                this.ClearChoice(((this.m_DataSetsA.Count == 0) 
                                  ? "" 
                                  : "DataSetsA"));
            }
        }

        [ElementInfoChoiceAbsClsCol("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact", XmlObjectBase.XmlElementType.Element)]
        public XmlAbstractObjectCollection<global::SdmxApi.compact.IDataSetType> DataSetsB {
            get {
                return this.m_DataSetsB;
            }
        }

        private void DataSetsB_OnChange(object o, EventArgs args) {
            if (("DataSetsB" != this._validElement)) {
                this.ClearChoice(((this.m_DataSetsB.Count == 0) 
                                  ? "" 
                                  : "DataSetsB"));
            }
        }
        
        [ElementInfoChoiceAbsClsCol("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross", XmlObjectBase.XmlElementType.Element)]
        public XmlAbstractObjectCollection<global::SdmxApi.cross.IDataSetType> DataSetsC {
            get {
                return this.m_DataSetsC;
            }
        }

        private void DataSetsC_OnChange(object o, EventArgs args) {
            if (("DataSetsC" != this._validElement)) {
                this.ClearChoice(((this.m_DataSetsC.Count == 0) 
                                  ? "" 
                                  : "DataSetsC"));
            }
        }
        
        [ElementInfoChoiceClsCol("MetadataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<global::SdmxApi.genericmetadata.MetadataSet> MetadataSets {
            get {
                return this.m_MetadataSets;
            }
        }

        private void MetadataSets_OnChange(object o, EventArgs args) {
            if (("MetadataSets" != this._validElement)) {
                this.ClearChoice(((this.m_MetadataSets.Count == 0) 
                                  ? "" 
                                  : "MetadataSets"));
            }
        }
        
        [ElementInfoChoiceClsCol("MetadataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/metadatareport", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<global::SdmxApi.metadatareport.MetadataSet> MetadataSetsA {
            get {
                return this.m_MetadataSetsA;
            }
        }
        
        private void MetadataSetsA_OnChange(object o, EventArgs args) {
            if (("MetadataSetsA" != this._validElement)) {
                this.ClearChoice(((this.m_MetadataSetsA.Count == 0) 
                                  ? "" 
                                  : "MetadataSetsA"));
            }
        }
        
        /// <summary>
        /// Holds "" until a collection is first filled. Emptying the chosen collection leaves its
        /// name here, because that collection's handler returns early when the name already
        /// matches.
        /// </summary>
        public string ChoiceSelectedElement {
            get {
                return this._validElement;
            }
        }
        
        public override string Namespace {
            get {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
            }
        }
        
        public override XmlObjectBase GetBase() {
            return this;
        }
    }
}
