/*
 * Holds twelve float values with explicit zero defaults and copies them to and from XML by element
 * name. Several of its element names differ from Attr's: minatk and maxatk rather than
 * attackvaluemin and attackvaluemax, hit rather than hitrate, and luck rather than lucky. As a
 * result, a node in Attr's layout read here fills only hp, mp and defence and leaves the other
 * nine fields at 0.
 */
namespace xml.cfg.fight
{
   using System.IO;
   using System.Xml;


   public class BattlePower : XmlMarshaller
   {
      /// <summary>
      /// The explicit zero initializers give the same value as the float default, so an absent
      /// element leaves 0.
      /// </summary>
      public float hp = 0;
      public float mp = 0;
      public float minatk = 0;
      public float maxatk = 0;
      public float defence = 0;
      public float hit = 0;
      public float hitresist = 0;
      public float crit = 0;
      public float critresist = 0;
      public float excellent = 0;
      public float excellentresist = 0;
      public float luck = 0;
      /// <summary>
      /// Writes the twelve fields in declaration order with no range or validity checks.
      /// </summary>
      public override void Write(TextWriter writer)
      {
         Write(writer, "hp", this.hp);
         Write(writer, "mp", this.mp);
         Write(writer, "minatk", this.minatk);
         Write(writer, "maxatk", this.maxatk);
         Write(writer, "defence", this.defence);
         Write(writer, "hit", this.hit);
         Write(writer, "hitresist", this.hitresist);
         Write(writer, "crit", this.crit);
         Write(writer, "critresist", this.critresist);
         Write(writer, "excellent", this.excellent);
         Write(writer, "excellentresist", this.excellentresist);
         Write(writer, "luck", this.luck);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            // Each case overwrites its field, so a repeated element keeps the last value, and
            // names with no case are skipped.
            switch(child.Name)
            {
               case "hp": 
                  this.hp = ReadFloat(child);
                  break;
               case "mp": 
                  this.mp = ReadFloat(child);
                  break;
               case "minatk": 
                  this.minatk = ReadFloat(child);
                  break;
               case "maxatk": 
                  this.maxatk = ReadFloat(child);
                  break;
               case "defence": 
                  this.defence = ReadFloat(child);
                  break;
               case "hit": 
                  this.hit = ReadFloat(child);
                  break;
               case "hitresist": 
                  this.hitresist = ReadFloat(child);
                  break;
               case "crit": 
                  this.crit = ReadFloat(child);
                  break;
               case "critresist": 
                  this.critresist = ReadFloat(child);
                  break;
               case "excellent": 
                  this.excellent = ReadFloat(child);
                  break;
               case "excellentresist": 
                  this.excellentresist = ReadFloat(child);
                  break;
               case "luck": 
                  this.luck = ReadFloat(child);
                  break;
            }
         }
      }
   }
}
