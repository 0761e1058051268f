/*
 * Holds a panel's settings for an XML config: alpha and depth, a clipping mode with its offset,
 * region, softness and texture, render-queue and sorting values, and seven flags. Write emits the
 * ContentUIBase elements first and then every field in declaration order. Read lets
 * ContentUIBase.Read process the node, then assigns fields from children matched by element name,
 * reading the vector types through ReadObject with their full type names.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIPanel : ContentUIBase
    {
        public float alpha= default(float);
        public int depth= default(int);
        /// <summary>
        /// clipping is a string, and the clip fields that follow are written and read whatever its
        /// value. No field here is skipped based on the clipping mode.
        /// </summary>
        public string clipping= string.Empty;
        public Vector2 clipOffset= default(Vector2);
        /// <summary>
        /// baseClipRegion is a Vector4, while clipOffset and clipSoftness are Vector2. Each case
        /// passes the matching type name to ReadObject.
        /// </summary>
        public Vector4 baseClipRegion= default(Vector4);
        public Vector2 clipSoftness= default(Vector2);
        public string clipTexture= string.Empty;
        /// <summary>
        /// renderQueue is kept as a string, whereas sortingOrder is an int read with ReadInt.
        /// </summary>
        public string renderQueue= string.Empty;
        public int sortingOrder= default(int);
        /// <summary>
        /// Seven bool flags follow. Each is written with its own element and read with ReadBool,
        /// and none of them affects how the others are handled.
        /// </summary>
        public bool generateNormals= default(bool);
        public bool cullWhileDragging= default(bool);
        public bool alwaysOnScreen= default(bool);
        public bool softBorderPadding= default(bool);
        public bool anchorOffset= default(bool);
        public bool widgetsAreStatic= default(bool);
        public bool showInPanelTool= default(bool);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "alpha", alpha);
            XmlMarshaller.Write(_tw, "depth", depth);
            XmlMarshaller.Write(_tw, "clipping", clipping);
            XmlMarshaller.Write(_tw, "clipOffset", clipOffset);
            XmlMarshaller.Write(_tw, "baseClipRegion", baseClipRegion);
            XmlMarshaller.Write(_tw, "clipSoftness", clipSoftness);
            XmlMarshaller.Write(_tw, "clipTexture", clipTexture);
            XmlMarshaller.Write(_tw, "renderQueue", renderQueue);
            XmlMarshaller.Write(_tw, "sortingOrder", sortingOrder);
            XmlMarshaller.Write(_tw, "generateNormals", generateNormals);
            XmlMarshaller.Write(_tw, "cullWhileDragging", cullWhileDragging);
            XmlMarshaller.Write(_tw, "alwaysOnScreen", alwaysOnScreen);
            XmlMarshaller.Write(_tw, "softBorderPadding", softBorderPadding);
            XmlMarshaller.Write(_tw, "anchorOffset", anchorOffset);
            XmlMarshaller.Write(_tw, "widgetsAreStatic", widgetsAreStatic);
            XmlMarshaller.Write(_tw, "showInPanelTool", showInPanelTool);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Children outside these cases are ignored. A missing child leaves its field
            // unchanged, and a repeated child leaves the last value read.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "alpha":
                        alpha = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "depth":
                        depth = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "clipping":
                        clipping = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "clipOffset":
                        clipOffset = XmlMarshaller.ReadObject<Vector2>(_childNode, "xml.cfg.ui.Vector2");
                    break;
                    case "baseClipRegion":
                        baseClipRegion = XmlMarshaller.ReadObject<Vector4>(_childNode, "xml.cfg.ui.Vector4");
                    break;
                    case "clipSoftness":
                        clipSoftness = XmlMarshaller.ReadObject<Vector2>(_childNode, "xml.cfg.ui.Vector2");
                    break;
                    case "clipTexture":
                        clipTexture = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "renderQueue":
                        renderQueue = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "sortingOrder":
                        sortingOrder = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "generateNormals":
                        generateNormals = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "cullWhileDragging":
                        cullWhileDragging = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "alwaysOnScreen":
                        alwaysOnScreen = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "softBorderPadding":
                        softBorderPadding = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "anchorOffset":
                        anchorOffset = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "widgetsAreStatic":
                        widgetsAreStatic = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "showInPanelTool":
                        showInPanelTool = XmlMarshaller.ReadBool(_childNode);
                    break;
                }
            }
        }
    }
}
