/*
 * Client ping message carrying one long value. Marshal and Unmarshal read and write it on an
 * OctetsStream. ProtocolType returns the id under which Coderclient registers this type.
 */
using System.Text;
namespace torlero.gs {
public class CPing : Fenmebex.IMarshal, Fenmebex.IProtocol
	{
		public long sendclienttime;

		public CPing()
		{
			sendclienttime = 0L;
		}

		public CPing(long _sendclienttime_)
		{
			sendclienttime = _sendclienttime_;
		}

		public int ProtocolType
		{
			get
			{
				return 6571796;
			}
		}

		public Fenmebex.OctetsStream Marshal(Fenmebex.OctetsStream _os_)
		{
			_os_.Marshal(sendclienttime);
			return _os_;
		}

		public Fenmebex.OctetsStream Unmarshal(Fenmebex.OctetsStream _os_)
		{
			sendclienttime = _os_.UnmarshalLong();
			return _os_;
		}

		public override string ToString()
		{
			System.Text.StringBuilder _sb_ = new System.Text.StringBuilder();
			_sb_.Append("(");
			// A value of 5 prints as "(5,)".
			_sb_.Append(sendclienttime).Append(",");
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
