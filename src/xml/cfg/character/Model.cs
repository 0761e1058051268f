/*
 * Holds display data for a character model: its type, name and path strings, and its size and
 * scale numbers. It converts this data to and from XML through XmlMarshaller. Write emits
 * modeltype first and checks it at once, so an invalid type throws before any other field is
 * written. Read assigns fields by element name in any order. Fields whose elements are missing
 * keep their defaults: "NULL" for modeltype, empty strings, and 0 for the floats.
 */
using System;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace xml.cfg.character {
	public partial class Model : XmlMarshaller {

		/// <summary>
		/// 类型
		/// </summary>
		public string modeltype = "NULL";
		
		/// <summary>
		/// 模型名字
		/// </summary>
		public string modelname = String.Empty;
		
		/// <summary>
		/// 头像下标
		/// </summary>
		public string headicon = String.Empty;
		
		/// <summary>
		/// 头像路径
		/// </summary>
		public string portrait = String.Empty;
		
		/// <summary>
		/// 模型路径
		/// </summary>
		public string modelpath = String.Empty;
		
		/// <summary>
		/// 资源文件名的前缀
		/// </summary>
		public string avatarid = String.Empty;
		
		/// <summary>
		/// 半径
		/// </summary>
		public float bodyradius;
		
		/// <summary>
		/// 高度
		/// </summary>
		public float bodyheight;
		
		/// <summary>
		/// 名字偏移
		/// </summary>
		public float namehighshift;
		
		/// <summary>
		/// 缩放
		/// </summary>
		public float modelscale;
		
		/// <summary>
		/// 模型缩放, 以修正模型大小
		/// </summary>
		public float uimodelscalemodify;
		
		public Model() {
		}
		
		/// <summary>
		/// modeltype must be in Enums.ModelType. A new Model has "NULL" here and passes only if
		/// that set contains it.
		/// </summary>
		public override void Write(TextWriter writer) /* 1 */ {
			XmlMarshaller.Write(writer, "modeltype", modeltype);
			if ( !Enums.ModelType.Contains(modeltype) ) {
				throw new Exception("ModelType.modeltype=" + modeltype + " isn't valid enum value");
			}
			XmlMarshaller.Write(writer, "modelname", modelname);
			XmlMarshaller.Write(writer, "headicon", headicon);
			XmlMarshaller.Write(writer, "portrait", portrait);
			XmlMarshaller.Write(writer, "modelpath", modelpath);
			XmlMarshaller.Write(writer, "avatarid", avatarid);
			XmlMarshaller.Write(writer, "bodyradius", bodyradius);
			XmlMarshaller.Write(writer, "bodyheight", bodyheight);
			XmlMarshaller.Write(writer, "namehighshift", namehighshift);
			XmlMarshaller.Write(writer, "modelscale", modelscale);
			XmlMarshaller.Write(writer, "uimodelscalemodify", uimodelscalemodify);
		}

		/// <summary>
		/// modeltype is not validated on read. A value outside Enums.ModelType is held until the
		/// next Write throws.
		/// </summary>
		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				case "modeltype":
					modeltype = XmlMarshaller.ReadString(child);
					break;
				case "modelname":
					modelname = XmlMarshaller.ReadString(child);
					break;
				case "headicon":
					headicon = XmlMarshaller.ReadString(child);
					break;
				case "portrait":
					portrait = XmlMarshaller.ReadString(child);
					break;
				case "modelpath":
					modelpath = XmlMarshaller.ReadString(child);
					break;
				case "avatarid":
					avatarid = XmlMarshaller.ReadString(child);
					break;
				case "bodyradius":
					bodyradius = XmlMarshaller.ReadFloat(child);
					break;
				case "bodyheight":
					bodyheight = XmlMarshaller.ReadFloat(child);
					break;
				case "namehighshift":
					namehighshift = XmlMarshaller.ReadFloat(child);
					break;
				case "modelscale":
					// modelscale defaults to 0 when its element is missing, and no minimum is
					// enforced here.
					modelscale = XmlMarshaller.ReadFloat(child);
					break;
				case "uimodelscalemodify":
					uimodelscalemodify = XmlMarshaller.ReadFloat(child);
					break;
				}
			}
		}

	}
}
