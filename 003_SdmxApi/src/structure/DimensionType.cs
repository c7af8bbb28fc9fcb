/*
 * Holds one dimension of an SDMX structure definition as an XML-bound object: eight string
 * attributes, ten boolean attributes and two optional child elements, with the runtime library
 * reading the AttributeInfoPrimitive and ElementInfoSeqClsOpt metadata on each property. Every
 * attribute except ConceptRef is paired with an m_IsValid flag recording whether it is present;
 * the getters throw LtInvalidStateException while that flag is false, and the value setters raise
 * it. Both constructors assign _elementName and then call Init, which sets the starting state.
 * Clone builds a fresh instance through that same path and then copies every field over it,
 * cloning the two child objects. The six attributes that declare a schema default start present,
 * and their IsValid properties refuse to clear them.
 */
using System;

using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
  /// <summary>
  /// DimensionType Complex Type
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,XmlObjectBase.XmlElementType.Element,"DimensionType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",true,false)]
  public class DimensionType: XmlCommonBase
  {
    ///<summary>
    /// The conceptRef Attribute type is string
    ///</summary>
    protected string m_ConceptRef;

    ///<summary>
    /// The conceptVersion Attribute type is string
    ///</summary>
    protected bool m_IsValidConceptVersion;
    /// <summary>
    /// Holds the conceptVersion text, which the getter returns only while m_IsValidConceptVersion
    /// is true. The other optional string attributes below use the same value-and-flag pairing, so
    /// the flag, not the stored text, decides whether the attribute exists.
    /// </summary>
    protected string m_ConceptVersion;

    ///<summary>
    /// The conceptAgency Attribute type is string
    ///</summary>
    protected bool m_IsValidConceptAgency;
    protected string m_ConceptAgency;

    ///<summary>
    /// The conceptSchemeRef Attribute type is string
    ///</summary>
    protected bool m_IsValidConceptSchemeRef;
    protected string m_ConceptSchemeRef;

    ///<summary>
    /// The conceptSchemeAgency Attribute type is string
    ///</summary>
    protected bool m_IsValidConceptSchemeAgency;
    protected string m_ConceptSchemeAgency;

    ///<summary>
    /// The codelist Attribute type is string
    ///</summary>
    protected bool m_IsValidCodelist;
    protected string m_Codelist;

    ///<summary>
    /// The codelistVersion Attribute type is string
    ///</summary>
    protected bool m_IsValidCodelistVersion;
    protected string m_CodelistVersion;

    ///<summary>
    /// The codelistAgency Attribute type is string
    ///</summary>
    protected bool m_IsValidCodelistAgency;
    protected string m_CodelistAgency;

    ///<summary>
    /// The isMeasureDimension Attribute type is bool
    ///</summary>
    protected bool m_IsValidIsMeasureDimension;
    /// <summary>
    /// Unlike the string pairs, this flag and the next five are set true by Init, and their IsValid
    /// setters reject false. Their getters can therefore throw only if code with access to the
    /// protected flag clears it directly.
    /// </summary>
    protected bool m_IsMeasureDimension;

    ///<summary>
    /// The isFrequencyDimension Attribute type is bool
    ///</summary>
    protected bool m_IsValidIsFrequencyDimension;
    protected bool m_IsFrequencyDimension;

    ///<summary>
    /// The isEntityDimension Attribute type is bool
    ///</summary>
    protected bool m_IsValidIsEntityDimension;
    protected bool m_IsEntityDimension;

    ///<summary>
    /// The isCountDimension Attribute type is bool
    ///</summary>
    protected bool m_IsValidIsCountDimension;
    protected bool m_IsCountDimension;

    ///<summary>
    /// The isNonObservationTimeDimension Attribute type is bool
    ///</summary>
    protected bool m_IsValidIsNonObservationTimeDimension;
    protected bool m_IsNonObservationTimeDimension;

    ///<summary>
    /// The isIdentityDimension Attribute type is bool
    ///</summary>
    protected bool m_IsValidIsIdentityDimension;
    protected bool m_IsIdentityDimension;

    ///<summary>
    /// The crossSectionalAttachDataSet Attribute type is bool
    ///</summary>
    protected bool m_IsValidCrossSectionalAttachDataSet;
    /// <summary>
    /// The four crossSectionalAttach attributes have no default in their metadata. Their flags
    /// start false, and their getters throw until a value is assigned or the flag is set true.
    /// </summary>
    protected bool m_CrossSectionalAttachDataSet;

    ///<summary>
    /// The crossSectionalAttachGroup Attribute type is bool
    ///</summary>
    protected bool m_IsValidCrossSectionalAttachGroup;
    protected bool m_CrossSectionalAttachGroup;

    ///<summary>
    /// The crossSectionalAttachSection Attribute type is bool
    ///</summary>
    protected bool m_IsValidCrossSectionalAttachSection;
    protected bool m_CrossSectionalAttachSection;

    ///<summary>
    /// The crossSectionalAttachObservation Attribute type is bool
    ///</summary>
    protected bool m_IsValidCrossSectionalAttachObservation;
    protected bool m_CrossSectionalAttachObservation;

    /// <summary>
    /// This optional child element is null when absent. Assigning it through TextFormat also sets
    /// the child object's element name.
    /// </summary>
    protected TextFormatType m_TextFormat;

    /// <summary>
    /// This optional child comes from the common namespace and follows the same null-means-absent
    /// rule as m_TextFormat.
    /// </summary>
    protected SdmxApi.common.AnnotationsType m_Annotations;

    // Default constructor
    public DimensionType(): base()
    {
      // The default constructor uses the complex type's own name as the element name. It assigns
      // that name before Init runs.
      _elementName = "DimensionType";
      Init();
    }
    //  Constructor allowing element name to be set
    public DimensionType(string elementName): base()
    {
      // Lets a parent serialize this type under another element name. Clone passes _elementName
      // here so the copy keeps the same name.
      _elementName = elementName;
      Init();
    }
        
    // Initialise all member variables
    protected override void Init()
    {
      //Register this object, to allow it to partipate in external XSI Type Substitution
      Registration.iRegistrationIndicator = 0;

      // ConceptRef has no validity flag and no throwing getter, so an untouched instance reads it
      // back as an empty string.
      m_ConceptRef="";

      // Optional string attributes start empty and marked absent. Reading any of them before
      // assignment throws.
      m_ConceptVersion="";
      m_IsValidConceptVersion=false;

      m_ConceptAgency="";
      m_IsValidConceptAgency=false;

      m_ConceptSchemeRef="";
      m_IsValidConceptSchemeRef=false;

      m_ConceptSchemeAgency="";
      m_IsValidConceptSchemeAgency=false;

      m_Codelist="";
      m_IsValidCodelist=false;

      m_CodelistVersion="";
      m_IsValidCodelistVersion=false;

      m_CodelistAgency="";
      m_IsValidCodelistAgency=false;

      // Defaulted boolean attributes are parsed from the default text "false" with collapse
      // whitespace handling and marked present. A fresh instance therefore reports false rather
      // than throwing.
      m_IsMeasureDimension=Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
      m_IsValidIsMeasureDimension=true;

      m_IsFrequencyDimension=Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
      m_IsValidIsFrequencyDimension=true;

      m_IsEntityDimension=Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
      m_IsValidIsEntityDimension=true;

      m_IsCountDimension=Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
      m_IsValidIsCountDimension=true;

      m_IsNonObservationTimeDimension=Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
      m_IsValidIsNonObservationTimeDimension=true;

      m_IsIdentityDimension=Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
      m_IsValidIsIdentityDimension=true;

      // The crossSectional values start false, and their flags mark them absent.
      m_CrossSectionalAttachDataSet=false;
      m_IsValidCrossSectionalAttachDataSet=false;

      m_CrossSectionalAttachGroup=false;
      m_IsValidCrossSectionalAttachGroup=false;

      m_CrossSectionalAttachSection=false;
      m_IsValidCrossSectionalAttachSection=false;

      m_CrossSectionalAttachObservation=false;
      m_IsValidCrossSectionalAttachObservation=false;

      // Children start null. Clone depends on this, because it assigns only the children that are
      // non-null in the source.
      m_TextFormat=null;
      m_Annotations=null;
    }

    //  Perform a deep copy of this object to another instance
    public override object Clone()
    {
      // Going through the name-taking constructor runs Init and keeps the element name. Every
      // assignment below then overwrites Init's defaults, so the copy's flags match the source
      // exactly, including absent attributes.
      DimensionType ret = new DimensionType(_elementName);
      ret.m_ConceptRef=m_ConceptRef;
      ret.m_ConceptVersion=m_ConceptVersion;
      ret.m_IsValidConceptVersion=m_IsValidConceptVersion;
      ret.m_ConceptAgency=m_ConceptAgency;
      ret.m_IsValidConceptAgency=m_IsValidConceptAgency;
      ret.m_ConceptSchemeRef=m_ConceptSchemeRef;
      ret.m_IsValidConceptSchemeRef=m_IsValidConceptSchemeRef;
      ret.m_ConceptSchemeAgency=m_ConceptSchemeAgency;
      ret.m_IsValidConceptSchemeAgency=m_IsValidConceptSchemeAgency;
      ret.m_Codelist=m_Codelist;
      ret.m_IsValidCodelist=m_IsValidCodelist;
      ret.m_CodelistVersion=m_CodelistVersion;
      ret.m_IsValidCodelistVersion=m_IsValidCodelistVersion;
      ret.m_CodelistAgency=m_CodelistAgency;
      ret.m_IsValidCodelistAgency=m_IsValidCodelistAgency;
      ret.m_IsMeasureDimension=m_IsMeasureDimension;
      ret.m_IsValidIsMeasureDimension=m_IsValidIsMeasureDimension;
      ret.m_IsFrequencyDimension=m_IsFrequencyDimension;
      ret.m_IsValidIsFrequencyDimension=m_IsValidIsFrequencyDimension;
      ret.m_IsEntityDimension=m_IsEntityDimension;
      ret.m_IsValidIsEntityDimension=m_IsValidIsEntityDimension;
      ret.m_IsCountDimension=m_IsCountDimension;
      ret.m_IsValidIsCountDimension=m_IsValidIsCountDimension;
      ret.m_IsNonObservationTimeDimension=m_IsNonObservationTimeDimension;
      ret.m_IsValidIsNonObservationTimeDimension=m_IsValidIsNonObservationTimeDimension;
      ret.m_IsIdentityDimension=m_IsIdentityDimension;
      ret.m_IsValidIsIdentityDimension=m_IsValidIsIdentityDimension;
      ret.m_CrossSectionalAttachDataSet=m_CrossSectionalAttachDataSet;
      ret.m_IsValidCrossSectionalAttachDataSet=m_IsValidCrossSectionalAttachDataSet;
      ret.m_CrossSectionalAttachGroup=m_CrossSectionalAttachGroup;
      ret.m_IsValidCrossSectionalAttachGroup=m_IsValidCrossSectionalAttachGroup;
      ret.m_CrossSectionalAttachSection=m_CrossSectionalAttachSection;
      ret.m_IsValidCrossSectionalAttachSection=m_IsValidCrossSectionalAttachSection;
      ret.m_CrossSectionalAttachObservation=m_CrossSectionalAttachObservation;
      ret.m_IsValidCrossSectionalAttachObservation=m_IsValidCrossSectionalAttachObservation;
      // Each child is cloned through its own Clone method rather than shared by reference. When a
      // child is null, the copy keeps the null that Init set.
      if (m_TextFormat!=null) ret.m_TextFormat = (TextFormatType)m_TextFormat.Clone();
      if (m_Annotations!=null) ret.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
      return ret;
    }

    /// <summary>
    /// conceptRef Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("conceptRef","",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string ConceptRef
    {
      // This getter never throws, because the metadata above names no IsValid property for
      // conceptRef.
      get  { return m_ConceptRef; }
      set  
      { 
        // Whitespace handling runs first here, and then CheckAttributeRestriction runs with index
        // 0, matching conceptRef's position in the field order. The value is stored only if the
        // check returns normally.
        value=WhitespaceUtils.Preserve(value);
        CheckAttributeRestriction(0, value);
        m_ConceptRef=value; 
      }
    }

    /// <summary>
    /// conceptVersion Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("conceptVersion","","IsValidConceptVersion",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"",-1,-1,"","","","",-1)]
    public string ConceptVersion
    {
      get 
      {
        // An empty string with the flag true is a present but empty attribute, while the flag
        // false makes the value unreadable whatever text is stored.
        if (m_IsValidConceptVersion==false)
        {
          throw new LtInvalidStateException("The Property conceptVersion is not valid. Set conceptVersionValid = true");
        }
        return m_ConceptVersion;
      }

      set  
      { 
        // conceptVersion has an empty pattern in its metadata and no CheckAttributeRestriction
        // call, which is why the indexed setters skip index 1.
        value=WhitespaceUtils.Preserve(value);
        m_IsValidConceptVersion=true;
        m_ConceptVersion=value; 
      }
    }
    public bool IsValidConceptVersion
    {
      get { return m_IsValidConceptVersion; }
      set
      {
        // Acts only when the flag actually changes. Assigning "" through the ConceptVersion setter
        // wipes the old text and raises the flag, and then the flag takes the requested value.
        // Example: after ConceptVersion = "1.0", setting IsValidConceptVersion = false leaves
        // stored text "" and a getter that throws. Setting it back to true then yields a present,
        // empty attribute.
        if (value!=m_IsValidConceptVersion)
        {
          ConceptVersion="";
          m_IsValidConceptVersion=value;
        }
      }
    }

    /// <summary>
    /// conceptAgency Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("conceptAgency","","IsValidConceptAgency",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string ConceptAgency
    {
      get 
      {
        if (m_IsValidConceptAgency==false)
        {
          throw new LtInvalidStateException("The Property conceptAgency is not valid. Set conceptAgencyValid = true");
        }
        return m_ConceptAgency;
      }

      set  
      { 
        // Index 2 is checked against the value as passed in, before WhitespaceUtils.Preserve. If
        // the check throws, the old value and the old flag stay in place because neither has been
        // touched yet.
        CheckAttributeRestriction(2, value);
        value=WhitespaceUtils.Preserve(value);
        m_IsValidConceptAgency=true;
        m_ConceptAgency=value; 
      }
    }
    public bool IsValidConceptAgency
    {
      get { return m_IsValidConceptAgency; }
      set
      {
        if (value!=m_IsValidConceptAgency)
        {
          // Clearing goes through the ConceptAgency setter, so "" is also passed to
          // CheckAttributeRestriction. The pattern in the metadata ends in *, which accepts an
          // empty string.
          ConceptAgency="";
          m_IsValidConceptAgency=value;
        }
      }
    }

    /// <summary>
    /// conceptSchemeRef Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("conceptSchemeRef","","IsValidConceptSchemeRef",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string ConceptSchemeRef
    {
      get 
      {
        if (m_IsValidConceptSchemeRef==false)
        {
          throw new LtInvalidStateException("The Property conceptSchemeRef is not valid. Set conceptSchemeRefValid = true");
        }
        return m_ConceptSchemeRef;
      }

      set  
      { 
        // Index 3 matches conceptSchemeRef's position in the field order. The order is the same as
        // for conceptAgency: check, preserve whitespace, raise the flag, store.
        CheckAttributeRestriction(3, value);
        value=WhitespaceUtils.Preserve(value);
        m_IsValidConceptSchemeRef=true;
        m_ConceptSchemeRef=value; 
      }
    }
    public bool IsValidConceptSchemeRef
    {
      get { return m_IsValidConceptSchemeRef; }
      set
      {
        if (value!=m_IsValidConceptSchemeRef)
        {
          // This change-only clear-then-set sequence is the same one IsValidConceptVersion uses.
          ConceptSchemeRef="";
          m_IsValidConceptSchemeRef=value;
        }
      }
    }

    /// <summary>
    /// conceptSchemeAgency Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("conceptSchemeAgency","","IsValidConceptSchemeAgency",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string ConceptSchemeAgency
    {
      get 
      {
        if (m_IsValidConceptSchemeAgency==false)
        {
          throw new LtInvalidStateException("The Property conceptSchemeAgency is not valid. Set conceptSchemeAgencyValid = true");
        }
        return m_ConceptSchemeAgency;
      }

      set  
      { 
        // Index 4 is conceptSchemeAgency's position in the field order.
        CheckAttributeRestriction(4, value);
        value=WhitespaceUtils.Preserve(value);
        m_IsValidConceptSchemeAgency=true;
        m_ConceptSchemeAgency=value; 
      }
    }
    public bool IsValidConceptSchemeAgency
    {
      get { return m_IsValidConceptSchemeAgency; }
      set
      {
        if (value!=m_IsValidConceptSchemeAgency)
        {
          // Clearing passes "" through the pattern-checked setter, just as IsValidConceptAgency
          // does.
          ConceptSchemeAgency="";
          m_IsValidConceptSchemeAgency=value;
        }
      }
    }

    /// <summary>
    /// codelist Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("codelist","","IsValidCodelist",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string Codelist
    {
      get 
      {
        if (m_IsValidCodelist==false)
        {
          throw new LtInvalidStateException("The Property codelist is not valid. Set codelistValid = true");
        }
        return m_Codelist;
      }

      set  
      { 
        // Index 5 is codelist's position in the field order.
        CheckAttributeRestriction(5, value);
        value=WhitespaceUtils.Preserve(value);
        m_IsValidCodelist=true;
        m_Codelist=value; 
      }
    }
    public bool IsValidCodelist
    {
      get { return m_IsValidCodelist; }
      set
      {
        if (value!=m_IsValidCodelist)
        {
          // This follows the same change-only sequence as the other string flags, so turning the
          // flag off also empties the stored codelist text.
          Codelist="";
          m_IsValidCodelist=value;
        }
      }
    }

    /// <summary>
    /// codelistVersion Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("codelistVersion","","IsValidCodelistVersion",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"",-1,-1,"","","","",-1)]
    public string CodelistVersion
    {
      get 
      {
        if (m_IsValidCodelistVersion==false)
        {
          throw new LtInvalidStateException("The Property codelistVersion is not valid. Set codelistVersionValid = true");
        }
        return m_CodelistVersion;
      }

      set  
      { 
        // codelistVersion, like conceptVersion, carries an empty pattern and skips
        // CheckAttributeRestriction, which leaves index 6 unused.
        value=WhitespaceUtils.Preserve(value);
        m_IsValidCodelistVersion=true;
        m_CodelistVersion=value; 
      }
    }
    public bool IsValidCodelistVersion
    {
      get { return m_IsValidCodelistVersion; }
      set
      {
        if (value!=m_IsValidCodelistVersion)
        {
          CodelistVersion="";
          m_IsValidCodelistVersion=value;
        }
      }
    }

    /// <summary>
    /// codelistAgency Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("codelistAgency","","IsValidCodelistAgency",Conversions.ConversionType.type_string,null,WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string CodelistAgency
    {
      get 
      {
        if (m_IsValidCodelistAgency==false)
        {
          throw new LtInvalidStateException("The Property codelistAgency is not valid. Set codelistAgencyValid = true");
        }
        return m_CodelistAgency;
      }

      set  
      { 
        // Index 7 is the last of the pattern-checked string attributes.
        CheckAttributeRestriction(7, value);
        value=WhitespaceUtils.Preserve(value);
        m_IsValidCodelistAgency=true;
        m_CodelistAgency=value; 
      }
    }
    public bool IsValidCodelistAgency
    {
      get { return m_IsValidCodelistAgency; }
      set
      {
        if (value!=m_IsValidCodelistAgency)
        {
          // This follows the same clear-then-set sequence, with "" passing through the index 7
          // check.
          CodelistAgency="";
          m_IsValidCodelistAgency=value;
        }
      }
    }

    /// <summary>
    /// isMeasureDimension Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("isMeasureDimension","","IsValidIsMeasureDimension",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,"false","",-1,-1,"","","","",-1)]
    public bool IsMeasureDimension
    {
      get 
      {
        // Init sets this flag true and IsValidIsMeasureDimension cannot set it false, so this
        // branch is reached only if the protected flag is cleared directly.
        if (m_IsValidIsMeasureDimension==false)
        {
          throw new LtInvalidStateException("The Property isMeasureDimension is not valid. Set isMeasureDimensionValid = true");
        }
        return m_IsMeasureDimension; 
      }
      set  
      { 
        // Setting the value also marks the attribute present, although for defaulted attributes
        // the flag is normally true already.
        m_IsValidIsMeasureDimension=true;
        m_IsMeasureDimension=value; 
      }
    }
    public bool IsValidIsMeasureDimension
    {
      get { return m_IsValidIsMeasureDimension; }
      set
      {
        // Assigning true is accepted and changes nothing, because the setter has no other branch.
        // Assigning false throws, so an attribute with a declared default stays present on every
        // instance.
        if (value==false)
        {
          throw new LtInvalidStateException("The Property isMeasureDimension has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }
    }

    /// <summary>
    /// isFrequencyDimension Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("isFrequencyDimension","","IsValidIsFrequencyDimension",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,"false","",-1,-1,"","","","",-1)]
    public bool IsFrequencyDimension
    {
      get 
      {
        // This can only throw after a direct change to the protected flag, exactly as with
        // isMeasureDimension.
        if (m_IsValidIsFrequencyDimension==false)
        {
          throw new LtInvalidStateException("The Property isFrequencyDimension is not valid. Set isFrequencyDimensionValid = true");
        }
        return m_IsFrequencyDimension; 
      }
      set  
      { 
        m_IsValidIsFrequencyDimension=true;
        m_IsFrequencyDimension=value; 
      }
    }
    public bool IsValidIsFrequencyDimension
    {
      get { return m_IsValidIsFrequencyDimension; }
      set
      {
        // true does nothing here and false throws, the same rule IsValidIsMeasureDimension
        // follows.
        if (value==false)
        {
          throw new LtInvalidStateException("The Property isFrequencyDimension has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }
    }

    /// <summary>
    /// isEntityDimension Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("isEntityDimension","","IsValidIsEntityDimension",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,"false","",-1,-1,"","","","",-1)]
    public bool IsEntityDimension
    {
      get 
      {
        // This throw is unreachable through the public members, because Init raises this flag and
        // nothing public lowers it.
        if (m_IsValidIsEntityDimension==false)
        {
          throw new LtInvalidStateException("The Property isEntityDimension is not valid. Set isEntityDimensionValid = true");
        }
        return m_IsEntityDimension; 
      }
      set  
      { 
        m_IsValidIsEntityDimension=true;
        m_IsEntityDimension=value; 
      }
    }
    public bool IsValidIsEntityDimension
    {
      get { return m_IsValidIsEntityDimension; }
      set
      {
        // This setter, too, only guards against removal and never changes the flag.
        if (value==false)
        {
          throw new LtInvalidStateException("The Property isEntityDimension has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }
    }

    /// <summary>
    /// isCountDimension Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("isCountDimension","","IsValidIsCountDimension",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,"false","",-1,-1,"","","","",-1)]
    public bool IsCountDimension
    {
      get 
      {
        // Behaves like the other defaulted booleans: a fresh instance returns false here.
        if (m_IsValidIsCountDimension==false)
        {
          throw new LtInvalidStateException("The Property isCountDimension is not valid. Set isCountDimensionValid = true");
        }
        return m_IsCountDimension; 
      }
      set  
      { 
        m_IsValidIsCountDimension=true;
        m_IsCountDimension=value; 
      }
    }
    public bool IsValidIsCountDimension
    {
      get { return m_IsValidIsCountDimension; }
      set
      {
        // Rejecting false keeps isCountDimension present on every instance created through the
        // constructors.
        if (value==false)
        {
          throw new LtInvalidStateException("The Property isCountDimension has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }
    }

    /// <summary>
    /// isNonObservationTimeDimension Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("isNonObservationTimeDimension","","IsValidIsNonObservationTimeDimension",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,"false","",-1,-1,"","","","",-1)]
    public bool IsNonObservationTimeDimension
    {
      get 
      {
        // The flag is raised by Init, so a fresh instance returns the default false rather than
        // throwing.
        if (m_IsValidIsNonObservationTimeDimension==false)
        {
          throw new LtInvalidStateException("The Property isNonObservationTimeDimension is not valid. Set isNonObservationTimeDimensionValid = true");
        }
        return m_IsNonObservationTimeDimension; 
      }
      set  
      { 
        m_IsValidIsNonObservationTimeDimension=true;
        m_IsNonObservationTimeDimension=value; 
      }
    }
    public bool IsValidIsNonObservationTimeDimension
    {
      get { return m_IsValidIsNonObservationTimeDimension; }
      set
      {
        // true is ignored and false throws, as for the other defaulted attributes.
        if (value==false)
        {
          throw new LtInvalidStateException("The Property isNonObservationTimeDimension has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }
    }

    /// <summary>
    /// isIdentityDimension Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("isIdentityDimension","","IsValidIsIdentityDimension",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,"false","",-1,-1,"","","","",-1)]
    public bool IsIdentityDimension
    {
      get 
      {
        // isIdentityDimension is the last of the six defaulted booleans, and its flag starts true.
        if (m_IsValidIsIdentityDimension==false)
        {
          throw new LtInvalidStateException("The Property isIdentityDimension is not valid. Set isIdentityDimensionValid = true");
        }
        return m_IsIdentityDimension; 
      }
      set  
      { 
        m_IsValidIsIdentityDimension=true;
        m_IsIdentityDimension=value; 
      }
    }
    public bool IsValidIsIdentityDimension
    {
      get { return m_IsValidIsIdentityDimension; }
      set
      {
        // This setter never assigns m_IsValidIsIdentityDimension, so its only effect is the
        // exception on false.
        if (value==false)
        {
          throw new LtInvalidStateException("The Property isIdentityDimension has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }
    }

    /// <summary>
    /// crossSectionalAttachDataSet Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("crossSectionalAttachDataSet","","IsValidCrossSectionalAttachDataSet",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,null,"",-1,-1,"","","","",-1)]
    public bool CrossSectionalAttachDataSet
    {
      get 
      {
        // No default exists for this attribute, so on a fresh instance this throws until the
        // setter or IsValidCrossSectionalAttachDataSet = true runs.
        if (m_IsValidCrossSectionalAttachDataSet==false)
        {
          throw new LtInvalidStateException("The Property crossSectionalAttachDataSet is not valid. Set crossSectionalAttachDataSetValid = true");
        }
        return m_CrossSectionalAttachDataSet; 
      }
      set  
      { 
        m_IsValidCrossSectionalAttachDataSet=true;
        m_CrossSectionalAttachDataSet=value; 
      }
    }
    public bool IsValidCrossSectionalAttachDataSet
    {
      get { return m_IsValidCrossSectionalAttachDataSet; }
      set
      {
        // Change-only, as for the string flags: the setter call stores false and raises the flag,
        // and then the flag takes the requested value. Example: IsValidCrossSectionalAttachDataSet
        // = true on a fresh instance leaves the attribute present with value false. Setting the
        // flag back to false makes the getter throw again.
        if (value!=m_IsValidCrossSectionalAttachDataSet)
        {
          CrossSectionalAttachDataSet=false;
          m_IsValidCrossSectionalAttachDataSet=value;
        }
      }
    }

    /// <summary>
    /// crossSectionalAttachGroup Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("crossSectionalAttachGroup","","IsValidCrossSectionalAttachGroup",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,null,"",-1,-1,"","","","",-1)]
    public bool CrossSectionalAttachGroup
    {
      get 
      {
        // This throws on a fresh instance, because Init leaves this flag false.
        if (m_IsValidCrossSectionalAttachGroup==false)
        {
          throw new LtInvalidStateException("The Property crossSectionalAttachGroup is not valid. Set crossSectionalAttachGroupValid = true");
        }
        return m_CrossSectionalAttachGroup; 
      }
      set  
      { 
        m_IsValidCrossSectionalAttachGroup=true;
        m_CrossSectionalAttachGroup=value; 
      }
    }
    public bool IsValidCrossSectionalAttachGroup
    {
      get { return m_IsValidCrossSectionalAttachGroup; }
      set
      {
        // Turning this flag on or off always resets the stored value to false first.
        if (value!=m_IsValidCrossSectionalAttachGroup)
        {
          CrossSectionalAttachGroup=false;
          m_IsValidCrossSectionalAttachGroup=value;
        }
      }
    }

    /// <summary>
    /// crossSectionalAttachSection Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("crossSectionalAttachSection","","IsValidCrossSectionalAttachSection",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,null,"",-1,-1,"","","","",-1)]
    public bool CrossSectionalAttachSection
    {
      get 
      {
        // This is readable only after a value or a true flag has been assigned.
        if (m_IsValidCrossSectionalAttachSection==false)
        {
          throw new LtInvalidStateException("The Property crossSectionalAttachSection is not valid. Set crossSectionalAttachSectionValid = true");
        }
        return m_CrossSectionalAttachSection; 
      }
      set  
      { 
        m_IsValidCrossSectionalAttachSection=true;
        m_CrossSectionalAttachSection=value; 
      }
    }
    public bool IsValidCrossSectionalAttachSection
    {
      get { return m_IsValidCrossSectionalAttachSection; }
      set
      {
        // Same sequence as IsValidCrossSectionalAttachDataSet: store false, raise the flag, then
        // apply the requested value.
        if (value!=m_IsValidCrossSectionalAttachSection)
        {
          CrossSectionalAttachSection=false;
          m_IsValidCrossSectionalAttachSection=value;
        }
      }
    }

    /// <summary>
    /// crossSectionalAttachObservation Attribute. 
    /// </summary>
    [AttributeInfoPrimitive("crossSectionalAttachObservation","","IsValidCrossSectionalAttachObservation",Conversions.ConversionType.type_boolean,null,WhitespaceUtils.WhitespaceRule.Collapse,null,"",-1,-1,"","","","",-1)]
    public bool CrossSectionalAttachObservation
    {
      get 
      {
        // Until this attribute is set, the getter throws rather than returning the false held in
        // the field.
        if (m_IsValidCrossSectionalAttachObservation==false)
        {
          throw new LtInvalidStateException("The Property crossSectionalAttachObservation is not valid. Set crossSectionalAttachObservationValid = true");
        }
        return m_CrossSectionalAttachObservation; 
      }
      set  
      { 
        m_IsValidCrossSectionalAttachObservation=true;
        m_CrossSectionalAttachObservation=value; 
      }
    }
    public bool IsValidCrossSectionalAttachObservation
    {
      get { return m_IsValidCrossSectionalAttachObservation; }
      set
      {
        // Re-enabling this flag after it was cleared yields false, not the value held before.
        if (value!=m_IsValidCrossSectionalAttachObservation)
        {
          CrossSectionalAttachObservation=false;
          m_IsValidCrossSectionalAttachObservation=value;
        }
      }
    }

    /// <summary>
    /// TextFormat element. 
    /// </summary>
    [ElementInfoSeqClsOpt("TextFormat", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element,typeof(TextFormatType))]
    public TextFormatType TextFormat    
    {
      get {return m_TextFormat;}
      set {
        // Null clears the optional child without calling SetElementName. Any other object is
        // stored by reference, not copied, after SetElementName is called with "TextFormat", the
        // name given in the metadata above.
        if (value==null) m_TextFormat=null;
        else
        {
          SetElementName(value,"TextFormat");
          m_TextFormat=value;
        }
      }
    }

    /// <summary>
    /// Annotations element. 
    /// </summary>
    [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element,typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations    
    {
      get {return m_Annotations;}
      set {
        // Null clears the child. Otherwise the object is stored by reference after SetElementName
        // is called with "Annotations", so later changes made through the caller's reference show
        // up here.
        if (value==null) m_Annotations=null;
        else
        {
          SetElementName(value,"Annotations");
          m_Annotations=value;
        }
      }
    }

    // URI namespace constant for this class
    protected override string TargetNamespace
    {
      // Returns the same structure namespace URI as the XmlObjectInfo attribute on the class.
      get {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }

    public override string Namespace
    {
      get
      {
        // This gives the same value as TargetNamespace, so both properties report one namespace
        // for this type.
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }

    /// <summary>
    /// Returns the instance itself as its XmlObjectBase view.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }

  }
}
