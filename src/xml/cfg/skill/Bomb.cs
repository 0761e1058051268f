/*
 * Describes a bomb thrown along a trace curve, adding the id of the attack list it uses. Each
 * trajectory property looks up the TraceCurve configuration by tracecurveid in CfgMgr on every
 * read and returns 0 when no curve has that id. Serialization writes and reads the base
 * TraceObject fields first, then attacklistid.
 */
using System.IO;
using System.Xml;
using ms.net;
using cfg;
using cfg.skill;
namespace xml.cfg.skill {
[XmlTag("Bomb")]   
   public sealed class Bomb : TraceObject {

		public int attacklistid;

	   /// <summary>
	   /// Returns null when CfgMgr.tracecurve has no entry for tracecurveid.
	   /// </summary>
	   public global::cfg.skill.TraceCurve GetTraceCurve()
	   {
		   global::cfg.skill.TraceCurve tracecurve = null;
		   CfgMgr.tracecurve.TryGetValue(tracecurveid, out tracecurve);
		   return tracecurve;
	   }

	   /// <summary>
	   /// The properties below repeat the lookup on every access instead of caching it, so they
	   /// always reflect the current tracecurveid.
	   /// </summary>
	   public float Angle
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.angle;
               return 0.0f;
		   }
	   }

	   public float Hacc
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.hacc;
               return 0.0f;
		   }
	   }

	   public float Vacc
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.vacc;
               return 0.0f;
		   }
	   }

	   public float Velocity
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.velocity;
               return 0.0f;
		   }
	   }

	   public float BounceCoe
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.bouncecoe;
               return 0.0f;
		   }
	   }

	   public float HBounceacc
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.hbounceacc;
               return 0.0f;
		   }
	   }

	   public float VBounceacc
	   {
		   get
		   {
			   var tracecurve = GetTraceCurve();
               if (tracecurve != null)
				   return tracecurve.vbounceacc;
               return 0.0f;
		   }
	   }

	   /// <summary>
	   /// Base fields are written before attacklistid, and Read follows the same order.
	   /// </summary>
	   public override void Write(TextWriter _1)
	   {
		base.Write(_1);
		Write(_1, "attacklistid", attacklistid);
	   }

	   public override void Read(XmlNode _1)
	   {
		   base.Read(_1);
			// The children are scanned a second time after base.Read; only attacklistid is taken
			// here.
			foreach (XmlNode _2 in GetChilds(_1))
			{
				switch (_2.Name)
				{ 
				case "attacklistid":
					{
					attacklistid = ReadInt(_2);
					}
				break;

				}
			}
		}
    }
}
