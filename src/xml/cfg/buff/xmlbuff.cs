/*
 * Defines buff records and the effect types they point to. Each type writes its fields as XML
 * elements through XmlMarshaller and rebuilds them from an XmlNode. A Buff holds EffectInfo
 * entries that refer to effects by effectid. Concrete effects extend Effect directly or through
 * IntervalEffect, and every effect subclass calls the base Write and Read first, so inherited
 * elements come before its own. Read matches children by element name, so their order does not
 * matter and unknown names are skipped. Write checks each string field that names an enum value
 * against a set in Enums and throws if the value is not in it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace xml.cfg.buff {

	public partial class AddMPPercent : IntervalEffect {
		
		/// <summary>
		/// 说明
		/// </summary>
		public string introduction = String.Empty;
		
		/// <summary>
		/// 效果值，可以是百分比的效果
		/// </summary>
		public float value;
		
		/// <summary>
		/// AddMPPercent sits under IntervalEffect, so its data is three levels deep: the Effect
		/// fields, then interval, then the two fields below.
		/// </summary>
		public AddMPPercent() {
		}
		
		/// <summary>
		/// The base chain writes every Effect field and then interval, and only after that come
		/// introduction and value. So the output ends with ... interval, introduction, value.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "introduction", introduction);
			XmlMarshaller.Write(writer, "value", value);
		}

		/// <summary>
		/// base.Read fills the inherited fields from this same node. This loop then walks every
		/// child a second time and keeps only introduction and value. Either one stays at its
		/// current value if its element is missing; if its element appears twice, the last one
		/// wins.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction":
					introduction = XmlMarshaller.ReadString(child);
					break;
				case "value":
					value = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}

	public partial class AddProperty : Effect {
		
		/// <summary>
		/// 说明
		/// </summary>
		public string introduction = String.Empty;
		
		/// <summary>
		/// 给哪个属性加值
		/// </summary>
		public string property = "NULL";
		
		/// <summary>
		/// 加的值
		/// </summary>
		public float value;
		
		/// <summary>
		/// AddProperty extends Effect directly, so its output has no interval element.
		/// </summary>
		public AddProperty() {
		}
		
		/// <summary>
		/// property is written before it is checked against Enums.AttrId. With an invalid name,
		/// such as the default "NULL" if the set lacks it, the writer already holds introduction
		/// and property, value is never written, and the exception propagates.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "introduction", introduction);
			XmlMarshaller.Write(writer, "property", property);
			if ( !Enums.AttrId.Contains(property) ) {
				throw new Exception("AttrId.property=" + property + " isn't valid enum value");
			}
			XmlMarshaller.Write(writer, "value", value);
		}

		/// <summary>
		/// Read does not check property against Enums.AttrId. An invalid name is kept until the
		/// next Write throws on it.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction":
					introduction = XmlMarshaller.ReadString(child);
					break;
				case "property":
					property = XmlMarshaller.ReadString(child);
					break;
				case "value":
					value = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}

	public partial class AddPropertyByLevel : Effect {
		
		/// <summary>
		/// 说明
		/// </summary>
		public readonly List<string> introduction = new List<string>();
		
		/// <summary>
		/// 给哪个属性加值
		/// </summary>
		public string property = "NULL";
		
		/// <summary>
		/// 加的值，分级，和forceinfo.effectshow配合使用,如果有n级,forceinfo.effectshow也必须要有n级
		/// </summary>
		public readonly List<float> value = new List<float>();
		
		/// <summary>
		/// introduction and value are readonly lists. Read can only append to them and never
		/// replace them.
		/// </summary>
		public AddPropertyByLevel() {
		}
		
		/// <summary>
		/// The generic Write&lt;T&gt; overload writes each list as a single element. Read below
		/// expects that element to hold one child per item.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write<string>(writer, "introduction", introduction);
			XmlMarshaller.Write(writer, "property", property);
			// The check runs after property is written and before value, so a failure leaves the
			// value list out of the output.
			if ( !Enums.AttrId.Contains(property) ) {
				throw new Exception("AttrId.property=" + property + " isn't valid enum value");
			}
			XmlMarshaller.Write<float>(writer, "value", value);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction": {
						// Each child of the introduction element becomes one entry, in document
						// order, whatever that child's tag is. Entries are appended, so reading
						// into an object that already holds items adds to them.
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							introduction.Add(XmlMarshaller.ReadString(item));
						});
					}
					break;
				case "property":
					property = XmlMarshaller.ReadString(child);
					break;
				case "value": {
						// Each child is read as one level. For example, a value element with three
						// children gives value.Count == 3, one float per level in order. Nothing
						// here limits the count or checks it against introduction.
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							value.Add(XmlMarshaller.ReadFloat(item));
						});
					}
					break;
				}
			}
		}

	}

	public partial class Aura : Effect {
		
		/// <summary>
		/// 光环作用的buff
		/// </summary>
		public int buffid;
		
		/// <summary>
		/// 子弹作用间隔
		/// </summary>
		public float judgeinterval;
		
		/// <summary>
		/// 子弹的作用范围（暂时不实现）
		/// </summary>
		public float judgeradius;
		
		public Aura() {
		}
		
		/// <summary>
		/// Aura extends Effect, not IntervalEffect, so judgeinterval is its own field. It follows
		/// the Effect fields, and no interval element is written.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "buffid", buffid);
			XmlMarshaller.Write(writer, "judgeinterval", judgeinterval);
			XmlMarshaller.Write(writer, "judgeradius", judgeradius);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "buffid":
					// buffid is read as an int, and Write emits it as an int to match.
					buffid = XmlMarshaller.ReadInt(child);
					break;
				case "judgeinterval":
					judgeinterval = XmlMarshaller.ReadFloat(child);
					break;
				case "judgeradius":
					judgeradius = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}

	public partial class Bleed : IntervalEffect {
		
		/// <summary>
		/// 说明
		/// </summary>
		public string introduction = String.Empty;
		
		/// <summary>
		/// 流血值
		/// </summary>
		public float value;
		
		public Bleed() {
		}
		
		/// <summary>
		/// Same layout as AddMPPercent: Effect fields, interval, then introduction and value.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "introduction", introduction);
			XmlMarshaller.Write(writer, "value", value);
		}

		/// <summary>
		/// Nothing checks value's range here, so negative or zero floats are stored as read.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction":
					introduction = XmlMarshaller.ReadString(child);
					break;
				case "value":
					value = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}

	public partial class BleedPercent : IntervalEffect {
		
		/// <summary>
		/// 说明
		/// </summary>
		public string introduction = String.Empty;
		
		/// <summary>
		/// 流血值
		/// </summary>
		public float value;
		
		public BleedPercent() {
		}
		
		/// <summary>
		/// Writes the same elements in the same order as Bleed.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "introduction", introduction);
			XmlMarshaller.Write(writer, "value", value);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction":
					introduction = XmlMarshaller.ReadString(child);
					break;
				case "value":
					value = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}

	public partial class Buff : XmlMarshaller {
		
		/// <summary>
		/// ID
		/// </summary>
		public int id;
		
		/// <summary>
		/// buff名字, (美术资源)
		/// </summary>
		public string buffname = String.Empty;
		
		/// <summary>
		/// Buff名字
		/// </summary>
		public string name = String.Empty;
		
		/// <summary>
		/// Buff作用对象
		/// </summary>
		public string target = "NULL";
		
		/// <summary>
		/// 作用
		/// </summary>
		public readonly List<EffectInfo> effects = new List<EffectInfo>();
		
		public Buff() {
		}
		
		/// <summary>
		/// Buff derives from XmlMarshaller, not Effect, so it writes only its own fields. target is
		/// checked against Enums.BuffTarget after it is written, so an invalid target stops the
		/// write before the effects list.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			XmlMarshaller.Write(writer, "id", id);
			XmlMarshaller.Write(writer, "buffname", buffname);
			XmlMarshaller.Write(writer, "name", name);
			XmlMarshaller.Write(writer, "target", target);
			if ( !Enums.BuffTarget.Contains(target) ) {
				throw new Exception("BuffTarget.target=" + target + " isn't valid enum value");
			}
			XmlMarshaller.Write<EffectInfo>(writer, "effects", effects);
		}

		/// <summary>
		/// There is no base Read at this level, so this single loop fills every field. target is
		/// stored without an enum check.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "id":
					id = XmlMarshaller.ReadInt(child);
					break;
				case "buffname":
					buffname = XmlMarshaller.ReadString(child);
					break;
				case "name":
					name = XmlMarshaller.ReadString(child);
					break;
				case "target":
					target = XmlMarshaller.ReadString(child);
					break;
				case "effects": {
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							// Each child of the effects element is read as one EffectInfo, and the
							// full type name is passed to ReadObject. Entries are appended in
							// document order.
							effects.Add(XmlMarshaller.ReadObject<EffectInfo>(item, "xml.cfg.buff.EffectInfo"));
						});
					}
					break;
				}
			}
		}

	}

	public partial class Disperse : Effect {
		
		/// <summary>
		/// 驱散类型
		/// </summary>
		public string dispersetype = "NULL";
		
		/// <summary>
		/// 最大驱散数量
		/// </summary>
		public int maxnum;
		
		public Disperse() {
		}
		
		/// <summary>
		/// dispersetype is validated against Enums.DisperseType between its own element and maxnum.
		/// On failure, the output ends at dispersetype.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "dispersetype", dispersetype);
			if ( !Enums.DisperseType.Contains(dispersetype) ) {
				throw new Exception("DisperseType.dispersetype=" + dispersetype + " isn't valid enum value");
			}
			XmlMarshaller.Write(writer, "maxnum", maxnum);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "dispersetype":
					dispersetype = XmlMarshaller.ReadString(child);
					break;
				case "maxnum":
					// maxnum is read as an int with no bound check, so zero or negative values are
					// kept.
					maxnum = XmlMarshaller.ReadInt(child);
					break;
				}
			}
		}

	}

	/// <summary>
	/// buff作用的基类
	/// </summary>
	public abstract partial class Effect : XmlMarshaller {
		
		/// <summary>
		/// ID
		/// </summary>
		public int id;
		
		/// <summary>
		/// 名称, 测试用
		/// </summary>
		public string name = String.Empty;
		
		/// <summary>
		/// 执行组ID，具有相同Groupid的Effect，同组的高优先级覆盖低优先级的
		/// </summary>
		public int groupid;
		
		/// <summary>
		/// 优先级, 数值越大优先级越高
		/// </summary>
		public int priority;
		
		/// <summary>
		/// 命中率
		/// </summary>
		public float hitrate;
		
		/// <summary>
		/// 显示头顶buff图标与否
		/// </summary>
		public bool showicon;
		
		/// <summary>
		/// 是否为有害
		/// </summary>
		public bool isharmful;
		
		/// <summary>
		/// 头顶显示的图片类型, 以决定显示具体的值
		/// </summary>
		public string icontype = String.Empty;
		
		/// <summary>
		/// 是否可以抵抗
		/// </summary>
		public bool isresist;
		
		/// <summary>
		/// 最大叠加个数
		/// </summary>
		public int maxoverlay;
		
		/// <summary>
		/// 挂载到角色身上的模型路径(美术资源)
		/// </summary>
		public string modelpath = String.Empty;
		
		/// <summary>
		/// 模型挂载的位置
		/// </summary>
		public string position = "NULL";
		
		/// <summary>
		/// 显示优先级, 关系到属性冲突时的显示
		/// </summary>
		public int displaypriority;
		
		/// <summary>
		/// 是否需要Save
		/// </summary>
		public bool ispersistent;
		
		/// <summary>
		/// Effect is abstract and its constructor is protected, so only subclasses such as Bleed or
		/// Aura can be built. Each of them calls this Write and Read through base.
		/// </summary>
		protected Effect() {}
		
		/// <summary>
		/// Writes the shared fields that start every effect's output, in this order. position is
		/// checked against Enums.EffectPosition after it is written. If it fails, displaypriority,
		/// ispersistent and all subclass fields are left out.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			XmlMarshaller.Write(writer, "id", id);
			XmlMarshaller.Write(writer, "name", name);
			XmlMarshaller.Write(writer, "groupid", groupid);
			XmlMarshaller.Write(writer, "priority", priority);
			XmlMarshaller.Write(writer, "hitrate", hitrate);
			XmlMarshaller.Write(writer, "showicon", showicon);
			XmlMarshaller.Write(writer, "isharmful", isharmful);
			XmlMarshaller.Write(writer, "icontype", icontype);
			XmlMarshaller.Write(writer, "isresist", isresist);
			XmlMarshaller.Write(writer, "maxoverlay", maxoverlay);
			XmlMarshaller.Write(writer, "modelpath", modelpath);
			XmlMarshaller.Write(writer, "position", position);
			// A newly built Effect has position "NULL". Its Write succeeds only if
			// Enums.EffectPosition contains that string.
			if ( !Enums.EffectPosition.Contains(position) ) {
				throw new Exception("EffectPosition.position=" + position + " isn't valid enum value");
			}
			XmlMarshaller.Write(writer, "displaypriority", displaypriority);
			XmlMarshaller.Write(writer, "ispersistent", ispersistent);
		}

		/// <summary>
		/// A subclass runs this loop and then its own over the same children. A subclass case that
		/// reused a name here, such as id or name, would be acted on by both loops.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "id":
					id = XmlMarshaller.ReadInt(child);
					break;
				case "name":
					name = XmlMarshaller.ReadString(child);
					break;
				case "groupid":
					groupid = XmlMarshaller.ReadInt(child);
					break;
				case "priority":
					priority = XmlMarshaller.ReadInt(child);
					break;
				case "hitrate":
					// hitrate is stored as a raw float, and nothing here limits it to 0–1.
					hitrate = XmlMarshaller.ReadFloat(child);
					break;
				case "showicon":
					showicon = XmlMarshaller.ReadBool(child);
					break;
				case "isharmful":
					isharmful = XmlMarshaller.ReadBool(child);
					break;
				case "icontype":
					icontype = XmlMarshaller.ReadString(child);
					break;
				case "isresist":
					isresist = XmlMarshaller.ReadBool(child);
					break;
				case "maxoverlay":
					// maxoverlay is taken as read, and zero or negative values pass through
					// unchanged.
					maxoverlay = XmlMarshaller.ReadInt(child);
					break;
				case "modelpath":
					modelpath = XmlMarshaller.ReadString(child);
					break;
				case "position":
					position = XmlMarshaller.ReadString(child);
					break;
				case "displaypriority":
					displaypriority = XmlMarshaller.ReadInt(child);
					break;
				case "ispersistent":
					ispersistent = XmlMarshaller.ReadBool(child);
					break;
				}
			}
		}
		
	}

	public partial class EffectInfo : XmlMarshaller {

		/// <summary>
		/// Buff作用
		/// </summary>
		public int effectid;
		
		/// <summary>
		/// 注释
		/// </summary>
		public string description = String.Empty;
		
		/// <summary>
		/// 结束条件类型
		/// </summary>
		public string endconditiontype = "NULL";
		
		/// <summary>
		/// Buff作用持续时间
		/// </summary>
		public float duration;
		
		public EffectInfo() {
		}
		
		/// <summary>
		/// EffectInfo derives from XmlMarshaller directly. Its enum check on endconditiontype comes
		/// before duration, so an invalid end condition leaves duration out of the output.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			XmlMarshaller.Write(writer, "effectid", effectid);
			XmlMarshaller.Write(writer, "description", description);
			XmlMarshaller.Write(writer, "endconditiontype", endconditiontype);
			if ( !Enums.EndCondition.Contains(endconditiontype) ) {
				throw new Exception("EndCondition.endconditiontype=" + endconditiontype + " isn't valid enum value");
			}
			XmlMarshaller.Write(writer, "duration", duration);
		}

		/// <summary>
		/// endconditiontype is stored as read. Only the next Write validates it against
		/// Enums.EndCondition.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "effectid":
					effectid = XmlMarshaller.ReadInt(child);
					break;
				case "description":
					description = XmlMarshaller.ReadString(child);
					break;
				case "endconditiontype":
					endconditiontype = XmlMarshaller.ReadString(child);
					break;
				case "duration":
					duration = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}
		
	}

	public abstract partial class IntervalEffect : Effect {
		
		/// <summary>
		/// 执行间隔
		/// </summary>
		public float interval;
		
		/// <summary>
		/// IntervalEffect is abstract. It adds one field between the Effect fields and those of its
		/// subclasses.
		/// </summary>
		protected IntervalEffect() {
		}
		
		/// <summary>
		/// interval comes right after the Effect fields. Subclasses write theirs after it, so
		/// Bleed's output is the Effect fields, interval, introduction, value.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "interval", interval);
		}

		/// <summary>
		/// For a subclass such as Bleed, the node's children are scanned three times: once by
		/// Effect, once here for interval, and once by the subclass.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "interval":
					interval = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}

	public partial class LacerationbyLevel : IntervalEffect {
		
		/// <summary>
		/// 说明
		/// </summary>
		public readonly List<string> introduction = new List<string>();
		
		/// <summary>
		/// 流血造成的生命伤害占目标生命比率,和forceinfo.effectshow配合使用
		/// </summary>
		public readonly List<float> rate = new List<float>();
		
		/// <summary>
		/// 流血造成的固定伤害,和forceinfo.effectshow配合使用
		/// </summary>
		public readonly List<float> damage = new List<float>();
		
		/// <summary>
		/// 是否无视目标防御直接计算伤害
		/// </summary>
		public bool ignoredefence;
		
		public LacerationbyLevel() {
		}
		
		/// <summary>
		/// The three lists are written in the order introduction, rate, damage, each as one element
		/// with item children. The single ignoredefence flag comes last.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write<string>(writer, "introduction", introduction);
			XmlMarshaller.Write<float>(writer, "rate", rate);
			XmlMarshaller.Write<float>(writer, "damage", damage);
			XmlMarshaller.Write(writer, "ignoredefence", ignoredefence);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction": {
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							introduction.Add(XmlMarshaller.ReadString(item));
						});
					}
					break;
				case "rate": {
						// rate and damage are each filled only from their own element's children.
						// Their lengths depend entirely on the XML and are not compared here.
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							rate.Add(XmlMarshaller.ReadFloat(item));
						});
					}
					break;
				case "damage": {
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							damage.Add(XmlMarshaller.ReadFloat(item));
						});
					}
					break;
				case "ignoredefence":
					ignoredefence = XmlMarshaller.ReadBool(child);
					break;
				}
			}
		}

	}

	public partial class Reflect : Effect {
		
		/// <summary>
		/// 反射伤害的比率,和forceinfo.effectshow配合使用
		/// </summary>
		public readonly List<float> reflectrate = new List<float>();
		
		public Reflect() {}
		
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			// reflectrate is the only field of its own, written as one list element after the
			// Effect fields.
			XmlMarshaller.Write<float>(writer, "reflectrate", reflectrate);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "reflectrate": {
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							// Each child adds one ratio, in document order, appended to any
							// entries already present.
							reflectrate.Add(XmlMarshaller.ReadFloat(item));
						});
					}
					break;
				}
			}
		}

	}

	public partial class SetAbnormalState : Effect {
		
		/// <summary>
		/// 描述
		/// </summary>
		public string introduction = String.Empty;
		
		/// <summary>
		/// 状态类型
		/// </summary>
		public string statetype = "NULL";
		
		public SetAbnormalState() {}
		
		/// <summary>
		/// statetype is the last element. If Enums.StateType rejects it, everything else has
		/// already been written before the exception propagates.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "introduction", introduction);
			XmlMarshaller.Write(writer, "statetype", statetype);
			if ( !Enums.StateType.Contains(statetype) ) {
				throw new Exception("StateType.statetype=" + statetype + " isn't valid enum value");
			}
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "introduction":
					introduction = XmlMarshaller.ReadString(child);
					break;
				case "statetype":
					statetype = XmlMarshaller.ReadString(child);
					break;
				}
			}
		}

	}

	/// <summary>
	/// 加技能
	/// </summary>
	public partial class SkillEffect : Effect {
		
		/// <summary>
		/// 将会增加的技能
		/// </summary>
		public int skillid;
		
		/// <summary>
		/// 增加的技能在组合里的位置(0~n)
		/// </summary>
		public int hitpoint;
		
		/// <summary>
		/// 增加的技能是否在组合里最前面(或者最后面) isbefore为false增加在前面
		/// </summary>
		public bool isbefore;
		
		/// <summary>
		/// 增加的技能的buffid,内部实现的
		/// </summary>
		public int buffid;
		
		public SkillEffect() {
		}
		
		/// <summary>
		/// SkillEffect has no enum fields of its own. Its Write can fail only through the inherited
		/// position check.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write(writer, "skillid", skillid);
			XmlMarshaller.Write(writer, "hitpoint", hitpoint);
			XmlMarshaller.Write(writer, "isbefore", isbefore);
			XmlMarshaller.Write(writer, "buffid", buffid);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "skillid":
					skillid = XmlMarshaller.ReadInt(child);
					break;
				case "hitpoint":
					// hitpoint is stored as read. Nothing here checks it against the length of any
					// skill group.
					hitpoint = XmlMarshaller.ReadInt(child);
					break;
				case "isbefore":
					isbefore = XmlMarshaller.ReadBool(child);
					break;
				case "buffid":
					buffid = XmlMarshaller.ReadInt(child);
					break;
				}
			}
		}

	}

	public partial class SuckBlood : Effect {
		
		/// <summary>
		/// 吸血量的比率,和forceinfo.effectshow配合使用
		/// </summary>
		public readonly List<float> suckrate = new List<float>();
		
		public SuckBlood() {
		}
		
		/// <summary>
		/// Writes the Effect fields and then one list element for suckrate.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			base.Write(writer);
			XmlMarshaller.Write<float>(writer, "suckrate", suckrate);
		}

		public override void Read(XmlNode node) /* 2 */ {
			base.Read(node);
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "suckrate": {
						XmlMarshaller.GetChilds(child).ForEach((item) => {
							// One float per child, appended in order, so the list's count is the
							// number of levels given in the XML.
							suckrate.Add(XmlMarshaller.ReadFloat(item));
						});
					}
					break;
				}
			}
		}

	}
}
