/*
 * Binds a component-map structure element with two optional attributes, componentAlias and
 * preferredLanguage, two mandatory string elements holding concept references, and a nested choice
 * object. Each optional attribute pairs a value field with an IsValid flag: the getter throws
 * LtInvalidStateException while the flag is false, and the setter turns the flag on.
 * componentAlias starts absent, while preferredLanguage starts present as "en" and can't be
 * switched off. The alias and both reference strings are checked against their pattern
 * restriction, by index, before they are stored.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using SdmxApi.structure;
namespace SdmxApi.structure
{
      [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ComponentMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
      public class ComponentMapType : XmlCommonBase
      {
            /// <summary>
            /// Presence flag for componentAlias; false after Init, so ComponentAlias throws until a
            /// value is assigned or the flag is set to true.
            /// </summary>
            protected bool m_IsValidComponentAlias;
            protected String m_ComponentAlias;
            protected bool m_IsValidPreferredLanguage;
            protected String m_PreferredLanguage;
            /// <summary>
            /// Mandatory element text with no presence flag; it starts as "" and its getter never
            /// throws.
            /// </summary>
            protected String m_MapConceptRef;
            protected String m_MapTargetConceptRef;
            /// <summary>
            /// Child choice object; Init creates it, and the setter passes any replacement to
            /// Throw_IfPropertyIsNull before storing it.
            /// </summary>
            protected ComponentMapType_Choice m_ComponentMapType_Choice;

            #region Constructors
            public ComponentMapType()
            {
                  _elementName = "ComponentMapType";
                  Init();
            }
            public ComponentMapType(string elementName)
            {
                  _elementName = elementName;
                  Init();
            }
            #endregion

            #region IXmlObject Members
            protected override void Init()
            {
                  Registration.iRegistrationIndicator = 0;
                  m_ComponentAlias =  "";
                  m_IsValidComponentAlias =  false;
                  // The default runs through the same collapse rule the setter uses, and its flag
                  // is set true, so PreferredLanguage returns "en" with no assignment.
                  m_PreferredLanguage = Conversions.stringFromString(@"en", WhitespaceUtils.WhitespaceRule.Collapse);
                  m_IsValidPreferredLanguage =  true;
                  m_MapConceptRef =  "";
                  m_MapTargetConceptRef =  "";
                  // The choice object is declared as a PseudoElement in its property attribute, so
                  // it is a grouping object rather than a named XML element of its own.
                  m_ComponentMapType_Choice = new ComponentMapType_Choice("ComponentMapType_Choice");
            }

            public override object Clone()
            {
                  ComponentMapType newC = new ComponentMapType(_elementName);
                  // Strings are immutable, so the copy and the source can share these references;
                  // only the choice object needs its own Clone.
                  newC.m_ComponentAlias = m_ComponentAlias;
                  newC.m_IsValidComponentAlias = m_IsValidComponentAlias;
                  newC.m_PreferredLanguage = m_PreferredLanguage;
                  newC.m_IsValidPreferredLanguage = m_IsValidPreferredLanguage;
                  newC.m_MapConceptRef = m_MapConceptRef;
                  newC.m_MapTargetConceptRef = m_MapTargetConceptRef;
                  // Set to null first so that a null source choice gives a null copy instead of
                  // the one created by the copy's Init.
                  newC.m_ComponentMapType_Choice = null;
                  if(m_ComponentMapType_Choice != null)
                        newC.m_ComponentMapType_Choice = (ComponentMapType_Choice)(m_ComponentMapType_Choice.Clone());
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
            #region Attribute componentAlias
            [AttributeInfoPrimitive("componentAlias", "","IsValidComponentAlias",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve,null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
            public String ComponentAlias
            {
                  get
                  {
                        if(!m_IsValidComponentAlias)
                              throw new LtInvalidStateException("The Property componentAlias is not valid. Set componentAliasValid = true");
                        return  m_ComponentAlias;
                  }
                  set
                  {
                        // The alias is checked against attribute restriction 0 before the preserve
                        // rule is applied, the reverse order of the element setters below.
                        // Assigning the alias always marks it present.
                        CheckAttributeRestriction(0, value);
                        value = WhitespaceUtils.Preserve(value);
                        m_IsValidComponentAlias = true;
                        m_ComponentAlias = value;
                  }
            }

            public bool IsValidComponentAlias
            {
                  get
                  {
                        return m_IsValidComponentAlias;
                  }
                  set
                  {
                        // A change of state first assigns "" through the ComponentAlias setter,
                        // which runs the restriction check and sets the flag true, and then stores
                        // the requested flag. For example, with alias "A1", setting false leaves
                        // "" with the flag false; setting true again also gives "".
                        if (value != m_IsValidComponentAlias)
                        {
                              ComponentAlias = "";
                              m_IsValidComponentAlias = value;
                        }
                  }
            }
            #endregion
            #region Attribute preferredLanguage
            [AttributeInfoPrimitive("preferredLanguage", "","IsValidPreferredLanguage",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse, "en", "", -1, -1, "", "", "", "", -1)]
            public String PreferredLanguage
            {
                  get
                  {
                        if(!m_IsValidPreferredLanguage)
                              throw new LtInvalidStateException("The Property preferredLanguage is not valid. Set preferredLanguageValid = true");
                        return  m_PreferredLanguage;
                  }
                  set
                  {
                        // The preferred language gets only the collapse rule; unlike the alias, no
                        // restriction check runs on it.
                        value = WhitespaceUtils.Collapse(value);
                        m_IsValidPreferredLanguage = true;
                        m_PreferredLanguage = value;
                  }
            }

            public bool IsValidPreferredLanguage
            {
                  get
                  {
                        return m_IsValidPreferredLanguage;
                  }
                  set
                  {
                        // Only false is rejected; true is accepted and changes nothing, since the
                        // flag is set true by Init and stays true.
                        if (!value)
                              throw new LtInvalidStateException("The Property preferredLanguage has a a default value, and is an attribute, because of this it can not be removed from the schema");
                  }
            }
            #endregion
            #region Element MapConceptRef
            [ElementInfoSeqPrimMnd("MapConceptRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve,@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
            public String MapConceptRef
            {
                  get
                  {
                        return  m_MapConceptRef;
                  }
                  set
                  {
                        // Element restriction indexes count separately from attribute ones:
                        // MapConceptRef uses element index 0 and MapTargetConceptRef uses index 1.
                        value = WhitespaceUtils.Preserve(value);
                        CheckElementRestriction(0, value);
                        m_MapConceptRef = value;
                  }
            }
            #endregion

            #region Element MapTargetConceptRef
            [ElementInfoSeqPrimMnd("MapTargetConceptRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve,@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
            public String MapTargetConceptRef
            {
                  get
                  {
                        return  m_MapTargetConceptRef;
                  }
                  set
                  {
                        value = WhitespaceUtils.Preserve(value);
                        // Same order as MapConceptRef: the preserve rule is applied first, then
                        // the value is checked against element restriction 1.
                        CheckElementRestriction(1, value);
                        m_MapTargetConceptRef = value;
                  }
            }
            #endregion

            #region Element ComponentMapType_Choice
            [ElementInfoSeqClsMnd("ComponentMapType_Choice", "", XmlElementType.PseudoElement, typeof(ComponentMapType_Choice), false)]
            public ComponentMapType_Choice ComponentMapType_Choice
            {
                  get
                  {
                        return m_ComponentMapType_Choice;
                  }
                  set
                  {
                        // The choice object is only stored; unlike the class-typed children in the
                        // other files, its element name is not changed on assignment.
                        Throw_IfPropertyIsNull(value, "ComponentMapType_Choice");
                        m_ComponentMapType_Choice = value;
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
