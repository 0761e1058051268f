/*
 * An Action subtype that adds a target position and rotation to whatever its base class
 * serializes. Both Write and Read run the base step first, then handle this class's own two
 * elements.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype{
	// Action.Transmit
	public class Transmit : Action{
		public xml.cfg.map.Vector2 position;
		public float rotation;

		public override void Write(TextWriter _1){ 
			base.Write(_1);
			Write(_1, "position", position);
			Write(_1, "rotation", rotation);
		}
		public override void Read(XmlNode _1){ 
			base.Read (_1);
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "position":position = ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");break;
				case "rotation":rotation = ReadFloat(_2);break;
			}
		}
	}
}
