/*
 * Binds a hierarchical codelist structure element. It has mandatory id and agencyID attributes,
 * seven optional attributes, four repeating child collections and an optional Annotations child.
 * Each optional attribute pairs a value with an IsValid flag: the getter throws
 * LtInvalidStateException while the flag is false, the setter turns it on, and changing the flag
 * resets the value to "" or false. Init builds all four collections with their element name,
 * namespace and bounds. They are exposed without setters, so callers change their contents, not
 * the collections themselves. Clone copies scalar fields and fills the new instance's own
 * collections with clones of each item.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using SdmxApi.structure;
using SdmxApi.utility;
namespace SdmxApi.structure
{
      [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "HierarchicalCodelistType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
      public class HierarchicalCodelistType : XmlCommonBase
      {
            /// <summary>
            /// Mandatory attribute with no presence flag; it starts as "" and its getter never
            /// throws.
            /// </summary>
            protected String m_Id;
            protected String m_AgencyID;
            protected bool m_IsValidVersion;
            protected String m_Version;
            protected bool m_IsValidUrn;
            protected String m_Urn;
            protected bool m_IsValidUri;
            protected String m_Uri;
            /// <summary>
            /// Like each optional attribute here, a bool field pairs with a presence flag; the
            /// value means nothing to the getter while its flag is false.
            /// </summary>
            protected bool m_IsValidIsExternalReference;
            protected bool m_IsExternalReference;
            protected bool m_IsValidIsFinal;
            protected bool m_IsFinal;
            protected bool m_IsValidValidFrom;
            protected String m_ValidFrom;
            protected bool m_IsValidValidTo;
            protected String m_ValidTo;
            protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
            protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
            protected XmlObjectCollection<CodelistRefType> m_CodelistRefs;
            protected XmlObjectCollection<HierarchyType> m_Hierarchys;
            protected SdmxApi.common.AnnotationsType m_Annotations;

            #region Constructors
            public HierarchicalCodelistType()
            {
                  _elementName = "HierarchicalCodelistType";
                  Init();
            }
            public HierarchicalCodelistType(string elementName)
            {
                  _elementName = elementName;
                  Init();
            }
            #endregion

            #region IXmlObject Members
            protected override void Init()
            {
                  Registration.iRegistrationIndicator = 0;
                  m_Id =  "";
                  m_AgencyID =  "";
                  m_Version =  "";
                  m_IsValidVersion =  false;
                  m_Urn =  "";
                  m_IsValidUrn =  false;
                  m_Uri =  "";
                  m_IsValidUri =  false;
                  // The casts to bool are no-ops; false is both the initial value and the value
                  // written back whenever the flag changes.
                  m_IsExternalReference =  (bool)false;
                  m_IsValidIsExternalReference =  (bool)false;
                  m_IsFinal =  (bool)false;
                  m_IsValidIsFinal =  (bool)false;
                  m_ValidFrom =  "";
                  m_IsValidValidFrom =  false;
                  m_ValidTo =  "";
                  m_IsValidValidTo =  false;
                  // Names passes 1 where the other three collections pass 0; otherwise all four
                  // are built with the same namespace and remaining arguments, differing only in
                  // element name.
                  m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
                  m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
                  m_CodelistRefs = new XmlObjectCollection<CodelistRefType>("CodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
                  m_Hierarchys = new XmlObjectCollection<HierarchyType>("Hierarchy", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
                  // Annotations is optional and starts null; the setter stores null to remove it
                  // again.
                  m_Annotations = null;
            }

            public override object Clone()
            {
                  // The copy's Init has already created empty collections with the same settings,
                  // so the loops below add clones into them rather than replacing them.
                  HierarchicalCodelistType newC = new HierarchicalCodelistType(_elementName);
                  newC.m_Id = m_Id;
                  newC.m_AgencyID = m_AgencyID;
                  newC.m_Version = m_Version;
                  newC.m_IsValidVersion = m_IsValidVersion;
                  newC.m_Urn = m_Urn;
                  newC.m_IsValidUrn = m_IsValidUrn;
                  newC.m_Uri = m_Uri;
                  newC.m_IsValidUri = m_IsValidUri;
                  newC.m_IsExternalReference = m_IsExternalReference;
                  newC.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
                  newC.m_IsFinal = m_IsFinal;
                  newC.m_IsValidIsFinal = m_IsValidIsFinal;
                  newC.m_ValidFrom = m_ValidFrom;
                  newC.m_IsValidValidFrom = m_IsValidValidFrom;
                  newC.m_ValidTo = m_ValidTo;
                  newC.m_IsValidValidTo = m_IsValidValidTo;
                  // Each item is cloned and added in enumeration order; for example, a source with
                  // two Name entries yields a copy with two separately cloned TextType entries in
                  // the same order.
                  foreach(SdmxApi.common.TextType o in m_Names)
                  {
                        newC.m_Names.Add((SdmxApi.common.TextType)(o.Clone()));
                  }
                  foreach(SdmxApi.common.TextType o in m_Descriptions)
                  {
                        newC.m_Descriptions.Add((SdmxApi.common.TextType)(o.Clone()));
                  }
                  foreach(CodelistRefType o in m_CodelistRefs)
                  {
                        newC.m_CodelistRefs.Add((CodelistRefType)(o.Clone()));
                  }
                  foreach(HierarchyType o in m_Hierarchys)
                  {
                        newC.m_Hierarchys.Add((HierarchyType)(o.Clone()));
                  }
                  // Set to null first so that a source without annotations gives a copy without
                  // them.
                  newC.m_Annotations = null;
                  if(m_Annotations != null)
                        newC.m_Annotations = (SdmxApi.common.AnnotationsType)(m_Annotations.Clone());
                  return newC;
            }

            protected override string TargetNamespace
            {
                  get
                  {
                        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
                  }
            }
            #endregion

            #region Properties
            #region Attribute id
            [AttributeInfoPrimitive("id", "",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve,null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
            public String Id
            {
                  get
                  {
                        return  m_Id;
                  }
                  set
                  {
                        // The preserve rule is applied first, then attribute restriction 0 is
                        // checked; agencyID uses the same order with restriction 1.
                        value = WhitespaceUtils.Preserve(value);
                        CheckAttributeRestriction(0, value);
                        m_Id = value;
                  }
            }
            #endregion
            #region Attribute agencyID
            [AttributeInfoPrimitive("agencyID", "",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve,null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
            public String AgencyID
            {
                  get
                  {
                        return  m_AgencyID;
                  }
                  set
                  {
                        value = WhitespaceUtils.Preserve(value);
                        CheckAttributeRestriction(1, value);
                        m_AgencyID = value;
                  }
            }
            #endregion
            #region Attribute version
            /// <summary>
            /// version has an empty pattern in its attribute, and its setter calls no restriction
            /// check; it only applies the preserve rule.
            /// </summary>
            [AttributeInfoPrimitive("version", "","IsValidVersion",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve,null, @"", -1, -1, "", "", "", "", -1)]
            public String Version
            {
                  get
                  {
                        if(!m_IsValidVersion)
                              throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true");
                        return  m_Version;
                  }
                  set
                  {
                        value = WhitespaceUtils.Preserve(value);
                        m_IsValidVersion = true;
                        m_Version = value;
                  }
            }

            public bool IsValidVersion
            {
                  get
                  {
                        return m_IsValidVersion;
                  }
                  set
                  {
                        // A change of state first assigns "" through the Version setter, which
                        // sets the flag true, and then stores the requested flag. For example,
                        // version "1.0" with the flag set false leaves "" and false; setting true
                        // afterwards makes Version return "".
                        if (value != m_IsValidVersion)
                        {
                              Version = "";
                              m_IsValidVersion = value;
                        }
                  }
            }
            #endregion
            #region Attribute urn
            [AttributeInfoPrimitive("urn", "","IsValidUrn",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse,null, @"", -1, -1, "", "", "", "", -1)]
            public String Urn
            {
                  get
                  {
                        if(!m_IsValidUrn)
                              throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
                        return  m_Urn;
                  }
                  set
                  {
                        // urn, uri, validFrom and validTo use the collapse rule, while version
                        // keeps its whitespace with the preserve rule.
                        value = WhitespaceUtils.Collapse(value);
                        m_IsValidUrn = true;
                        m_Urn = value;
                  }
            }

            public bool IsValidUrn
            {
                  get
                  {
                        return m_IsValidUrn;
                  }
                  set
                  {
                        if (value != m_IsValidUrn)
                        {
                              Urn = "";
                              m_IsValidUrn = value;
                        }
                  }
            }
            #endregion
            #region Attribute uri
            [AttributeInfoPrimitive("uri", "","IsValidUri",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse,null, @"", -1, -1, "", "", "", "", -1)]
            public String Uri
            {
                  get
                  {
                        if(!m_IsValidUri)
                              throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
                        return  m_Uri;
                  }
                  set
                  {
                        value = WhitespaceUtils.Collapse(value);
                        m_IsValidUri = true;
                        m_Uri = value;
                  }
            }

            public bool IsValidUri
            {
                  get
                  {
                        return m_IsValidUri;
                  }
                  set
                  {
                        if (value != m_IsValidUri)
                        {
                              Uri = "";
                              m_IsValidUri = value;
                        }
                  }
            }
            #endregion
            #region Attribute isExternalReference
            [AttributeInfoPrimitive("isExternalReference", "","IsValidIsExternalReference",Conversions.ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse,null, @"", -1, -1, "", "", "", "", -1)]
            public System.Boolean IsExternalReference
            {
                  get
                  {
                        if(!m_IsValidIsExternalReference)
                              throw new LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");
                        // The getter only returns the stored bool once the flag is true; the flag
                        // has to be set by assigning a value or by setting
                        // IsValidIsExternalReference.
                        return  (bool)m_IsExternalReference;
                  }
                  set
                  {
                        m_IsValidIsExternalReference = true;
                        m_IsExternalReference = value;
                  }
            }

            public bool IsValidIsExternalReference
            {
                  get
                  {
                        return m_IsValidIsExternalReference;
                  }
                  set
                  {
                        if (value != m_IsValidIsExternalReference)
                        {
                              // Passing through the property setter sets the flag true for a
                              // moment before the requested flag overwrites it, so turning the
                              // flag off leaves the value false.
                              IsExternalReference = (bool)false;
                              m_IsValidIsExternalReference = value;
                        }
                  }
            }
            #endregion
            #region Attribute isFinal
            [AttributeInfoPrimitive("isFinal", "","IsValidIsFinal",Conversions.ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse,null, @"", -1, -1, "", "", "", "", -1)]
            public System.Boolean IsFinal
            {
                  get
                  {
                        if(!m_IsValidIsFinal)
                              throw new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");
                        return  (bool)m_IsFinal;
                  }
                  set
                  {
                        m_IsValidIsFinal = true;
                        m_IsFinal = value;
                  }
            }

            public bool IsValidIsFinal
            {
                  get
                  {
                        return m_IsValidIsFinal;
                  }
                  set
                  {
                        if (value != m_IsValidIsFinal)
                        {
                              // Same toggle as isExternalReference: the value becomes false
                              // whichever way the flag changes.
                              IsFinal = (bool)false;
                              m_IsValidIsFinal = value;
                        }
                  }
            }
            #endregion
            #region Attribute validFrom
            [AttributeInfoPrimitive("validFrom", "","IsValidValidFrom",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse,null, @"", -1, -1, "", "", "", "", -1)]
            public String ValidFrom
            {
                  get
                  {
                        if(!m_IsValidValidFrom)
                              throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
                        return  m_ValidFrom;
                  }
                  set
                  {
                        // validFrom is kept as a collapsed string; no date parsing or range check
                        // happens here, so validFrom and validTo are not compared with each other.
                        value = WhitespaceUtils.Collapse(value);
                        m_IsValidValidFrom = true;
                        m_ValidFrom = value;
                  }
            }

            public bool IsValidValidFrom
            {
                  get
                  {
                        return m_IsValidValidFrom;
                  }
                  set
                  {
                        if (value != m_IsValidValidFrom)
                        {
                              ValidFrom = "";
                              m_IsValidValidFrom = value;
                        }
                  }
            }
            #endregion
            #region Attribute validTo
            [AttributeInfoPrimitive("validTo", "","IsValidValidTo",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse,null, @"", -1, -1, "", "", "", "", -1)]
            public String ValidTo
            {
                  get
                  {
                        if(!m_IsValidValidTo)
                              throw new LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
                        return  m_ValidTo;
                  }
                  set
                  {
                        value = WhitespaceUtils.Collapse(value);
                        m_IsValidValidTo = true;
                        m_ValidTo = value;
                  }
            }

            public bool IsValidValidTo
            {
                  get
                  {
                        return m_IsValidValidTo;
                  }
                  set
                  {
                        if (value != m_IsValidValidTo)
                        {
                              ValidTo = "";
                              m_IsValidValidTo = value;
                        }
                  }
            }
            #endregion
            #region Element Names
            /// <summary>
            /// Get-only: callers add or remove Name items on the collection built in Init, and the
            /// collection object itself is only replaced if Init runs again.
            /// </summary>
            [ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
            public XmlObjectCollection<SdmxApi.common.TextType> Names
            {
                  get
                  {
                        return m_Names;
                  }
            }
            #endregion

            #region Element Descriptions
            [ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
            public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
            {
                  get
                  {
                        return m_Descriptions;
                  }
            }
            #endregion

            #region Element CodelistRefs
            [ElementInfoSeqClsCol("CodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
            public XmlObjectCollection<CodelistRefType> CodelistRefs
            {
                  get
                  {
                        return m_CodelistRefs;
                  }
            }
            #endregion

            #region Element Hierarchys
            /// <summary>
            /// Exposes the Hierarchy children collection built in Init; Clone fills the copy's
            /// collection with clones of each HierarchyType.
            /// </summary>
            [ElementInfoSeqClsCol("Hierarchy", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
            public XmlObjectCollection<HierarchyType> Hierarchys
            {
                  get
                  {
                        return m_Hierarchys;
                  }
            }
            #endregion

            #region Element Annotations
            [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
             public SdmxApi.common.AnnotationsType Annotations
             {
                  get
                  {
                        return  m_Annotations;
                  }
                  set
                  {
                        // A null value clears the optional child; any other value is renamed to
                        // "Annotations" before it is stored, so the name it had before is not
                        // kept.
                        if(value == null)
                              m_Annotations = null;
                        else
                        {
                              base.SetElementName(value, "Annotations"); 
                              m_Annotations = value;
                        }
                  }
            }
            #endregion
            #region Common Library Properties

            public override string Namespace
            {
                  get
                  {
                        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
                  }
            }

            /// <summary>
            /// Returns this object itself as the XmlObjectBase used by the base class machinery.
            /// </summary>
            public override XmlObjectBase GetBase()
            {
                  return this;
            }
            #endregion
            #endregion

      }
}
