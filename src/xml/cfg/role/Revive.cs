/*
 * Groups three revive condition objects from xml.cfg.cmd.condition, each read from and written to
 * its own named child element, alongside a constant auto-revive time.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;

	using xml;

	public class Revive : XmlMarshaller
	{
		public Revive() : base() {
		}
		// TYPE_NAME=xml.cfg.cmd.condition.VipLimitsLite
		public xml.cfg.cmd.condition.VipLimitsLite viprevivetimes;
		// TYPE_NAME=xml.cfg.cmd.condition.YuanBao
		public xml.cfg.cmd.condition.YuanBao reviveYuanBao;
		// TYPE_NAME=xml.cfg.cmd.condition.OneItem
		public xml.cfg.cmd.condition.OneItem reviveitem;
// VALUE=30
		public const int AUTOREVIVETIME = 30;

		/// <summary>
		/// AUTOREVIVETIME is a compile-time constant, so neither Write nor Read touches it, and
		/// changing it needs a rebuild.
		/// </summary>
		public override void Write(TextWriter _s) {
			Write(_s, "viprevivetimes", this.viprevivetimes);
			Write(_s, "reviveYuanBao", this.reviveYuanBao);
			Write(_s, "reviveitem", this.reviveitem);
		}

		/// <summary>
		/// Fields whose elements are missing stay null. The switch matches names case-sensitively,
		/// so the element must be spelled reviveYuanBao exactly.
		/// </summary>
		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "viprevivetimes": {
						this.viprevivetimes = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(_c, "xml.cfg.cmd.condition.VipLimitsLite");
						break;
					}
					case "reviveYuanBao": {
						this.reviveYuanBao = ReadObject<xml.cfg.cmd.condition.YuanBao>(_c, "xml.cfg.cmd.condition.YuanBao");
						break;
					}
					case "reviveitem": {
						this.reviveitem = ReadObject<xml.cfg.cmd.condition.OneItem>(_c, "xml.cfg.cmd.condition.OneItem");
						break;
					}
				}
			}
		}
	}
}
