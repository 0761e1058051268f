namespace cfg.map
{
    /// <summary>
    /// 地图相机控制表
    /// </summary>
    public sealed class Camera : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -679516191;


        /// <summary>
        /// 表示Camera表的id
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 正常模式缩放模式，横向镜像角度
        /// </summary>
        public readonly float CameraModeAnglex;

        /// <summary>
        /// 正常模式缩放模式，纵向角度
        /// </summary>
        public readonly float CameraModeAngley;

        /// <summary>
        /// 正常模式缩放模式，注视高度偏移
        /// </summary>
        public readonly float CameraModeHeight;

        /// <summary>
        /// 正常模式缩放模式，相机距聚焦点距离默认值
        /// </summary>
        public readonly float CameraModeDistance;

        /// <summary>
        /// 正常模式缩放模式，两个角色互相聚焦情况下，相机到聚焦中心点的最小距离
        /// </summary>
        public readonly float CameraModeDistanceMin;

        /// <summary>
        /// 正常模式缩放模式，两个角色互相聚焦情况下，相机到聚焦中心点的最大距离
        /// </summary>
        public readonly float CameraModeDistanceMax;

        /// <summary>
        /// 正常模式横向旋转模式，横向镜头角度
        /// </summary>
        public readonly float CameraAngleX;

        /// <summary>
        /// 正常模式横向旋转模式，横向镜头角度最小值
        /// </summary>
        public readonly float CameraAngleMinX;

        /// <summary>
        /// 正常模式横向旋转模式，横向镜头角度最大值
        /// </summary>
        public readonly float CameraAngleMaxX;

        /// <summary>
        /// 正常模式镜头背景序列
        /// </summary>
        public readonly string CameraModeBackground;

        /// <summary>
        /// 正常模式镜头视距
        /// </summary>
        public readonly float CameraModeFov;

        /// <summary>
        /// 正常模式镜头距离
        /// </summary>
        public readonly float CameraModeFar;

        /// <summary>
        /// 主角偏移
        /// </summary>
        public readonly float Offset;

        /// <summary>
        /// 暂时取消该功能，镜头横向跟随角色速度*原来的速度
        /// </summary>
        public readonly float MoveSpeedRateX;

        /// <summary>
        /// 暂时取消该功能，镜头纵向跟随角色速度*原来的速度
        /// </summary>
        public readonly float MoveSpeedRateY;

        /// <summary>
        /// 正交模式下镜头距离
        /// </summary>
        public readonly float Orhtographic;

        /// <summary>
        /// 是否是采用正交模式 1z为正交模式
        /// </summary>
        public readonly int IsOrthoGraphic;

        /// <summary>
        /// 垂直角度最小值
        /// </summary>
        public readonly float AngleXMin;

        /// <summary>
        /// 垂直角度最大值
        /// </summary>
        public readonly float AngleXMax;

        /// <summary>
        /// 默认距离
        /// </summary>
        public readonly float defaultdistance;

        /// <summary>
        /// 锁定距离最小值
        /// </summary>
        public readonly float lockeddistancemin;

        /// <summary>
        /// 锁定距离最大值
        /// </summary>
        public readonly float lockeddistancemax;

        /// <summary>
        /// 锁定低角度
        /// </summary>
        public readonly float lockedlowangle;

        /// <summary>
        /// 锁定高角度
        /// </summary>
        public readonly float lockedhightangle;


        /// <summary>
        /// Twenty-five values in a fixed order, mostly floats. CameraModeBackground is a string and
        /// IsOrthoGraphic is an int, so those two reads must keep their exact positions.
        /// </summary>
        public Camera(DataStream fs)
        {
            id = fs.GetInt();
            CameraModeAnglex = fs.GetFloat();
            CameraModeAngley = fs.GetFloat();
            CameraModeHeight = fs.GetFloat();
            CameraModeDistance = fs.GetFloat();
            CameraModeDistanceMin = fs.GetFloat();
            CameraModeDistanceMax = fs.GetFloat();
            CameraAngleX = fs.GetFloat();
            CameraAngleMinX = fs.GetFloat();
            CameraAngleMaxX = fs.GetFloat();
            CameraModeBackground = fs.GetString();
            CameraModeFov = fs.GetFloat();
            CameraModeFar = fs.GetFloat();
            Offset = fs.GetFloat();
            MoveSpeedRateX = fs.GetFloat();
            MoveSpeedRateY = fs.GetFloat();
            Orhtographic = fs.GetFloat();
            // An int flag read between floats; per the field comment, 1 selects orthographic mode.
            IsOrthoGraphic = fs.GetInt();
            AngleXMin = fs.GetFloat();
            AngleXMax = fs.GetFloat();
            defaultdistance = fs.GetFloat();
            lockeddistancemin = fs.GetFloat();
            lockeddistancemax = fs.GetFloat();
            lockedlowangle = fs.GetFloat();
            lockedhightangle = fs.GetFloat();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
