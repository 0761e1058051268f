/*
 * Groups chat codes and chat limits. Const is a loadable record whose values are all compile-time
 * constants.
 */
using cfg.cmd.condition;
using cfg.cmd.action;

namespace cfg.chat
{
	/**
	 * 频道类型
	 */
	public sealed class ChannelType
	{
		public const int NULL = -1;
		public const int WORLD = 1;
		public const int PRIVATE = 2;
		public const int FAMILY = 3;
		public const int TEAM = 4;
		public const int SYSTEM = 5;
		
	}

	/**
	 * 聊天常量
	 */
	public sealed class Const : CfgObject
	{
		public const int TYPEID = -1782113033;
	
		/**
		 * 聊天消息文字最大长度
		 */
		public const int MAX_TEXT_SIZE = 100;
		/**
		 * 聊天消息语音最大长度
		 */
		public const int MAX_VOICE_SIZE = 100000;
		/**
		 * 聊天消息图片最大长度
		 */
		public const int MAX_IMAGE_SIZE = 300000;
	
	
		/// <summary>
		/// Reads nothing, so building it consumes no bytes from the stream. Its three size limits
		/// come from the constants above.
		/// </summary>
		public Const(DataStream fs)
		{
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 媒体类型
	 */
	public sealed class MediaType
	{
		public const int NULL = -1;
		public const int TEXT = 0;
		public const int VOICE = 1;
		
	}

}
