/*
 * Holds a text label's settings for an XML config: font choice and size, text and material,
 * overflow and alignment, gradient and effect colors, spacing, and line limits. Unlike most
 * classes here, it extends ContentUIWidgetBase rather than ContentUIBase, so the inherited
 * elements written and read first come from that base. Write then emits each field in declaration
 * order. Read assigns fields from child elements matched by name. Enum-like settings such as
 * fontStyle, overflowMethod, alignment and effectStyle are kept as strings and are not parsed into
 * other types in this class.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUILabel : ContentUIWidgetBase
    {
        /// <summary>
        /// fontType and font are separate strings, and both are written and read back
        /// independently.
        /// </summary>
        public string fontType= string.Empty;
        public string font= string.Empty;
        public int fontSize= default(int);
        public string fontStyle= string.Empty;
        public string material= string.Empty;
        public string text= string.Empty;
        public string overflowMethod= string.Empty;
        /// <summary>
        /// The element name is mMaxWidth, exactly the same as the field name. Any rename has to
        /// change the Write call and the case label together.
        /// </summary>
        public int mMaxWidth= default(int);
        public string alignment= string.Empty;
        /// <summary>
        /// keepCrispWhenShrunk is stored as a string, not a bool, and goes through ReadString.
        /// </summary>
        public string keepCrispWhenShrunk= string.Empty;
        /// <summary>
        /// Write emits gradientTop and gradientBottom whatever the value of applyGradient. Read
        /// assigns them whenever their child elements are present.
        /// </summary>
        public bool applyGradient= default(bool);
        public Color gradientTop= default(Color);
        public Color gradientBottom= default(Color);
        /// <summary>
        /// effectStyle, effectColor and effectDistance are each written unconditionally. None of
        /// them depends on another field in this class.
        /// </summary>
        public string effectStyle= string.Empty;
        public Color effectColor= default(Color);
        public Vector2 effectDistance= default(Vector2);
        /// <summary>
        /// Both the int pair spacingX/spacingY and the float pair floatSpacingX/floatSpacingY are
        /// written and read regardless of useFloatSpacing. The flag does not select which pair is
        /// serialized.
        /// </summary>
        public bool useFloatSpacing= default(bool);
        public int spacingX= default(int);
        public int spacingY= default(int);
        public float floatSpacingX= default(float);
        public float floatSpacingY= default(float);
        public int maxLineCount= default(int);
        public bool supportEncoding= default(bool);
        public string symbolStyle= string.Empty;
        /// <summary>
        /// Calls base.Write first, so the ContentUIWidgetBase elements come before the label's own
        /// elements in the output.
        /// </summary>
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "fontType", fontType);
            XmlMarshaller.Write(_tw, "font", font);
            XmlMarshaller.Write(_tw, "fontSize", fontSize);
            XmlMarshaller.Write(_tw, "fontStyle", fontStyle);
            XmlMarshaller.Write(_tw, "material", material);
            XmlMarshaller.Write(_tw, "text", text);
            XmlMarshaller.Write(_tw, "overflowMethod", overflowMethod);
            XmlMarshaller.Write(_tw, "mMaxWidth", mMaxWidth);
            XmlMarshaller.Write(_tw, "alignment", alignment);
            XmlMarshaller.Write(_tw, "keepCrispWhenShrunk", keepCrispWhenShrunk);
            XmlMarshaller.Write(_tw, "applyGradient", applyGradient);
            XmlMarshaller.Write(_tw, "gradientTop", gradientTop);
            XmlMarshaller.Write(_tw, "gradientBottom", gradientBottom);
            XmlMarshaller.Write(_tw, "effectStyle", effectStyle);
            XmlMarshaller.Write(_tw, "effectColor", effectColor);
            XmlMarshaller.Write(_tw, "effectDistance", effectDistance);
            XmlMarshaller.Write(_tw, "useFloatSpacing", useFloatSpacing);
            XmlMarshaller.Write(_tw, "spacingX", spacingX);
            XmlMarshaller.Write(_tw, "spacingY", spacingY);
            XmlMarshaller.Write(_tw, "floatSpacingX", floatSpacingX);
            XmlMarshaller.Write(_tw, "floatSpacingY", floatSpacingY);
            XmlMarshaller.Write(_tw, "maxLineCount", maxLineCount);
            XmlMarshaller.Write(_tw, "supportEncoding", supportEncoding);
            XmlMarshaller.Write(_tw, "symbolStyle", symbolStyle);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Child names not listed in these cases are ignored. Any field without a matching
            // child keeps its prior value.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "fontType":
                        fontType = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "font":
                        font = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "fontSize":
                        fontSize = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "fontStyle":
                        fontStyle = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "material":
                        material = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "text":
                        text = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "overflowMethod":
                        overflowMethod = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "mMaxWidth":
                        mMaxWidth = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "alignment":
                        alignment = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "keepCrispWhenShrunk":
                        keepCrispWhenShrunk = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "applyGradient":
                        applyGradient = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "gradientTop":
                        gradientTop = XmlMarshaller.ReadObject<Color>(_childNode, "xml.cfg.ui.Color");
                    break;
                    case "gradientBottom":
                        gradientBottom = XmlMarshaller.ReadObject<Color>(_childNode, "xml.cfg.ui.Color");
                    break;
                    case "effectStyle":
                        effectStyle = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "effectColor":
                        effectColor = XmlMarshaller.ReadObject<Color>(_childNode, "xml.cfg.ui.Color");
                    break;
                    case "effectDistance":
                        effectDistance = XmlMarshaller.ReadObject<Vector2>(_childNode, "xml.cfg.ui.Vector2");
                    break;
                    case "useFloatSpacing":
                        useFloatSpacing = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "spacingX":
                        spacingX = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "spacingY":
                        spacingY = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "floatSpacingX":
                        floatSpacingX = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "floatSpacingY":
                        floatSpacingY = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "maxLineCount":
                        maxLineCount = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "supportEncoding":
                        supportEncoding = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "symbolStyle":
                        symbolStyle = XmlMarshaller.ReadString(_childNode);
                    break;
                }
            }
        }
    }
}
