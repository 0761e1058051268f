/*
 * Holds an integer and two lists of FamilyTask objects, mapped to and from XML by element name.
 * Each list item is a child of its list element and is built through ReadObject using the full
 * FamilyTask type name.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;
   using System.Collections.Generic;


   public class FamilyTaskLib : XmlMarshaller
   {
      public int leve = 0;
      public readonly List<xml.cfg.family.FamilyTask> familytasklist = new List<xml.cfg.family.FamilyTask>();


      public readonly List<xml.cfg.family.FamilyTask> completetasklist = new List<xml.cfg.family.FamilyTask>();


      public override void Write(TextWriter writer)
      {
         Write(writer, "leve", this.leve);
         Write<xml.cfg.family.FamilyTask>(writer, "familytasklist", this.familytasklist);
         Write<xml.cfg.family.FamilyTask>(writer, "completetasklist", this.completetasklist);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               case "leve": 
                  this.leve = ReadInt(child);
                  break;
               case "familytasklist": 
                  // Items are appended, not replaced. A node carrying familytasklist twice puts
                  // the items of both into this one list, and entries already present are kept.
                  GetChilds(child).ForEach((s) =>
                  {
                     this.familytasklist.Add(ReadObject<xml.cfg.family.FamilyTask>(s, "xml.cfg.family.FamilyTask"));
                  });
                  break;
               case "completetasklist": 
                  GetChilds(child).ForEach((s) =>
                  {
                     this.completetasklist.Add(ReadObject<xml.cfg.family.FamilyTask>(s, "xml.cfg.family.FamilyTask"));
                  });
                  break;
            }
         }
      }
   }
}
