/*
 * Represents SDMX common text: a string body in Text plus an xml:lang attribute that starts as
 * "en". The lang attribute can be replaced but not removed, because IsValidLang accepts only true
 * and the Lang getter checks that flag before returning the value. Clone copies the language, its
 * flag and the text.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.common {
    //
    // XMLObject base interface declaration [TextType]
    //
    // <TextType>
    //
    // Element Summary
    //
    // AttributeName     = TextType
    // AttributeTypeName = TextType
    // AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common
    //
    // Attribute Summary
    //
    // http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common:lang
    //
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "TextType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", true, false)]
    
    public class TextType : XmlCommonBase {
        #region Member Declarations
        /// <summary>
        /// Set true in Init and by every Lang assignment; the IsValidLang setter throws rather than
        /// clearing it.
        /// </summary>
        protected bool m_IsValidLang;
        protected string m_Lang;
        protected string _elementText;
        #endregion
    #region TextType
    public TextType() {
        _elementName="TextType";
        Init();
    }
    public TextType(string elementName) {
        _elementName=elementName;
        Init();
    }
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        // The default language "en" goes through the same collapse rule as a set value, and is
        // marked valid at once because the attribute has a schema default.
        m_Lang=Conversions.stringFromString("en", WhitespaceUtils.WhitespaceRule.Collapse);m_IsValidLang=true;
        _elementText = "";
    }
    public override object Clone() {
        TextType _cloneObj = new TextType(_elementName);
        _cloneObj.m_Lang = m_Lang;
        _cloneObj.m_IsValidLang = m_IsValidLang;
        // Strings are immutable, so sharing them between the clone and its source is harmless.
        _cloneObj._elementText = _elementText;
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";
        }
    }
    //
    // XML Attribute declaration [lang]
    //
    [AttributeInfoPrimitive("lang", "http://www.w3.org/XML/1998/namespace", "IsValidLang", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "en", "", -1, -1, "", "", "", "", -1)]
    public string Lang{
        get {
            if(!m_IsValidLang) throw new LtInvalidStateException("The Property lang is not valid. Set langValid = true");
            return m_Lang;
        }
        set {
            // Applies the schema's collapse whitespace rule before storing; assigning a value also
            // marks the attribute valid.
            value=WhitespaceUtils.Collapse(value);
            m_IsValidLang=true;
            m_Lang = value;
        }
    }
    public bool IsValidLang{
        get { return m_IsValidLang; }
        // Setting true does nothing; setting false throws, because a defaulted attribute must
        // always have a value.
        set { if( !value) throw new LtInvalidStateException("The Property lang has a a default value, and is an attribute, because of this it can not be removed from the schema"); }
    }
    //
    // XML Element declaration [Text]
    //
    public string Text{
        get {
            return _elementText;
        }
        set {
            // Stored as given, with no whitespace handling or null check.
            _elementText = value;
        }
    }
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common"; }}
    #endregion TextType
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
}
#pragma warning restore 108, 168, 219, 414
