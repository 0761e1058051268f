/*
 * Holds one task's base settings as public fields and moves them to and from XML with the
 * XmlMarshaller helpers. Write emits each field under an element named after it, in a fixed order
 * that starts with name. Read walks the child elements of a node and picks the field by element
 * name, so element order in the input does not matter. Nested objects come from ReadObject, and
 * list fields are filled one child element at a time.
 */
namespace xml.cfg.task {

	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	public class TaskBase : XmlMarshaller {

		/// <summary>
		/// The list fields are readonly and created here, so they are never null. Read only appends
		/// to them, so reading into an instance that already holds entries adds to those entries
		/// rather than replacing them.
		/// </summary>
		public readonly List<ItemInfo> givenitem = new List<ItemInfo>();

		public readonly List<MonsterController> monstercontroller = new List<MonsterController>();

		public readonly List<DialogueInfo> npcdialogue = new List<DialogueInfo>();

		public readonly List<DialogueInfo> undone = new List<DialogueInfo>();

		public readonly List<DialogueInfo> success = new List<DialogueInfo>();

		public readonly List<DialogueInfo> shoutaccepted = new List<DialogueInfo>();

		public readonly List<DialogueInfo> shoutuncommitted = new List<DialogueInfo>();

		public readonly List<DialogueInfo> shoutcompleted = new List<DialogueInfo>();

		public int tasktype;

		public int contenttype;

		public bool canbecancle;

		public bool canbesearch;

		public bool hidetask;

		public bool autobetrigger;

		public bool close;

		public bool autopathfind;

		public bool finishedtaskcount;

		public bool autofinish;

		public int counttype;

		public int countlimit;

		public int resetcounttimerid;

		/// <summary>
		/// Object fields start as null and stay null when the input has no matching element; Write
		/// is handed that null as it is.
		/// </summary>
		public CallNpcInfo callnpc;

		public ShowHideData npcshowhide;

		public ShowHideData mineshowhide;

		public ShowHideData gfxshowhide;

		public HintInfo hints;

		/// <summary>
		/// Strings start empty rather than null, so a missing name or ringtasktalk element leaves
		/// an empty string.
		/// </summary>
		public string name = string.Empty;

		public string ringtasktalk = string.Empty;

		public TaskBase() {
		}

		/// <summary>
		/// The output order is set here and differs from the declaration order. Each list is passed
		/// whole, and Read takes a list back from one element whose child elements are its entries.
		/// </summary>
		public override void Write(TextWriter _1) {
			Write( _1, "name", this.name);
			Write( _1, "tasktype", this.tasktype);
			Write( _1, "contenttype", this.contenttype);
			Write( _1, "canbecancle", this.canbecancle);
			Write( _1, "canbesearch", this.canbesearch);
			Write( _1, "hidetask", this.hidetask);
			Write( _1, "autobetrigger", this.autobetrigger);
			Write( _1, "close", this.close);
			Write( _1, "autopathfind", this.autopathfind);
			Write( _1, "finishedtaskcount", this.finishedtaskcount);
			Write( _1, "autofinish", this.autofinish);
			Write( _1, "counttype", this.counttype);
			Write( _1, "countlimit", this.countlimit);
			Write( _1, "resetcounttimerid", this.resetcounttimerid);
			Write( _1, "givenitem", this.givenitem);
			Write( _1, "callnpc", this.callnpc);
			Write( _1, "monstercontroller", this.monstercontroller);
			Write( _1, "npcshowhide", this.npcshowhide);
			Write( _1, "mineshowhide", this.mineshowhide);
			Write( _1, "gfxshowhide", this.gfxshowhide);
			Write( _1, "npcdialogue", this.npcdialogue);
			Write( _1, "undone", this.undone);
			Write( _1, "success", this.success);
			Write( _1, "hints", this.hints);
			Write( _1, "shoutaccepted", this.shoutaccepted);
			Write( _1, "shoutuncommitted", this.shoutuncommitted);
			Write( _1, "shoutcompleted", this.shoutcompleted);
			Write( _1, "ringtasktalk", this.ringtasktalk);
		}

		public override void Read(XmlNode _1) {
			// Every child element is visited once, and a name with no case is skipped silently. A
			// repeated scalar element overwrites the earlier value, so the last one wins.
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "name":
					this.name = ReadString(tmp_);
					break;
				case "tasktype":
					this.tasktype = ReadInt(tmp_);
					break;
				case "contenttype":
					this.contenttype = ReadInt(tmp_);
					break;
				case "canbecancle":
					this.canbecancle = ReadBool(tmp_);
					break;
				case "canbesearch":
					this.canbesearch = ReadBool(tmp_);
					break;
				case "hidetask":
					this.hidetask = ReadBool(tmp_);
					break;
				case "autobetrigger":
					this.autobetrigger = ReadBool(tmp_);
					break;
				case "close":
					this.close = ReadBool(tmp_);
					break;
				case "autopathfind":
					this.autopathfind = ReadBool(tmp_);
					break;
				case "finishedtaskcount":
					this.finishedtaskcount = ReadBool(tmp_);
					break;
				case "autofinish":
					this.autofinish = ReadBool(tmp_);
					break;
				case "counttype":
					this.counttype = ReadInt(tmp_);
					break;
				case "countlimit":
					this.countlimit = ReadInt(tmp_);
					break;
				case "resetcounttimerid":
					this.resetcounttimerid = ReadInt(tmp_);
					break;
				case "givenitem":
					// Each child of givenitem becomes one ItemInfo, in document order, and the
					// child's own element name is not checked. For example, a givenitem element
					// with three children adds three entries.
					GetChilds(tmp_).ForEach(_3 => this.givenitem.Add(ReadObject<ItemInfo>(_3, "xml.cfg.task.ItemInfo")));
					break;
				case "callnpc":
					// A later callnpc element replaces any object read earlier; the two are not
					// merged.
					this.callnpc = ReadObject<CallNpcInfo>(tmp_, "xml.cfg.task.CallNpcInfo");
					break;
				case "monstercontroller":
					GetChilds(tmp_).ForEach(_3 => this.monstercontroller.Add(ReadObject<MonsterController>(_3, "xml.cfg.task.MonsterController")));
					break;
				case "npcshowhide":
					// The three show-hide fields share the ShowHideData type and are kept apart
					// only by their element names.
					this.npcshowhide = ReadObject<ShowHideData>(tmp_, "xml.cfg.task.ShowHideData");
					break;
				case "mineshowhide":
					this.mineshowhide = ReadObject<ShowHideData>(tmp_, "xml.cfg.task.ShowHideData");
					break;
				case "gfxshowhide":
					this.gfxshowhide = ReadObject<ShowHideData>(tmp_, "xml.cfg.task.ShowHideData");
					break;
				case "npcdialogue":
					// npcdialogue, undone, success and the three shout lists all hold DialogueInfo
					// entries and differ only in the element they come from.
					GetChilds(tmp_).ForEach(_3 => this.npcdialogue.Add(ReadObject<DialogueInfo>(_3, "xml.cfg.task.DialogueInfo")));
					break;
				case "undone":
					GetChilds(tmp_).ForEach(_3 => this.undone.Add(ReadObject<DialogueInfo>(_3, "xml.cfg.task.DialogueInfo")));
					break;
				case "success":
					GetChilds(tmp_).ForEach(_3 => this.success.Add(ReadObject<DialogueInfo>(_3, "xml.cfg.task.DialogueInfo")));
					break;
				case "hints":
					this.hints = ReadObject<HintInfo>(tmp_, "xml.cfg.task.HintInfo");
					break;
				case "shoutaccepted":
					GetChilds(tmp_).ForEach(_3 => this.shoutaccepted.Add(ReadObject<DialogueInfo>(_3, "xml.cfg.task.DialogueInfo")));
					break;
				case "shoutuncommitted":
					GetChilds(tmp_).ForEach(_3 => this.shoutuncommitted.Add(ReadObject<DialogueInfo>(_3, "xml.cfg.task.DialogueInfo")));
					break;
				case "shoutcompleted":
					GetChilds(tmp_).ForEach(_3 => this.shoutcompleted.Add(ReadObject<DialogueInfo>(_3, "xml.cfg.task.DialogueInfo")));
					break;
				case "ringtasktalk":
					this.ringtasktalk = ReadString(tmp_);
					break;
				}
			}
		}
	}
}
