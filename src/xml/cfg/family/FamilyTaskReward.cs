/*
 * Maps three integer values to and from XML elements of the same names. An absent element leaves
 * its field at 0, and a repeated one keeps the last value read.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;


   public class FamilyTaskReward : XmlMarshaller
   {
      public int level = 0;
      public int exp = 0;
      public int gold = 0;
      public override void Write(TextWriter writer)
      {
         Write(writer, "level", this.level);
         Write(writer, "exp", this.exp);
         Write(writer, "gold", this.gold);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            // The string switch matches names case-sensitively, so a differently cased element
            // such as Level is skipped.
            switch(child.Name)
            {
               case "level": 
                  this.level = ReadInt(child);
                  break;
               case "exp": 
                  this.exp = ReadInt(child);
                  break;
               case "gold": 
                  this.gold = ReadInt(child);
                  break;
            }
         }
      }
   }
}
