/*
 * Holds one BeAttackCurve record of 22 fields mixing ints, floats and strings, including motion
 * values such as velocity, angle, distance, gravity and friction. Read matches each child element
 * name case-sensitively against the field names and assigns the parsed value. Write emits all 22
 * in declaration order.
 */
namespace xml.cfg.skill
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public class BeAttackCurve : XmlMarshaller
	{
		public BeAttackCurve() : base() {
		}
		// TYPE_NAME=int
		public int id;
		// TYPE_NAME=string
		public string note = String.Empty;
		// TYPE_NAME=string
		public string Ename = String.Empty;
		// TYPE_NAME=int
		public int mass;
		// TYPE_NAME=int
		public int typeid;
		// TYPE_NAME=float
		public float velocity;
		// TYPE_NAME=string
		public string randV = String.Empty;
		// TYPE_NAME=float
		public float angle;
		// TYPE_NAME=float
		public float distance;
		// TYPE_NAME=string
		public string randDX = String.Empty;
		// TYPE_NAME=string
		public string randDY = String.Empty;
		// TYPE_NAME=string
		public string randDZ = String.Empty;
		// TYPE_NAME=float
		public float angleToGather;
		// TYPE_NAME=float
		public float gravity;
		// TYPE_NAME=float
		public float friction;
		// TYPE_NAME=float
		public float defaultGravity;
		// TYPE_NAME=int
		public int decay;
		// TYPE_NAME=string
		public string actionInTheAir = String.Empty;
		// TYPE_NAME=string
		public string actionToClimb = String.Empty;
		// TYPE_NAME=float
		public float maxTime;
		// TYPE_NAME=int
		public int shakeID;
		// TYPE_NAME=int
		public int Time;

		/// <summary>
		/// Write is called for every field whether or not Read set it, so unset fields are passed
		/// with their defaults, 0 or String.Empty.
		/// </summary>
		public override void Write(TextWriter _s) {
			Write(_s, "id", this.id);
			Write(_s, "note", this.note);
			Write(_s, "Ename", this.Ename);
			Write(_s, "mass", this.mass);
			Write(_s, "typeid", this.typeid);
			Write(_s, "velocity", this.velocity);
			// randV, randDX, randDY and randDZ are strings, not floats; they are kept as text, and
			// this class does no numeric parsing of them.
			Write(_s, "randV", this.randV);
			Write(_s, "angle", this.angle);
			Write(_s, "distance", this.distance);
			Write(_s, "randDX", this.randDX);
			Write(_s, "randDY", this.randDY);
			Write(_s, "randDZ", this.randDZ);
			Write(_s, "angleToGather", this.angleToGather);
			Write(_s, "gravity", this.gravity);
			Write(_s, "friction", this.friction);
			Write(_s, "defaultGravity", this.defaultGravity);
			Write(_s, "decay", this.decay);
			Write(_s, "actionInTheAir", this.actionInTheAir);
			Write(_s, "actionToClimb", this.actionToClimb);
			// maxTime is a float while Time, written last, is an int; they are separate elements
			// read with separate methods.
			Write(_s, "maxTime", this.maxTime);
			Write(_s, "shakeID", this.shakeID);
			Write(_s, "Time", this.Time);
		}

		/// <summary>
		/// Element names are case-sensitive in the switch, so Ename, angleToGather and Time must
		/// match exactly; an element named ename or time is ignored.
		/// </summary>
		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "id": {
						this.id = ReadInt(_c);
						break;
					}
					case "note": {
						this.note = ReadString(_c);
						break;
					}
					case "Ename": {
						this.Ename = ReadString(_c);
						break;
					}
					// mass and typeid are ints parsed by ReadInt; a missing element leaves 0.
					case "mass": {
						this.mass = ReadInt(_c);
						break;
					}
					case "typeid": {
						this.typeid = ReadInt(_c);
						break;
					}
					case "velocity": {
						this.velocity = ReadFloat(_c);
						break;
					}
					case "randV": {
						this.randV = ReadString(_c);
						break;
					}
					case "angle": {
						this.angle = ReadFloat(_c);
						break;
					}
					case "distance": {
						this.distance = ReadFloat(_c);
						break;
					}
					case "randDX": {
						this.randDX = ReadString(_c);
						break;
					}
					case "randDY": {
						this.randDY = ReadString(_c);
						break;
					}
					case "randDZ": {
						this.randDZ = ReadString(_c);
						break;
					}
					case "angleToGather": {
						this.angleToGather = ReadFloat(_c);
						break;
					}
					case "gravity": {
						this.gravity = ReadFloat(_c);
						break;
					}
					case "friction": {
						this.friction = ReadFloat(_c);
						break;
					}
					case "defaultGravity": {
						// defaultGravity is its own element, read independently of gravity;
						// neither value defaults from the other.
						this.defaultGravity = ReadFloat(_c);
						break;
					}
					case "decay": {
						this.decay = ReadInt(_c);
						break;
					}
					case "actionInTheAir": {
						this.actionInTheAir = ReadString(_c);
						break;
					}
					case "actionToClimb": {
						this.actionToClimb = ReadString(_c);
						break;
					}
					case "maxTime": {
						this.maxTime = ReadFloat(_c);
						break;
					}
					// shakeID is stored as a plain int; this class does not resolve it to any
					// other record.
					case "shakeID": {
						this.shakeID = ReadInt(_c);
						break;
					}
					case "Time": {
						this.Time = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
