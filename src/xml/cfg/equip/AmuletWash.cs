/*
 * Holds a single integer list, probablilty, which Read fills in child order and Write emits under
 * the same element name; an absent element leaves it empty.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip{
	// AmuletWash
	public class AmuletWash : XmlMarshaller{
		public readonly List<int> probablilty = new List<int>();
		public override void Write(TextWriter _1){ 
			Write(_1, "probablilty", probablilty);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "probablilty":GetChilds(_2).ForEach (_3 => probablilty.Add(ReadInt(_3)));break;
			}
		}
	}
}
