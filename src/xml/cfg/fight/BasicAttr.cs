/*
 * Holds seven float combat values, each mapped to an XML element of the same name. The names match
 * the first seven of Attr's, so a node in Attr's layout can be read here, with its other elements
 * skipped.
 */
namespace xml.cfg.fight
{
   using System.IO;
   using System.Xml;


   public class BasicAttr : XmlMarshaller
   {
      /// <summary>
      /// Without initializers the fields start at 0f, and an absent element leaves that value
      /// unchanged.
      /// </summary>
      public float hp;
      public float mp;
      public float attackvaluemin;
      public float attackvaluemax;
      public float defence;
      public float hitrate;
      public float hitresistrate;
      public override void Write(TextWriter writer)
      {
         Write(writer, "hp", this.hp);
         Write(writer, "mp", this.mp);
         Write(writer, "attackvaluemin", this.attackvaluemin);
         Write(writer, "attackvaluemax", this.attackvaluemax);
         Write(writer, "defence", this.defence);
         Write(writer, "hitrate", this.hitrate);
         Write(writer, "hitresistrate", this.hitresistrate);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            // Names are matched exactly and case-sensitively, and a repeated name keeps its last
            // parsed value.
            switch(child.Name)
            {
               case "hp": 
                  this.hp = ReadFloat(child);
                  break;
               case "mp": 
                  this.mp = ReadFloat(child);
                  break;
               case "attackvaluemin": 
                  this.attackvaluemin = ReadFloat(child);
                  break;
               case "attackvaluemax": 
                  this.attackvaluemax = ReadFloat(child);
                  break;
               case "defence": 
                  this.defence = ReadFloat(child);
                  break;
               case "hitrate": 
                  this.hitrate = ReadFloat(child);
                  break;
               case "hitresistrate": 
                  this.hitresistrate = ReadFloat(child);
                  break;
            }
         }
      }
   }
}
