/*
 * Abstract Equip subtype that adds four integer lists. Write and Read first delegate to the base
 * class, then handle the lists; concrete subclasses supply the rest.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip{
	// Accessory
	public abstract class Accessory : Equip{
		/// <summary>
		/// Read fills each list in child order, and the lists only ever grow; the constants below
		/// are not serialized.
		/// </summary>
		public readonly List<int> mainproperty = new List<int>();
		public readonly List<int> mainproperty2 = new List<int>();
		public readonly List<int> viceproperty = new List<int>();
		public readonly List<int> rankweight = new List<int>();
		public const int VICE_PROPERTY_NUM = 5;
		
		public const int MAIN_PROP1_KEY = 1;
		public const int MAIN_PROP2_KEY = 2;
		
		public override void Write(TextWriter _1){ 
			base.Write(_1);
			Write(_1, "mainproperty", mainproperty);
			Write(_1, "mainproperty2", mainproperty2);
			Write(_1, "viceproperty", viceproperty);
			Write(_1, "rankweight", rankweight);
		}
		public override void Read(XmlNode _1){ 
			base.Read (_1);
			// Each list element's children are read as ints, so an empty element adds nothing.
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "mainproperty":GetChilds(_2).ForEach (_3 => mainproperty.Add(ReadInt(_3)));break;
				case "mainproperty2":GetChilds(_2).ForEach (_3 => mainproperty2.Add(ReadInt(_3)));break;
				case "viceproperty":GetChilds(_2).ForEach (_3 => viceproperty.Add(ReadInt(_3)));break;
				case "rankweight":GetChilds(_2).ForEach (_3 => rankweight.Add(ReadInt(_3)));break;
			}
		}
	}
}
