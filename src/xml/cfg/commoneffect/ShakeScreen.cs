/*
 * Screen-shake effect settings that extend Action and serialise through XmlMarshaller. Write emits
 * Action's elements first and then these nine fields, and Read lets Action and this class each
 * pick their own elements from the same node.
 */
namespace xml.cfg.commoneffect
{
    // @commoneffect:震动屏幕
    public class ShakeScreen : Action
    {
        // @@commoneffect_type:type:震动类型
        // @@commoneffect_frequency:frequency:频率
        // @@commoneffect_frequencykeepduration:frequencykeepduration:频率保持时间（单位为秒）
        // @@commoneffect_frequencyattenuation:frequencyattenuation:频率衰减(system.ui里的实现不符合我们的设计)
        // @@commoneffect_amplitude:amplitude:幅度
        // @@commoneffect_amplitudeattenuation:amplitudeattenuation:幅度衰减
        // @@commoneffect_life:life:控制镜头时间是否与播放时间相同，默认1相同，0表示不同
        // @@commoneffect_minrange:minrange:摄像机受影响的最小范围
        // @@commoneffect_maxrange:maxrange:摄像机受影响的最大范围
        public string type = string.Empty;
        public int frequency;
        public float frequencykeepduration;
        public float frequencyattenuation;
        public float amplitude;
        public float amplitudeattenuation;
        public float life;
        public float minrange;
        public float maxrange;

        override public void Write(System.IO.TextWriter _1)
        {
            // Action's elements are written before this class's, all as siblings under the one
            // element.
            base.Write(_1);
            XmlMarshaller.Write(_1, "type", this.type);
            XmlMarshaller.Write(_1, "frequency", this.frequency);
            XmlMarshaller.Write(_1, "frequencykeepduration", this.frequencykeepduration);
            XmlMarshaller.Write(_1, "frequencyattenuation", this.frequencyattenuation);
            XmlMarshaller.Write(_1, "amplitude", this.amplitude);
            XmlMarshaller.Write(_1, "amplitudeattenuation", this.amplitudeattenuation);
            XmlMarshaller.Write(_1, "life", this.life);
            XmlMarshaller.Write(_1, "minrange", this.minrange);
            XmlMarshaller.Write(_1, "maxrange", this.maxrange);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // Action reads the same node and picks out its own elements, then this loop walks
            // every child again.
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                // With no default case, elements that belong to Action or have unknown names are
                // ignored. A missing element leaves the field's initial value (type stays empty,
                // numbers stay 0), and a repeated element keeps the last one read.
                switch (_2.Name)
                {
                    case "type":
                        // type is read untrimmed, unlike the numbers below, so whitespace around
                        // it stays part of the value.
                        this.type = XmlMarshaller.ReadString(_2);
                        break;
                    case "frequency":
                        // frequency is an int, so a value such as 2.5 in the file throws
                        // FormatException instead of being rounded.
                        this.frequency = XmlMarshaller.ReadInt(_2);
                        break;
                    case "frequencykeepduration":
                        this.frequencykeepduration = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "frequencyattenuation":
                        this.frequencyattenuation = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "amplitude":
                        this.amplitude = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "amplitudeattenuation":
                        this.amplitudeattenuation = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "life":
                        this.life = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "minrange":
                        this.minrange = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "maxrange":
                        this.maxrange = XmlMarshaller.ReadFloat(_2);
                        break;

                }
            }
        }
    }
}
