/*
 * A singleton facade that forwards each voice recording and playback call unchanged to
 * Interface.Instance in Game.Platform. It keeps no state of its own, so all behavior and return
 * values come from that platform layer.
 */
using UnityEngine;
using Game.Platform;
//ok 属于voice模块
public class VoiceManager
{
    //单例
    public static readonly VoiceManager Instance = new VoiceManager();

    //设置录音采样率，仅支持8000和16000采样率
    public bool Voice_SetSamplerate(int freq)
    {
        return Interface.Instance.Voice_SetSamplerate(freq);
    }

    //设置语音降噪
    public void Voice_SetDenoise(bool isNs)
    {
        Interface.Instance.Voice_SetDenoise(isNs);
    }

    //得到语音文件播放长度与录音文件录音长度
    public int Voice_GetFileLength()
    {
        return Interface.Instance.Voice_GetFileLength();
    }

    //得到录音或播放的音量
    public int Voice_GetVolume()
    {
        return Interface.Instance.Voice_GetVolume();
    }

    //打开录音或播放文件(file路径只需相对路径，如：test.wav)
    public bool Voice_Open(bool record, string filename)
    {
        // Only this method logs before it forwards the call.
        Debug.Log("public  bool Voice_Open(bool record, string filename)");
        return Interface.Instance.Voice_Open(record, filename);
    }

    //开始或继续播放、录音
    public bool Voice_Start()
    {
        return Interface.Instance.Voice_Start();
    }

    //停止或暂停播放、录音
    public void Voice_Stop()
    {
        Interface.Instance.Voice_Stop();
    }
}
