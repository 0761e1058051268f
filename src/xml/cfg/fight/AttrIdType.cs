/*
 * Wraps a single string, type, which must be a member of Enums.AttrId when written. Read stores
 * whatever string the type element holds without checking it.
 */
namespace xml.cfg.fight
{
   using System;
   using System.IO;
   using System.Xml;


   public class AttrIdType : XmlMarshaller
   {
      public string type = "NULL";
      public override void Write(TextWriter writer)
      {
         Write(writer, "type", this.type);
         // The check runs only on Write and only after the type element has been emitted.
         if (!Enums.AttrId.Contains(this.type))
         { 
            throw new Exception("AttrId.type=" + this.type + " isn't valid enum value");
         }
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               case "type": 
                  this.type = ReadString(child);
                  break;
            }
         }
      }
   }
}
