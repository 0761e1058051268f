/*
 * Shakes the main camera during a timed cutscene action by offsetting it from a fixed rest
 * position. Each UpdateTime computes a sine offset from the running time, with the amplitude
 * decaying hyperbolically and the frequency also decaying after a hold period, and writes it on
 * the axes chosen by type. End puts the camera back at rest. IsRunInCutscene from
 * EffectBaseItem.Initialize gates every step.
 */
using System;
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("Action", "震屏", CutsceneItemGenre.ActorItem)]
    public class CameraShakeItem : EffectBaseItem
    {
        public int type;
        public float maxrange;
        public float minrange;

        public float amplitude;
        public float amplitudeattenuation;
        public float frequency;
        public float frequencykeepduration;
        public float frequencyattenuation;

        /// <summary>
        /// Rest position that the shake is applied around and that End returns to; the camera's
        /// previous position is not used.
        /// </summary>
        Vector3 InitPos = new Vector3(0, 0, -10);

    public override void Trigger(GameObject actor)
    {
        if (this.IsRunInCutscene == false)
        {
            return;
        }        
    }

    public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
    {
        if (this.IsRunInCutscene == false)
        {
            return;
        }

        // A non-positive maxrange turns the shake off entirely.
        if (maxrange <= 0)
        {
            return;
        }

        // runningTime is already measured from the fire time.
        float _CurrentTime = runningTime;
        float _AmplitudeBlend = 1;
        // With no amplitude attenuation this stays 1, so the shake keeps its full amplitude.
        float _AttenuationValue = 1;
        if (amplitudeattenuation > 0)
        {
          float _TempHalfLife = 1f / amplitudeattenuation;
          // Decay h/(t+h) with h = 1/amplitudeattenuation: at rate 2 and t 0.5 it gives
          // 0.5/(0.5+0.5) = 0.5, halving the amplitude.
          _AttenuationValue = _TempHalfLife / (_CurrentTime + _TempHalfLife);
        }

        float fCurAmplitude = amplitude * _AttenuationValue;
        float fCurFrequency = frequency;
        // Frequency stays fixed up to frequencykeepduration; after that the factor uses the total
        // time t and not the time since the hold ended.
        if (frequencykeepduration > 0 && _CurrentTime > frequencykeepduration)
        {
          if (frequencyattenuation > 0)
          {
            float _TempHalfLife = 1f / frequencyattenuation;
            fCurFrequency *= (_TempHalfLife / (_CurrentTime + _TempHalfLife));
          }
        }

        float _ShakeOffSet = fCurAmplitude * (float)(Math.Sin(2 * Math.PI * fCurFrequency * _CurrentTime)) * _AmplitudeBlend;
        Vector3 _ShakeOffSetVal = Vector3.zero;
        // Type 1 moves both x and y by the same amount, 2 only x and 3 only y; any other type
        // leaves the camera at rest.
        switch (this.type)
        {
          case 2:
            {
              _ShakeOffSetVal.x += _ShakeOffSet;
              break;
            }
          case 3:
            {
              _ShakeOffSetVal.y += _ShakeOffSet;
              break;
            }
          case 1:
            {
              _ShakeOffSetVal.x += _ShakeOffSet;
              _ShakeOffSetVal.y += _ShakeOffSet;
              break;
            }
        }

        if (Camera.main != null)
        {
          // Sets an absolute position each frame, so any other camera movement during the shake is
          // overwritten.
          Camera.main.transform.position = InitPos + _ShakeOffSetVal;
        }
    }

    public override void End(GameObject actor)
    {
        if (this.IsRunInCutscene == false)
        {
            return;
        }
        if (Camera.main != null)
        {
          Camera.main.transform.position = InitPos;
        }
    }
  }
}
