/*
 * Defines the broadcast configuration record, whose constructor reads id, name and decs from a
 * DataStream in that order; GetTypeId returns its TYPEID.
 */
using cfg.cmd.condition;
using cfg.cmd.action;

namespace cfg.broadcast
{
	/**
	 * 广播配置
	 */
	public sealed class Broadcast : CfgObject
	{
		public const int TYPEID = 1810297642;
	
		/**
		 * 广播Id
		 */
		public readonly int id;
		/**
		 * 广播名称，与id相同，用于索引
		 */
		public readonly string name;
		/**
		 * 广播描述
		 */
		public readonly string decs;
	
		public Broadcast(DataStream fs)
		{
			id = fs.GetInt();
			name = fs.GetString();
			decs = fs.GetString();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

}
