/*
 * Collects role-wide settings: a born map, position and rotation, viewport radius bounds,
 * worldbonus and duegonbonus factors, a createroletasks id list and the tili values. Read fills
 * each field from the child element of the same name, using ReadObject for the nested Vector2,
 * TiLi and VipLimits types. Write emits all thirteen fields in declaration order.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class RoleConfig : XmlMarshaller
	{
		public RoleConfig() : base() {
		}
		// TYPE_NAME=int
		public int bornmap;
		// TYPE_NAME=xml.cfg.map.Vector2
		public xml.cfg.map.Vector2 bornposition;
		// TYPE_NAME=float
		public float bornorientrotation;
		// TYPE_NAME=float
		public float viewportminradius;
		// TYPE_NAME=float
		public float viewportmaxradius;
		// TYPE_NAME=float
		public float worldbonus;
		// TYPE_NAME=float
		public float duegonbonus;
		// TYPE_NAME=int
		public readonly List<int> createroletasks = new List<int>();
		// TYPE_NAME=int
		public int maxtili;
		// TYPE_NAME=xml.cfg.cmd.action.TiLi
		public xml.cfg.cmd.action.TiLi levelupgaintili;
		// TYPE_NAME=int
		public int addonetiliinterval;
		// TYPE_NAME=xml.cfg.cmd.action.TiLi
		public xml.cfg.cmd.action.TiLi buyaddtili;
		// TYPE_NAME=xml.cfg.cmd.condition.VipLimits
		public xml.cfg.cmd.condition.VipLimits buytilicost;

		public override void Write(TextWriter _s) {
			Write(_s, "bornmap", this.bornmap);
			Write(_s, "bornposition", this.bornposition);
			Write(_s, "bornorientrotation", this.bornorientrotation);
			Write(_s, "viewportminradius", this.viewportminradius);
			Write(_s, "viewportmaxradius", this.viewportmaxradius);
			Write(_s, "worldbonus", this.worldbonus);
			Write(_s, "duegonbonus", this.duegonbonus);
			Write(_s, "createroletasks", this.createroletasks);
			Write(_s, "maxtili", this.maxtili);
			Write(_s, "levelupgaintili", this.levelupgaintili);
			Write(_s, "addonetiliinterval", this.addonetiliinterval);
			Write(_s, "buyaddtili", this.buyaddtili);
			Write(_s, "buytilicost", this.buytilicost);
		}

		/// <summary>
		/// Read only assigns: object fields such as bornposition, levelupgaintili, buyaddtili and
		/// buytilicost stay null when their elements are missing, and numeric fields stay 0.
		/// </summary>
		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "bornmap": {
						this.bornmap = ReadInt(_c);
						break;
					}
					case "bornposition": {
						this.bornposition = ReadObject<xml.cfg.map.Vector2>(_c, "xml.cfg.map.Vector2");
						break;
					}
					case "bornorientrotation": {
						this.bornorientrotation = ReadFloat(_c);
						break;
					}
					case "viewportminradius": {
						this.viewportminradius = ReadFloat(_c);
						break;
					}
					case "viewportmaxradius": {
						this.viewportmaxradius = ReadFloat(_c);
						break;
					}
					case "worldbonus": {
						this.worldbonus = ReadFloat(_c);
						break;
					}
					case "duegonbonus": {
						this.duegonbonus = ReadFloat(_c);
						break;
					}
					case "createroletasks": {
						// Each child of createroletasks is read as an int whatever its element
						// name and appended, so children holding 3, 7 and 7 yield [3, 7, 7];
						// duplicates are kept, and a second createroletasks element appends more.
						GetChilds(_c).ForEach((_3) => {
							this.createroletasks.Add(ReadInt(_3));
						});
						break;
					}
					case "maxtili": {
						this.maxtili = ReadInt(_c);
						break;
					}
					case "levelupgaintili": {
						// levelupgaintili and buyaddtili share the TiLi type but come from
						// separate elements, so each is its own object.
						this.levelupgaintili = ReadObject<xml.cfg.cmd.action.TiLi>(_c, "xml.cfg.cmd.action.TiLi");
						break;
					}
					case "addonetiliinterval": {
						this.addonetiliinterval = ReadInt(_c);
						break;
					}
					case "buyaddtili": {
						this.buyaddtili = ReadObject<xml.cfg.cmd.action.TiLi>(_c, "xml.cfg.cmd.action.TiLi");
						break;
					}
					case "buytilicost": {
						// buytilicost is read as VipLimits, not as the VipLimitsLite type that
						// Revive uses.
						this.buytilicost = ReadObject<xml.cfg.cmd.condition.VipLimits>(_c, "xml.cfg.cmd.condition.VipLimits");
						break;
					}
				}
			}
		}
	}
}
