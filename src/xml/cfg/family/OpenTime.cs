/*
 * Maps three integers, day, hour and minute, to and from XML elements of the same names.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;


   public class OpenTime : XmlMarshaller
   {
      public int day = 0;
      public int hour = 0;
      public int minute = 0;
      public override void Write(TextWriter writer)
      {
         Write(writer, "day", this.day);
         Write(writer, "hour", this.hour);
         Write(writer, "minute", this.minute);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               // No range is checked, so any integer ReadInt returns is stored. A missing element
               // leaves 0, and a repeated one keeps the last value.
               case "day": 
                  this.day = ReadInt(child);
                  break;
               case "hour": 
                  this.hour = ReadInt(child);
                  break;
               case "minute": 
                  this.minute = ReadInt(child);
                  break;
            }
         }
      }
   }
}
