/*
 * Holds the model configuration read from a DataStream, together with the int codes grouped in
 * ModelType. Model reads one int type code, five strings and five floats in a fixed order.
 * ModelType's codes run from -1 to 13, then jump to 98 and 99.
 */
using cfg.cmd.condition;
using cfg.cmd.action;

namespace cfg.character
{
	/**
	 * 模型配置
	 */
	public sealed class Model : CfgObject
	{
		public const int TYPEID = 363136634;
	
		/**
		 * 模型类型
		 */
		public readonly int modeltype;
		/**
		 * 模型名称,与id相同，用于索引
		 */
		public readonly string modelname;
		/**
		 * 小图标
		 */
		public readonly string headicon;
		/**
		 * 大图标
		 */
		public readonly string portrait;
		/**
		 * 模型路径
		 */
		public readonly string modelpath;
		/**
		 * 模型形象
		 */
		public readonly string avatarid;
		/**
		 * 身体半径
		 */
		public readonly float bodyradius;
		/**
		 * 身体高度
		 */
		public readonly float bodyheight;
		/**
		 * 名字偏移量
		 */
		public readonly float namehighshift;
		/**
		 * 模型缩放值
		 */
		public readonly float modelscale;
		/**
		 * 模型显示缩放修正值
		 */
		public readonly float uimodelscalemodify;
	
		/// <summary>
		/// Eleven reads in stream order: modeltype as an int, five strings from modelname to
		/// avatarid, then five floats from bodyradius to uimodelscalemodify.
		/// </summary>
		public Model(DataStream fs)
		{
			modeltype = fs.GetInt();
			modelname = fs.GetString();
			headicon = fs.GetString();
			portrait = fs.GetString();
			modelpath = fs.GetString();
			avatarid = fs.GetString();
			bodyradius = fs.GetFloat();
			bodyheight = fs.GetFloat();
			namehighshift = fs.GetFloat();
			modelscale = fs.GetFloat();
			uimodelscalemodify = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	public sealed class ModelType
	{
		public const int NULL = -1;
		public const int Base = 0;
		public const int Player = 1;
		public const int Monster = 2;
		public const int Npc = 3;
		public const int Pet = 4;
		public const int Dress = 5;
		public const int Talisman = 6;
		public const int Effect = 7;
		public const int Item = 8;
		public const int Equip = 9;
		public const int Mineral = 10;
		public const int Boss = 11;
		public const int Riding = 12;
		public const int Fabao = 13;
		public const int Template = 98;
		public const int Other = 99;
		
	}

}
