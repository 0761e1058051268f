/*
 * Server ping reply carrying three long values. Marshal writes them in the same order that
 * Unmarshal reads them back. ProtocolType matches the id Coderclient registers for this type.
 */
using System.Text;
namespace torlero.gs {
public class SPing : Fenmebex.IMarshal, Fenmebex.IProtocol
	{
		public long sendclienttime;

		public long sendservertime;

		public long recvclienttime;

		public SPing()
		{
			sendclienttime = 0L;
			sendservertime = 0L;
			recvclienttime = 0L;
		}

		public SPing(long _sendclienttime_, long _sendservertime_, long _recvclienttime_)
		{
			sendclienttime = _sendclienttime_;
			sendservertime = _sendservertime_;
			recvclienttime = _recvclienttime_;
		}

		public int ProtocolType
		{
			get
			{
				return 6572349;
			}
		}

		public Fenmebex.OctetsStream Marshal(Fenmebex.OctetsStream _os_)
		{
			// Field order here must match Unmarshal, or the values will be read into the wrong
			// fields.
			_os_.Marshal(sendclienttime);
			_os_.Marshal(sendservertime);
			_os_.Marshal(recvclienttime);
			return _os_;
		}

		public Fenmebex.OctetsStream Unmarshal(Fenmebex.OctetsStream _os_)
		{
			sendclienttime = _os_.UnmarshalLong();
			sendservertime = _os_.UnmarshalLong();
			recvclienttime = _os_.UnmarshalLong();
			return _os_;
		}

		public override string ToString()
		{
			System.Text.StringBuilder _sb_ = new System.Text.StringBuilder();
			_sb_.Append("(");
			_sb_.Append(sendclienttime).Append(",");
			_sb_.Append(sendservertime).Append(",");
			// Values 1, 2 and 3 print as "(1,2,3,)".
			_sb_.Append(recvclienttime).Append(",");
			_sb_.Append(")");
			return _sb_.ToString();
		}

		/// <summary>
		/// Receiving this message does nothing on the client.
		/// </summary>
		public void Process(Fenmebex.Link link)
		{
		}
	}
}
