/*
 * Holds an integer requiretaskamount and a MultiBonus object, mapped to and from XML elements of
 * the same names.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;


   public class SpecBonus : XmlMarshaller
   {
      public int requiretaskamount = 0;
      /// <summary>
      /// Stays null when no bonus element is present.
      /// </summary>
      public xml.cfg.cmd.action.MultiBonus bonus;
      public override void Write(TextWriter writer)
      {
         Write(writer, "requiretaskamount", this.requiretaskamount);
         Write(writer, "bonus", this.bonus);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               // A missing element leaves 0, and a repeated one keeps the last value.
               case "requiretaskamount": 
                  this.requiretaskamount = ReadInt(child);
                  break;
               case "bonus": 
                  this.bonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(child, "xml.cfg.cmd.action.MultiBonus");
                  break;
            }
         }
      }
   }
}
