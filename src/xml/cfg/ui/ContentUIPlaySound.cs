/*
 * Holds a sound-on-UI-event config entry: an audio clip name, a trigger string, a volume and a
 * pitch. Write and Read run the ContentUIBase step first, then handle these four fields under
 * elements named after them.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIPlaySound : ContentUIBase
    {
        public string audioClip= string.Empty;
        public string trigger= string.Empty;
        /// <summary>
        /// volume and pitch are plain floats. No range is enforced here.
        /// </summary>
        public float volume= default(float);
        public float pitch= default(float);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "audioClip", audioClip);
            XmlMarshaller.Write(_tw, "trigger", trigger);
            XmlMarshaller.Write(_tw, "volume", volume);
            XmlMarshaller.Write(_tw, "pitch", pitch);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Children not named audioClip, trigger, volume or pitch are skipped.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "audioClip":
                        audioClip = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "trigger":
                        trigger = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "volume":
                        volume = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "pitch":
                        pitch = XmlMarshaller.ReadFloat(_childNode);
                    break;
                }
            }
        }
    }
}
