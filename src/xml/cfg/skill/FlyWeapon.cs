/*
 * Describes a flying projectile on a trace curve, adding a bullet radius, a pass-through-body flag
 * and a be-attack effect id. Its trajectory properties look up the TraceCurve configuration by
 * tracecurveid in CfgMgr on every read and return 0 when the id is not found. Serialization
 * handles the base TraceObject fields first, then the three fields of this class in a fixed order.
 */
using System.IO;
using System.Xml;
using ms.net;
using cfg;
using cfg.skill;
namespace xml.cfg.skill {
[XmlTag("FlyWeapon")]   
   public sealed class FlyWeapon : TraceObject
   {        
		public float bulletradius;

		public bool passbody;

		public int beattackeffectid;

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
		   /// This and the other trajectory properties read a value from the current curve, or
		   /// return 0 when there is none.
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
	   /// The write order is base fields, bulletradius, passbody, then beattackeffectid.
	   /// </summary>
	   public override void Write(TextWriter _1)
	   {
		base.Write(_1);
		Write(_1, "bulletradius", bulletradius);
		Write(_1, "passbody", passbody);
		Write(_1, "beattackeffectid", beattackeffectid);
	   }

	   /// <summary>
	   /// After base.Read, the same children are scanned again for the three fields of this class.
	   /// </summary>
	   public override void Read(XmlNode _1)
	   {
		   base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1))
			{
				switch (_2.Name)
				{ 
				case "bulletradius":
					{
					bulletradius = ReadFloat(_2);
					}
				break;

				case "passbody":
					{
					passbody = ReadBool(_2);
					}
				break;

				case "beattackeffectid":
					{
					beattackeffectid = ReadInt(_2);
					}
				break;

				}
			}
		}
    }
}
