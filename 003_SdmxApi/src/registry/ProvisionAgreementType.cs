namespace SdmxApi.registry
{
	#pragma warning disable 1591
	#pragma warning disable 0108

	/// <xs:complexType name="ProvisionAgreementType"><xs:sequence><xs:element name="Name" type="common:TextType" minOccurs="0" maxOccurs="unbounded"><xs:annotation><xs:documentation>A human readable name for the Provsioning Agreement.</xs:documentation></xs:annotation></xs:element><xs:element name="Description" type="common:TextType" minOccurs="0" maxOccurs="unbounded"><xs:annotation><xs:documentation>A human readable description for the Provisioning Agreement.</xs:documentation></xs:annotation></xs:element><xs:element name="ProvisionAgreementType_Choice"><xs:complexType><xs:choice minOccurs="0" maxOccurs="1"><xs:element name="Datasource" type="registry:QueryableDatasourceType"><xs:annotation><xs:documentation>Identifies the primary defined data provider which will resolve a dataset response for a dataset query. If no specific dataset response is defined this is the root/start of a query/response mechanism. This
	/// 							element is optional but if used must be used consistently in the registry. This is only an element to support higher consistency to faciltiate searching through queries.</xs:documentation></xs:annotation></xs:element><xs:sequence><xs:element name="DataProviderRef" type="registry:DataProviderRefType"><xs:annotation><xs:documentation>A reference to a data provider. This is a required reference to support maintenance of Provisioning Agreements (those for which a
	/// 								Datasource is unavailable such as other registries) and searching. This will be an identifier on /Query/Provisioning
	/// 								rather than on the creation of the URL.</xs:documentation></xs:annotation></xs:element><xs:element name="Datasource" type="registry:QueryableDatasourceType" minOccurs="0"><xs:annotation><xs:documentation>Identifies the primary defined data provider which will resolve a dataset request. This is an optional element which supports both
	/// 								maintenance of the information in a Registry (where a Datasource is unavailable or not implemented) and searching across
	/// 								Query mechanisms.</xs:documentation></xs:annotation></xs:element></xs:sequence></xs:choice></xs:complexType></xs:element><xs:element name="Constraint" type="common:ConstraintType" minOccurs="0"><xs:annotation><xs:documentation>Constraint for this Provisioning Agreement. It will in the cases of registries likely be component value sets. In the
	/// 			case of dataset queries this is most likely to be a DataKeySet (useful for any data query) and in case of metadataset
	/// 			queries the MetadataTargetKey is more likely to be used. No use is anticipated for reference periods but this is
	/// 			available for future developments.</xs:documentation></xs:annotation></xs:element><xs:element name="Annotations" type="common:AnnotationsType" minOccurs="0"><xs:annotation><xs:documentation>A set of annotations for the provsioning agreement.</xs:documentation></xs:annotation></xs:element></xs:sequence><xs:attribute name="id" type="common:IDType"><xs:annotation><xs:documentation>A string unique within the max for the isRegistrySpecific attribute which allows identifcation of the contents of the registry.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="uri" type="xs:anyURI"><xs:annotation><xs:documentation>A universal resource indicator to allow direct access to the registry file via the Internet.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="urn" type="xs:anyURI"><xs:annotation><xs:documentation>A universal resource name indicator which would allow discovery on the Internet as well as access.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="action" type="common:ActionType"><xs:annotation><xs:documentation>Defines the action of this operation (if it is an update operation) in terms of the type of maintenance operation which
	/// 		is to be performed. The most usual operation will be "Append" which is the normal method of updating a record.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="indexTimeSeries" type="xs:boolean" use="required"><xs:annotation><xs:documentation>Whether a time series level index is required for the data source. This allows simple specification of whether a data provider
	/// 			has indexed a Provisioning Agreement's dataset. A time series index is required if queries with respect to time
	/// 		periods are required.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="indexDataSet" type="xs:boolean" use="required"><xs:annotation><xs:documentation>Whether a dataset level index is required for the data source. This allows simple specification of whether a data provider
	/// 			has indexed a Provisioning Agreement's dataset. An indexed DataSet level is a necessity for complex time handling methods
	/// 			but is not strictly necessary for normal time handling methods.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="indexReportingPeriod" type="xs:boolean" use="required"><xs:annotation><xs:documentation>Whether the generation of a consolidated data cube for time searching should be reuestricted to the reporintg period.
	/// 			Where this is false the ReportingYear cube might be generated. Minimal window handling is supported by the Reportying Period
	/// 			cube whilst complex window handling is only supported by the Reporting year level cube.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="validFrom" type="xs:string"><xs:annotation><xs:documentation>Defines the earliest date at which this query is valid.</xs:documentation></xs:annotation></xs:attribute><xs:attribute name="validTo" type="xs:string"><xs:annotation><xs:documentation>Defines the latest date at which this query is valid.</xs:documentation></xs:annotation></xs:attribute></xs:complexType>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "ProvisionAgreementType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
	public class ProvisionAgreementType:SdmxApi.XmlCommonBase
	{
		/// <summary>
		/// Each attribute keeps a value field and an IsValid flag; the flag, not the value, decides
		/// whether the attribute is present, since an empty string or false is still a legal value.
		/// </summary>
		protected bool m_IsValidId;
		protected string m_Id;
		protected bool m_IsValidUri;
		protected string m_Uri;
		protected bool m_IsValidUrn;
		protected string m_Urn;
		protected SdmxApi.common.Enumerations.ActionType m_Action;
		protected bool m_IsValidAction;
		protected bool m_IsValidIndexTimeSeries;
		protected bool m_IndexTimeSeries;
		protected bool m_IsValidIndexDataSet;
		protected bool m_IndexDataSet;
		protected bool m_IsValidIndexReportingPeriod;
		protected bool m_IndexReportingPeriod;
		protected bool m_IsValidValidFrom;
		protected string m_ValidFrom;
		protected bool m_IsValidValidTo;
		protected string m_ValidTo;
		protected SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> m_Names;
		protected SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
		protected ProvisionAgreementType_Choice m_ProvisionAgreementType_Choice;
		protected DataProviderRefType m_DataProviderRef;
		protected QueryableDatasourceType m_Datasource;
		protected SdmxApi.common.ConstraintType m_Constraint;
		protected SdmxApi.common.AnnotationsType m_Annotations;
		#region Constructors - Public, Empty, Deserializing
		/// <summary>
		/// Constructor for ProvisionAgreementType Element.
		/// </summary>
		public ProvisionAgreementType()
		{
			this._elementName = "ProvisionAgreementType";
			this.Init();
		}

		/// <summary>
		/// Constructor for ProvisionAgreementType Element.
		/// </summary>
		public ProvisionAgreementType(string elementName)
		{
			this._elementName = elementName;
			this.Init();
		}

		#endregion
		#region Methods - Protected, Init, Clone, Base

		/// <summary>
		/// Attributes start absent with neutral values, and the three index flags start absent even
		/// though the schema marks them required, so a caller must set each one before it is
		/// written out.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			this.m_Id = ((string)("")) ;
			this.m_IsValidId = false;
			this.m_Uri = ((string)("")) ;
			this.m_IsValidUri = false;
			this.m_Urn = ((string)("")) ;
			this.m_IsValidUrn = false;
			// Append is only the placeholder value; with IsValidAction false the getter still
			// throws.
			this.m_Action = SdmxApi.common.Enumerations.ActionType.Append;
			this.m_IsValidAction = false;
			this.m_IndexTimeSeries = ((bool)(false)) ;
			this.m_IsValidIndexTimeSeries = ((bool)(false)) ;
			this.m_IndexDataSet = ((bool)(false)) ;
			this.m_IsValidIndexDataSet = ((bool)(false)) ;
			this.m_IndexReportingPeriod = ((bool)(false)) ;
			this.m_IsValidIndexReportingPeriod = ((bool)(false)) ;
			this.m_ValidFrom = ((string)("")) ;
			this.m_IsValidValidFrom = false;
			this.m_ValidTo = ((string)("")) ;
			this.m_IsValidValidTo = false;
			// Zero lower bound and -1 upper bound let Name and Description each hold any number of
			// entries, none included.
			this.m_Names = new SdmxApi.XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
			this.m_Descriptions = new SdmxApi.XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
			// The choice wrapper and DataProviderRef are created up front because both are
			// mandatory and their setters refuse null.
			this.m_ProvisionAgreementType_Choice = new ProvisionAgreementType_Choice("ProvisionAgreementType_Choice");
			this.m_DataProviderRef = new DataProviderRefType("DataProviderRef");
			this.m_Datasource = null;
			this.m_Constraint = null;
			this.m_Annotations = null;
		}

		/// <summary>
		/// The copy rebuilds its Name and Description collections by cloning each entry, so the two
		/// objects share no TextType instances; strings and flags are copied directly because they
		/// are immutable values.
		/// </summary>
		public override object Clone()
		{
			ProvisionAgreementType clone = new ProvisionAgreementType(this._elementName);
			clone.m_Id = ((string)(this.m_Id)) ;
			clone.m_IsValidId = this.m_IsValidId;
			clone.m_Uri = ((string)(this.m_Uri)) ;
			clone.m_IsValidUri = this.m_IsValidUri;
			clone.m_Urn = ((string)(this.m_Urn)) ;
			clone.m_IsValidUrn = this.m_IsValidUrn;
			clone.m_Action = this.m_Action;
			clone.m_IsValidAction = this.m_IsValidAction;
			clone.m_IndexTimeSeries = ((bool)(this.m_IndexTimeSeries)) ;
			clone.m_IsValidIndexTimeSeries = ((bool)(this.m_IsValidIndexTimeSeries)) ;
			clone.m_IndexDataSet = ((bool)(this.m_IndexDataSet)) ;
			clone.m_IsValidIndexDataSet = ((bool)(this.m_IsValidIndexDataSet)) ;
			clone.m_IndexReportingPeriod = ((bool)(this.m_IndexReportingPeriod)) ;
			clone.m_IsValidIndexReportingPeriod = ((bool)(this.m_IsValidIndexReportingPeriod)) ;
			clone.m_ValidFrom = ((string)(this.m_ValidFrom)) ;
			clone.m_IsValidValidFrom = this.m_IsValidValidFrom;
			clone.m_ValidTo = ((string)(this.m_ValidTo)) ;
			clone.m_IsValidValidTo = this.m_IsValidValidTo;
			foreach (SdmxApi.common.TextType tmpName in this.m_Names)
				clone.m_Names.Add((SdmxApi.common.TextType)tmpName.Clone());

			foreach (SdmxApi.common.TextType tmpDescription in this.m_Descriptions)
				clone.m_Descriptions.Add((SdmxApi.common.TextType)tmpDescription.Clone());

			// The null check only matters if a subclass has cleared the field, since the public
			// setter never stores null here.
			clone.m_ProvisionAgreementType_Choice = null;
			if((this.m_ProvisionAgreementType_Choice != null))
				clone.m_ProvisionAgreementType_Choice = ((ProvisionAgreementType_Choice)(this.m_ProvisionAgreementType_Choice.Clone()));

			clone.m_DataProviderRef = null;
			if((this.m_DataProviderRef != null))
				clone.m_DataProviderRef = ((DataProviderRefType)(this.m_DataProviderRef.Clone()));

			clone.m_Datasource = null;
			if((this.m_Datasource != null))
				clone.m_Datasource = ((QueryableDatasourceType)(this.m_Datasource.Clone()));

			clone.m_Constraint = null;
			if((this.m_Constraint != null))
				clone.m_Constraint = ((SdmxApi.common.ConstraintType)(this.m_Constraint.Clone()));

			clone.m_Annotations = null;
			if((this.m_Annotations != null))
				clone.m_Annotations = ((SdmxApi.common.AnnotationsType)(this.m_Annotations.Clone()));

			return clone;
		}

		protected override string TargetNamespace
		{
			get {
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		}

		#endregion
		#region Attributes - Public Properties

		/// <summary>
		/// id Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("id", "", "IsValidId", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			get {
				// Reading an absent attribute throws rather than returning an empty default, so
				// callers test IsValidId first.
				if ((this.m_IsValidId == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property id is not valid. Set idValid = true");
				}

				return this.m_Id;
			}
			set {
				// The pattern check runs before the flag is set, so a rejected value leaves both
				// the old value and the old flag in place.
				this.CheckAttributeRestriction(0 , value);
				// Preserve keeps the value exactly as given, while uri, urn and the dates collapse
				// their whitespace.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				this.m_IsValidId = true;
				this.m_Id = value;
			}
		}

		public bool IsValidId
		{
			get {
				return this.m_IsValidId;
			}
			// Switching the flag first stores an empty string through the setter, so turning an
			// attribute on yields an empty value and turning it off drops the old one; a repeated
			// value does nothing.
			set {
				if ((value != this.m_IsValidId))
				{
					// This goes through the Id setter, so an empty string must pass the id
					// pattern; the pattern ends in a star, which allows it.
					this.Id = ((string)("")) ;
					this.m_IsValidId = value;
				}
			}
		}

		/// <summary>
		/// uri Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string Uri
		{
			get {
				if ((this.m_IsValidUri == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
				}

				return this.m_Uri;
			}
			set {
				// Collapse trims the ends and squeezes inner runs of whitespace to one space, so "
				// a   b " is stored as "a b".
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				this.m_IsValidUri = true;
				this.m_Uri = value;
			}
		}

		public bool IsValidUri
		{
			get {
				return this.m_IsValidUri;
			}
			set {
				if ((value != this.m_IsValidUri))
				{
					this.Uri = ((string)("")) ;
					this.m_IsValidUri = value;
				}
			}
		}

		/// <summary>
		/// urn Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string Urn
		{
			get {
				if ((this.m_IsValidUrn == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
				}

				return this.m_Urn;
			}
			set {
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				this.m_IsValidUrn = true;
				this.m_Urn = value;
			}
		}

		public bool IsValidUrn
		{
			get {
				return this.m_IsValidUrn;
			}
			set {
				if ((value != this.m_IsValidUrn))
				{
					this.Urn = ((string)("")) ;
					this.m_IsValidUrn = value;
				}
			}
		}

		/// <summary>
		/// action Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoEnumAttribute("action", "", "IsValidAction", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString", null)]
		public SdmxApi.common.Enumerations.ActionType Action
		{
			get {
				if ((this.m_IsValidAction == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property action is not valid. Set actionValid = true");
				}

				return this.m_Action;
			}
			set {
				this.m_Action = value;
				this.m_IsValidAction = true;
			}
		}

		public bool IsValidAction
		{
			get {
				return this.m_IsValidAction;
			}
			// Resetting uses Append, the same neutral value Init gives, so toggling the flag never
			// leaves a stale action behind.
			set {
				if ((value != this.m_IsValidAction))
				{
					this.Action = SdmxApi.common.Enumerations.ActionType.Append;
					this.m_IsValidAction = value;
				}
			}
		}

		/// <summary>
		/// indexTimeSeries Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("indexTimeSeries", "", "IsValidIndexTimeSeries", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IndexTimeSeries
		{
			get {
				if ((this.m_IsValidIndexTimeSeries == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property indexTimeSeries is not valid. Set indexTimeSeriesValid = true");
				}

				return this.m_IndexTimeSeries;
			}
			// Any assignment, false included, marks the attribute present; only
			// IsValidIndexTimeSeries = false removes it.
			set {
				this.m_IsValidIndexTimeSeries = true;
				this.m_IndexTimeSeries = value;
			}
		}

		public bool IsValidIndexTimeSeries
		{
			get {
				return this.m_IsValidIndexTimeSeries;
			}
			set {
				if ((value != this.m_IsValidIndexTimeSeries))
				{
					this.IndexTimeSeries = false;
					this.m_IsValidIndexTimeSeries = value;
				}
			}
		}

		/// <summary>
		/// indexDataSet Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("indexDataSet", "", "IsValidIndexDataSet", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IndexDataSet
		{
			get {
				if ((this.m_IsValidIndexDataSet == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property indexDataSet is not valid. Set indexDataSetValid = true");
				}

				return this.m_IndexDataSet;
			}
			set {
				this.m_IsValidIndexDataSet = true;
				this.m_IndexDataSet = value;
			}
		}

		public bool IsValidIndexDataSet
		{
			get {
				return this.m_IsValidIndexDataSet;
			}
			set {
				if ((value != this.m_IsValidIndexDataSet))
				{
					this.IndexDataSet = false;
					this.m_IsValidIndexDataSet = value;
				}
			}
		}

		/// <summary>
		/// indexReportingPeriod Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("indexReportingPeriod", "", "IsValidIndexReportingPeriod", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IndexReportingPeriod
		{
			get {
				if ((this.m_IsValidIndexReportingPeriod == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property indexReportingPeriod is not valid. Set indexReportingPeriodValid = true");
				}

				return this.m_IndexReportingPeriod;
			}
			set {
				this.m_IsValidIndexReportingPeriod = true;
				this.m_IndexReportingPeriod = value;
			}
		}

		public bool IsValidIndexReportingPeriod
		{
			get {
				return this.m_IsValidIndexReportingPeriod;
			}
			set {
				if ((value != this.m_IsValidIndexReportingPeriod))
				{
					this.IndexReportingPeriod = false;
					this.m_IsValidIndexReportingPeriod = value;
				}
			}
		}

		/// <summary>
		/// validFrom Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("validFrom", "", "IsValidValidFrom", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ValidFrom
		{
			get {
				if ((this.m_IsValidValidFrom == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
				}

				return this.m_ValidFrom;
			}
			// Both dates are kept as plain strings with no parsing, so nothing here checks their
			// format or that ValidFrom comes before ValidTo.
			set {
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				this.m_IsValidValidFrom = true;
				this.m_ValidFrom = value;
			}
		}

		public bool IsValidValidFrom
		{
			get {
				return this.m_IsValidValidFrom;
			}
			set {
				if ((value != this.m_IsValidValidFrom))
				{
					this.ValidFrom = ((string)("")) ;
					this.m_IsValidValidFrom = value;
				}
			}
		}

		/// <summary>
		/// validTo Attribute.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("validTo", "", "IsValidValidTo", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ValidTo
		{
			get {
				if ((this.m_IsValidValidTo == false))
				{
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
				}

				return this.m_ValidTo;
			}
			set {
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				this.m_IsValidValidTo = true;
				this.m_ValidTo = value;
			}
		}

		public bool IsValidValidTo
		{
			get {
				return this.m_IsValidValidTo;
			}
			set {
				if ((value != this.m_IsValidValidTo))
				{
					this.ValidTo = ((string)("")) ;
					this.m_IsValidValidTo = value;
				}
			}
		}


		#endregion

		#region Elements - Public Get/Set, CollectionCount)


		/// <summary>
		/// Name Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			// The collection is read-only as a property; callers add and remove entries on it
			// rather than replacing it, so Clone and serialisation always find a list.
			get {
				return this.m_Names;
			}
		}

		/// <summary>
		/// Description Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> Descriptions
		{
			get {
				return this.m_Descriptions;
			}
		}

		/// <summary>
		/// ProvisionAgreementType_Choice Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMndAttribute("ProvisionAgreementType_Choice", "", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.PseudoElement, typeof(ProvisionAgreementType_Choice), false)]
		public ProvisionAgreementType_Choice ProvisionAgreementType_Choice
		{
			get {
				return this.m_ProvisionAgreementType_Choice;
			}
			// A mandatory element; null throws, so the choice wrapper can be replaced but never
			// removed.
			set {
				this.Throw_IfPropertyIsNull(value, "ProvisionAgreementType_Choice");
				this.m_ProvisionAgreementType_Choice = value;
			}
		}

		/// <summary>
		/// DataProviderRef Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMndAttribute("DataProviderRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(DataProviderRefType), true)]
		public DataProviderRefType DataProviderRef
		{
			get {
				return this.m_DataProviderRef;
			}
			// Null throws on the first line, so the inner check always passes and only the element
			// rename follows.
			set {
				// DataProviderRef lives directly on this class as well as being part of the
				// schema's choice sequence, so the two are set separately.
				this.Throw_IfPropertyIsNull(value, "DataProviderRef");
				if((value != null))
					this.SetElementName(value, "DataProviderRef");

				this.m_DataProviderRef = value;
			}
		}

		/// <summary>
		/// Datasource Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Datasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(QueryableDatasourceType))]
		public QueryableDatasourceType Datasource
		{
			get {
				return this.m_Datasource;
			}
			// Optional element: null clears it, and any other value is renamed to Datasource
			// before it is stored.
			set {
				if ((value == null)) {
					this.m_Datasource = null;
				}
				else {
					this.SetElementName(value, "Datasource");
					this.m_Datasource = value;
				}
			}
		}

		/// <summary>
		/// Constraint Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Constraint", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.ConstraintType))]
		public SdmxApi.common.ConstraintType Constraint
		{
			get {
				return this.m_Constraint;
			}
			set {
				if ((value == null)) {
					this.m_Constraint = null;
				}
				else {
					this.SetElementName(value, "Constraint");
					this.m_Constraint = value;
				}
			}
		}

		/// <summary>
		/// Annotations Element.
		/// </summary>
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get {
				return this.m_Annotations;
			}
			set {
				if ((value == null)) {
					this.m_Annotations = null;
				}
				else {
					this.SetElementName(value, "Annotations");
					this.m_Annotations = value;
				}
			}
		}



		#endregion

		#region Namespace & GetBase
		public override string Namespace { get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}}

		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {return this;}

		#endregion
	}
	#pragma warning restore 1591
}
