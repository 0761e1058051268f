/*
 * Defines command actions and bonus records that convert to and from XML through XmlMarshaller.
 * Action is the root and has no fields of its own. Bonus and the currency types add levels beneath
 * it, and each subclass calls the base Write and Read first, so inherited elements come before its
 * own. BonusRandomInfo pairs one Bonus with a drop rate. When it is read back, the Bonus is built
 * as whatever concrete subclass ReadDynamicObject resolves.
 */
using System;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace xml.cfg.cmd.action {
	public abstract partial class Action : XmlMarshaller {

		protected Action() {
		}
		
		/// <summary>
		/// Action has no fields, so its Write emits nothing and its Read matches no child names.
		/// Subclass calls to these base methods add nothing at this level.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
		}

		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				}
			}
		}

	}

	/// <summary>
	/// 对角色加buff发给客户端让客户端去加buff，应该只能加技能类型的buff
	/// </summary>
	public partial class AddBuff : Action {
		
		/// <summary>
		/// xml配置的BuffID
		/// </summary>
		public float buffid;
		
		public AddBuff() {}
		
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			// buffid is written and read as a float here. Write and Read must use the same numeric
			// type for this element so that the value round-trips.
			XmlMarshaller.Write(writer, "buffid", buffid);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "buffid":
					buffid = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}
		
	}

	/// <summary>
	/// 增加体验，可以增加或扣除(生活技能)
	/// </summary>
	public abstract partial class AddExperience : Action {
		
		/// <summary>
		/// 数量
		/// </summary>
		public int amount;
		
		protected AddExperience() {
		}
		
		/// <summary>
		/// AddExperience is abstract, so amount always belongs to a subclass. amount is a signed
		/// int, which allows a deduction to be stored as a negative number.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "amount", amount);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "amount":
					amount = XmlMarshaller.ReadInt(child);
					break;
				}
			}
		}

	}

	public partial class AddFamilyMoneyBuild : Action {
		
		/// <summary>
		/// 加多少钱
		/// </summary>
		public long money;
		
		/// <summary>
		/// 加多少建设度
		/// </summary>
		public int buildv;
		
		public AddFamilyMoneyBuild() {
		}
		
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			// money is a long and is read back with ReadLong, so values beyond the int range
			// round-trip intact.
			XmlMarshaller.Write(writer, "money", money);
			XmlMarshaller.Write(writer, "buildv", buildv);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "money":
					money = XmlMarshaller.ReadLong(child);
					break;
				case "buildv":
					buildv = XmlMarshaller.ReadInt(child);
					break;
				}
			}
		}

	}

	/// <summary>
	/// 帮贡，增加或扣除
	/// </summary>
	public partial class BangGong : FixCurrency {

		public BangGong() {
		}
		
		/// <summary>
		/// BangGong adds no fields, so its output is exactly the elements written by FixCurrency.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				}
			}
		}

	}

	public partial class BangPai : FixCurrency {

		public BangPai() {
		}
		
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				}
			}
		}

	}

	public partial class BindType : Bonus {
		
		/// <summary>
		/// 0：玩家没有绑元，获得都是绑元；1：玩家没有绑元，获得都是元宝
		/// </summary>
		public string bindtype = "NULL";
		
		public BindType() {
		}
		
		/// <summary>
		/// bindtype is the last element and is checked against Enums.EItemBindType after it is
		/// written. On failure, every base element is already in the writer.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "bindtype", bindtype);
			if ( !Enums.EItemBindType.Contains(bindtype) ) {
				throw new Exception("EItemBindType.bindtype=" + bindtype + " isn't valid enum value");
			}
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "bindtype":
					bindtype = XmlMarshaller.ReadString(child);
					break;
				}
			}
		}

	}

	/// <summary>
	/// 绑元
	/// </summary>
	public partial class BindYuanBao : FixCurrency {

		public BindYuanBao() {
		}
		
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				}
			}
		}

	}

	public abstract partial class Bonus : Action {

		protected Bonus() {
		}
		
		/// <summary>
		/// Bonus adds no fields of its own. It exists as the abstract type that
		/// BonusRandomInfo.bonus is declared with.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				}
			}
		}

	}

	public partial class BonusRandomInfo : XmlMarshaller {
		
		/// <summary>
		/// 奖励
		/// </summary>
		public Bonus bonus;
		
		/// <summary>
		/// 掉落倍率
		/// </summary>
		public float droprate;
		
		public BonusRandomInfo() {}
		
		public override void Write(TextWriter writer) /* 1 */ {
			// bonus is written as a single nested element through its declared Bonus reference,
			// followed by droprate.
			XmlMarshaller.Write(writer, "bonus", this.bonus);
			XmlMarshaller.Write(writer, "droprate", droprate);
		}

		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "bonus":
					// Bonus is abstract, so the object stored here is a subclass such as BindType.
					// The call receives this file's namespace rather than one fixed type name,
					// unlike the EffectInfo reads in the buff config.
					this.bonus = XmlMarshaller.ReadDynamicObject<Bonus>(child, "xml.cfg.cmd.action");
					break;
				case "droprate":
					// droprate is stored as read, with no range check applied here.
					droprate = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}
		
	}
}
