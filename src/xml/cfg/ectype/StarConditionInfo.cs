/*
 * Holds one star-rating condition: an enum name string, a description and an int value. Write
 * validates condition against Enums.StarCondition, but Read copies the strings without checking,
 * so an unknown name is only caught when the object is written back.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //星级评定条件信息
   public class StarConditionInfo : XmlMarshaller
   {
      public string condition = "NULL";

      public string description = string.Empty;

      public int value;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "condition", condition);
         // This check runs after condition has been written. A failing value therefore throws with
         // that element already in the writer, and description and value are never written.
         if(!xml.cfg.Enums.StarCondition.Contains(condition))
            throw new Exception("StarCondition.condition=" + condition + " isn't valid enum value");
         XmlMarshaller.Write(_1, "description", description);
         XmlMarshaller.Write(_1, "value", value);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "condition":
               condition = XmlMarshaller.ReadString(_1);
               break;
            case "description":
               description = XmlMarshaller.ReadString(_1);
               break;
            case "value":
               value = XmlMarshaller.ReadInt(_1);
               break;
            }
         }
      }
   }
}
