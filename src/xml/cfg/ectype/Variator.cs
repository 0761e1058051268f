/*
 * An ExeCondition subtype that carries an environment name and an integer value, serialized after
 * the base class's fields.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype{
	// Variator
	public class Variator : ExeCondition{
		public string enviroment = "NULL";
		public int value;

		public override void Write(TextWriter _1){ 
			base.Write(_1);
			Write(_1, "enviroment", enviroment);
			// Only Write checks the name against Enums.EctypeEnviroment and throws when it is
			// absent; Read accepts any string, so a bad name surfaces only on writing.
			if (!Enums.EctypeEnviroment.Contains(enviroment)) throw new Exception("EctypeEnviroment.enviroment="+enviroment+" isn't valid enum value");
			Write(_1, "value", value);
		}
		public override void Read(XmlNode _1){ 
			base.Read (_1);
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "enviroment":enviroment = ReadString(_2);break;
				case "value":value = ReadInt(_2);break;
			}
		}
	}
}
