/*
 * Describes one state entry: a string id that Write requires to be a member of Enums.StateType, a
 * boolean flag, a path string and a list of booleans, all mapped by element name in XML. Read
 * performs no enum check, so an id outside Enums.StateType only raises an exception when the
 * object is written.
 */
namespace xml.cfg.fight
{
   using System;
   using System.IO;
   using System.Xml;
   using System.Collections.Generic;


   public class State : XmlMarshaller
   {
      public string id = "NULL";
      public bool useinbuff = false;
      public string modelpath = string.Empty;
      public readonly List<bool> abilities = new List<bool>();


      public override void Write(TextWriter writer)
      {
         Write(writer, "id", this.id);
         if (!Enums.StateType.Contains(this.id))
         { 
            throw new Exception("StateType.id=" + this.id + " isn't valid enum value");
         }
         Write(writer, "useinbuff", this.useinbuff);
         Write(writer, "modelpath", this.modelpath);
         Write<bool>(writer, "abilities", this.abilities);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               case "id": 
                  this.id = ReadString(child);
                  break;
               case "useinbuff": 
                  this.useinbuff = ReadBool(child);
                  break;
               case "modelpath": 
                  this.modelpath = ReadString(child);
                  break;
               case "abilities": 
                  // Each child becomes one bool, in order, and is appended to any entries already
                  // present.
                  GetChilds(child).ForEach((s) =>
                  {
                     this.abilities.Add(ReadBool(s));
                  });
                  break;
            }
         }
      }
   }
}
