/*
 * Holds one code list element for XML binding: the id and agencyID attributes, optional attributes
 * that each pair a value with a validity flag, repeated Name, Description and Code child elements,
 * and an optional Annotations child. Both constructors set the element name and then call Init,
 * which resets every field to empty or false and creates fresh child collections. Clone relies on
 * that by building a new instance and filling it. The optional attributes share one pattern: a
 * setter stores the value and marks it valid, a getter throws while the flag is false, and
 * changing the flag resets the value.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.structure
{
    [XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence,
                 LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element,
                 "CodeListType",
                 "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                 true, false)]

    public class CodeListType : XmlCommonBase
    {
        #region constructors

        /// <summary>
        /// Uses the schema type name as the element name when none is given.
        /// </summary>
        public CodeListType()
        {
            _elementName = @"CodeListType";
            Init();
        }

        /// <summary>
        /// Lets a parent write this type under a different element name; Clone uses this so the
        /// copy keeps the source's name.
        /// </summary>
        public CodeListType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        #endregion

        #region initialiser

        /// <summary>
        /// Runs from both constructors. Every instance therefore starts with empty id and agencyID,
        /// every optional attribute marked not present, no annotations, and three empty child
        /// collections. It also sets the registration indicator to zero on each call.
        /// </summary>
        protected override void Init()
        {

            SdmxApi.Registration.iRegistrationIndicator = 0;
            m_Id = "";
            m_AgencyID = "";
            m_Version = "";
            m_IsValidVersion = false;
            m_Uri = "";
            m_IsValidUri = false;
            m_Urn = "";
            m_IsValidUrn = false;
            m_IsExternalReference = false;
            m_IsValidIsExternalReference = false;
            m_IsFinal = false;
            m_IsValidIsFinal = false;
            m_ValidFrom = "";
            m_IsValidValidFrom = false;
            m_ValidTo = "";
            m_IsValidValidTo = false;
            // The two numbers after the namespace are 1 and -1 here but 0 and -1 for descriptions
            // and codes, so names are the only collection whose first bound is nonzero.
            m_Names = new XmlObjectCollection<SdmxApi.common.TextType>(@"Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"
                                                                 , 1, -1, false);
            m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>(@"Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"
                                                                 , 0, -1, false);
            m_Codes = new XmlObjectCollection<CodeType>(@"Code", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"
                                                                 , 0, -1, false);
            // Annotations is a single optional child, so its absence is shown by null rather than
            // by an empty collection.
            m_Annotations = null;
        }
        #endregion

        #region cloner

        /// <summary>
        /// Produces a deep copy. The constructor has already run Init, so the copy starts with
        /// empty collections. Scalar fields are copied straight into the fields, bypassing the
        /// setters, so no whitespace handling or restriction check runs again and the validity
        /// flags carry over unchanged.
        /// </summary>
        public override object Clone()
        {
            CodeListType clone = new CodeListType(_elementName);
            //copy attributes
            clone.m_Id = this.m_Id;
            clone.m_AgencyID = this.m_AgencyID;
            clone.m_Version = this.m_Version;
            clone.m_IsValidVersion = this.m_IsValidVersion;
            clone.m_Uri = this.m_Uri;
            clone.m_IsValidUri = this.m_IsValidUri;
            clone.m_Urn = this.m_Urn;
            clone.m_IsValidUrn = this.m_IsValidUrn;
            clone.m_IsExternalReference = this.m_IsExternalReference;
            clone.m_IsValidIsExternalReference = this.m_IsValidIsExternalReference;
            clone.m_IsFinal = this.m_IsFinal;
            clone.m_IsValidIsFinal = this.m_IsValidIsFinal;
            clone.m_ValidFrom = this.m_ValidFrom;
            clone.m_IsValidValidFrom = this.m_IsValidValidFrom;
            clone.m_ValidTo = this.m_ValidTo;
            clone.m_IsValidValidTo = this.m_IsValidValidTo;
            //copy sub-elements
            foreach (SdmxApi.common.TextType element in this.m_Names)
				clone.m_Names.Add((SdmxApi.common.TextType) element.Clone());
            // Each child is cloned on its own and added in the order the source collection
            // enumerates it, so editing a name, description or code in the copy leaves the
            // original untouched.
            foreach (SdmxApi.common.TextType element in this.m_Descriptions)
				clone.m_Descriptions.Add((SdmxApi.common.TextType) element.Clone());
            foreach (CodeType element in this.m_Codes)
				clone.m_Codes.Add((CodeType) element.Clone());
            clone.m_Annotations = null;
            // Annotations is cloned only when present; otherwise the copy keeps the null assigned
            // just above.
            if (this.m_Annotations != null) clone.m_Annotations = (SdmxApi.common.AnnotationsType) this.m_Annotations.Clone();
            return clone;
        }
        #endregion

        #region targetNamespace

        /// <summary>
        /// Returns the same fixed namespace string as Namespace below.
        /// </summary>
        protected override string TargetNamespace
        {
            get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
        }
        #endregion

        #region properties

        #region attribute id

        /// <summary>
        /// The pattern is zero or more of the listed characters, so an empty string also matches
        /// it.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("id",
                        "", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve,
                        null,                         "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",                         -1, -1, @"", @"", @"", @"", -1)]
        public string Id
        {
            get { return this.m_Id; }
            set
            {
		// The Preserve rule runs before validation, so the restriction check sees exactly the text
		// that is then stored.
		value = WhitespaceUtils.Preserve(value);
                // Index 0 selects this attribute's restriction. The check runs before the
                // assignment, so if it throws, the stored id keeps its previous value.
                CheckAttributeRestriction(0, value);
                this.m_Id = value;
            }
        }
        #endregion
        #region attribute agencyID

        [AttributeInfoPrimitiveAttribute("agencyID",
                        "", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve,
                        null,                         "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",                         -1, -1, @"", @"", @"", @"", -1)]
        public string AgencyID
        {
            get { return this.m_AgencyID; }
            set
            {
		value = WhitespaceUtils.Preserve(value);
                // Same check-then-store order as Id, but with index 1.
                CheckAttributeRestriction(1, value);
                this.m_AgencyID = value;
            }
        }
        #endregion
        #region attribute version

        [AttributeInfoPrimitiveAttribute("version",
                        "", "IsValidVersion", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public string Version
        {
            get
            {
		// Reading an absent optional attribute throws rather than returning the empty default, so
		// callers test IsValidVersion first.
		if (!m_IsValidVersion) throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true");
                return this.m_Version;
            }
            set
            {
		value = WhitespaceUtils.Preserve(value);
                // Any assignment, even of an empty string, marks the attribute present.
                this.m_IsValidVersion = true;
                this.m_Version = value;
            }
        }

        /// <summary>
        /// Decides whether version counts as present.
        /// </summary>
        public bool IsValidVersion
        {
          get {return this.m_IsValidVersion;}
          set 
		    {
			    // Only a real change has any effect; setting the flag to its current value leaves
			    // the stored version alone. Example: after Version = "A1", IsValidVersion = false
			    // leaves an empty version with the flag false. A later IsValidVersion = true gives
			    // an empty version marked present.
			    if (value.Equals(this.m_IsValidVersion) == false)
			    {
				    // This goes through the setter, which forces the flag true, so the requested
				    // flag must be written after it, as the next line does.
				    this.Version = "";
				    this.m_IsValidVersion = value;
			    }
		    }
        }
        #endregion
        #region attribute uri

        [AttributeInfoPrimitiveAttribute("uri",
                        "", "IsValidUri", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public string Uri
        {
            get
            {
		if (!m_IsValidUri) throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
                return this.m_Uri;
            }
            set
            {
		// Uri, urn, validFrom and validTo use the Collapse rule, while id, agencyID and version
		// use Preserve. For example, "  a   b " is stored as "a b".
		value = WhitespaceUtils.Collapse(value);
                this.m_IsValidUri = true;
                this.m_Uri = value;
            }
        }

        public bool IsValidUri
        {
          get {return this.m_IsValidUri;}
          set 
		    {
			    // Same toggle as IsValidVersion: a change resets uri to empty and then stores the
			    // new flag.
			    if (value.Equals(this.m_IsValidUri) == false)
			    {
				    this.Uri = "";
				    this.m_IsValidUri = value;
			    }
		    }
        }
        #endregion
        #region attribute urn

        [AttributeInfoPrimitiveAttribute("urn",
                        "", "IsValidUrn", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public string Urn
        {
            get
            {
		if (!m_IsValidUrn) throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
                return this.m_Urn;
            }
            set
            {
		value = WhitespaceUtils.Collapse(value);
                this.m_IsValidUrn = true;
                this.m_Urn = value;
            }
        }

        public bool IsValidUrn
        {
          get {return this.m_IsValidUrn;}
          set 
		    {
			    if (value.Equals(this.m_IsValidUrn) == false)
			    {
				    this.Urn = "";
				    this.m_IsValidUrn = value;
			    }
		    }
        }
        #endregion
        #region attribute isExternalReference

        [AttributeInfoPrimitiveAttribute("isExternalReference",
                        "", "IsValidIsExternalReference", ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public bool IsExternalReference
        {
            get
            {
		// Boolean attributes follow the same validity pattern but have no whitespace step, because
		// the value is already a bool.
		if (!m_IsValidIsExternalReference) throw new LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");
                return this.m_IsExternalReference;
            }
            set
            {
                this.m_IsValidIsExternalReference = true;
                this.m_IsExternalReference = value;
            }
        }

        public bool IsValidIsExternalReference
        {
          get {return this.m_IsValidIsExternalReference;}
          set 
		    {
			    if (value.Equals(this.m_IsValidIsExternalReference) == false)
			    {
				    // Resets to false, the boolean counterpart of the empty string used for text
				    // attributes.
				    this.IsExternalReference = false;
				    this.m_IsValidIsExternalReference = value;
			    }
		    }
        }
        #endregion
        #region attribute isFinal

        [AttributeInfoPrimitiveAttribute("isFinal",
                        "", "IsValidIsFinal", ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public bool IsFinal
        {
            get
            {
		if (!m_IsValidIsFinal) throw new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");
                return this.m_IsFinal;
            }
            set
            {
                this.m_IsValidIsFinal = true;
                this.m_IsFinal = value;
            }
        }

        public bool IsValidIsFinal
        {
          get {return this.m_IsValidIsFinal;}
          set 
		    {
			    if (value.Equals(this.m_IsValidIsFinal) == false)
			    {
				    this.IsFinal = false;
				    this.m_IsValidIsFinal = value;
			    }
		    }
        }
        #endregion
        #region attribute validFrom

        [AttributeInfoPrimitiveAttribute("validFrom",
                        "", "IsValidValidFrom", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public string ValidFrom
        {
            get
            {
		// validFrom is kept as text; this class does no date parsing, so any collapsed string is
		// accepted.
		if (!m_IsValidValidFrom) throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
                return this.m_ValidFrom;
            }
            set
            {
		value = WhitespaceUtils.Collapse(value);
                this.m_IsValidValidFrom = true;
                this.m_ValidFrom = value;
            }
        }

        public bool IsValidValidFrom
        {
          get {return this.m_IsValidValidFrom;}
          set 
		    {
			    if (value.Equals(this.m_IsValidValidFrom) == false)
			    {
				    this.ValidFrom = "";
				    this.m_IsValidValidFrom = value;
			    }
		    }
        }
        #endregion
        #region attribute validTo

        [AttributeInfoPrimitiveAttribute("validTo",
                        "", "IsValidValidTo", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse,
                        null,                         "",                         -1, -1, @"", @"", @"", @"", -1)]
        public string ValidTo
        {
            get
            {
		if (!m_IsValidValidTo) throw new LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
                return this.m_ValidTo;
            }
            set
            {
		value = WhitespaceUtils.Collapse(value);
                this.m_IsValidValidTo = true;
                this.m_ValidTo = value;
            }
        }

        public bool IsValidValidTo
        {
          get {return this.m_IsValidValidTo;}
          set 
		    {
			    if (value.Equals(this.m_IsValidValidTo) == false)
			    {
				    this.ValidTo = "";
				    this.m_IsValidValidTo = value;
			    }
		    }
        }
        #endregion
        #region element Names

        [ElementInfoSeqClsColAttribute(@"Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                    XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Names
        {
            // The collection is returned directly and has no setter. Callers add or remove names
            // on it but cannot replace it.
            get { return this.m_Names; }
        }
        #endregion
        #region element Descriptions

        [ElementInfoSeqClsColAttribute(@"Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                    XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
        {
            get { return this.m_Descriptions; }
        }
        #endregion
        #region element Codes

        [ElementInfoSeqClsColAttribute(@"Code", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                    XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<CodeType> Codes
        {
            // Codes are added to this collection, and Clone copies each entry separately.
            get { return this.m_Codes; }
        }
        #endregion
        #region element Annotations

        [ElementInfoSeqClsOptAttribute(@"Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                    XmlObjectBase.XmlElementType.Element,
                    typeof(SdmxApi.common.AnnotationsType))]
        public SdmxApi.common.AnnotationsType Annotations
        {
            get { return this.m_Annotations; }
            set
            {
                // Null clears the child. A non-null value is first renamed to Annotations, so it
                // carries that element name whatever name it had before.
                if (value == null) this.m_Annotations = value;
                else
                {
                    SetElementName(value, @"Annotations");
                    this.m_Annotations = value;
                }
            }
        }
        #endregion
        #endregion


        #region namespace
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        #endregion
        #region GetBase
        /// <summary>
        /// Returns the instance itself as its base object.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region member fields
        
        /// <summary>
        /// The id and agencyID attributes have no validity flag; they start as, and reset to, empty
        /// strings.
        /// </summary>
        protected string m_Id;

        protected string m_AgencyID;

        /// <summary>
        /// Each optional attribute is a flag and value pair, and the flag, not the value, decides
        /// whether the attribute is present.
        /// </summary>
        protected bool m_IsValidVersion;
        protected string m_Version;

        protected bool m_IsValidUri;
        protected string m_Uri;

        protected bool m_IsValidUrn;
        protected string m_Urn;

        protected bool m_IsValidIsExternalReference;
        protected bool m_IsExternalReference;

        protected bool m_IsValidIsFinal;
        protected bool m_IsFinal;

        protected bool m_IsValidValidFrom;
        protected string m_ValidFrom;

        protected bool m_IsValidValidTo;
        protected string m_ValidTo;

        /// <summary>
        /// In this class the collection fields are assigned only in Init, so the references
        /// returned by the properties stay the same for the object's lifetime.
        /// </summary>
        protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;

        protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;

        protected XmlObjectCollection<CodeType> m_Codes;

        protected SdmxApi.common.AnnotationsType m_Annotations;
        #endregion
    }
}
