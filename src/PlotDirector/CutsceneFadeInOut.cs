/*
 * Runs a darken-then-brighten pass on AffectCamera by adding a TransitionsDark at Start and
 * driving its Mode and TimeIndex from elapsed time, then removes the effect and its own GameObject
 * after 2 * HalfTime seconds.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 影片的淡入淡出，完成后自我销毁
    /// </summary>
    public class CutsceneFadeInOut : MonoBehaviour
    {
        public Camera AffectCamera;

        private TransitionsDark _transitionDark;
        private float _currentTime;

        public float HalfTime = 0.7f;

        void Start()
        {
            _currentTime = 0f;
            _transitionDark = AffectCamera.gameObject.AddComponent<TransitionsDark>();
            _transitionDark.Mask = 0;
        }

        void Update()
        {
            if (_transitionDark == null)
            {
                return;
            }

            _currentTime += Time.deltaTime;
            if (_currentTime < HalfTime)
            {
                _transitionDark.Mode = 0;
                _transitionDark.TimeIndex = _currentTime / HalfTime;
            }
            else if (_currentTime < 2f * HalfTime)
            {
                _transitionDark.Mode = 1;
                // Example: HalfTime 0.7 at 1.05 seconds gives Mode 1 and TimeIndex 0.5, so the
                // effect's intensity is 0.5.
                _transitionDark.TimeIndex = (_currentTime - HalfTime) / HalfTime;
            }
            else
            {
                if (_transitionDark != null)
                {
                    Destroy(_transitionDark);
                }
                Destroy(gameObject);
            }
        }
    }
}
