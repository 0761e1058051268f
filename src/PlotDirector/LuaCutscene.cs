/*
 * Runs a cutscene whose behaviour lives in a Lua script named after its Title. LoadFunction
 * executes the script, caches its lifecycle callbacks and timing fields, and resets the cutscene
 * to time 0 and Stop. While PlayState is Play, Update drives the states Loaded, Started, Looping,
 * Ended and Destroyed, advancing time by unscaled frame time multiplied by PlayRate while also
 * setting the global Time.timeScale. A jump reloads the script and fast-forwards at jumpRate until
 * the target time. Pause and Play save and restore the global time scale.
 */
using Game;
using LuaInterface;
using System.Collections;
using UnityEngine;

namespace PlotDirector
{
    public class LuaCutscene : PlotCutscene
    {
        private LuaTable luaCutscene = null;
        private LuaFunction luaLoadFunction = null;
        private LuaFunction luaStartFuncuntion = null;
        private LuaFunction luaEndFunction = null;
        private LuaFunction luaLoopFunction = null;
        private LuaFunction luaDestroyFunction = null;
        private LuaFunction luaSampleFunction = null;
        private LuaFunction luaJumpFunction = null;
        /// <summary>
        /// Negative means no jump is in progress. At jumpRate 4, jumping to 10 s takes 2.5 real
        /// seconds.
        /// </summary>
        private float jumpToTime = -1f;
        private float jumpRate = 4f;
        private PlayStateType jumpState = PlayStateType.Pause;
        private float lastTimeScale = 1f;

        #region LuaFunction
        public void LoadFunction()
        {
            // The first value the script returns must be a table; otherwise the cached functions
            // and fields keep their previous values and only CurrentState changes.
            luaCutscene = LuaScriptMgr.Instance.lua.DoFile("plot/plotscript/" + Title)[0] as LuaInterface.LuaTable;
            if (luaCutscene != null)
            {
                luaLoadFunction = luaCutscene["LoadFunction"] as LuaInterface.LuaFunction;
                luaStartFuncuntion = luaCutscene["StartFunction"] as LuaInterface.LuaFunction;
                luaLoopFunction = luaCutscene["LoopFunction"] as LuaInterface.LuaFunction;
                luaEndFunction = luaCutscene["EndFunction"] as LuaInterface.LuaFunction;
                luaDestroyFunction = luaCutscene["DestroyFunction"] as LuaInterface.LuaFunction;
                luaSampleFunction = luaCutscene["SampleFunction"] as LuaInterface.LuaFunction;
                luaJumpFunction = luaCutscene["JumpFunction"] as LuaInterface.LuaFunction;

                // These fields must exist in the script as numbers, since unboxing a nil field to
                // double throws NullReferenceException.
                StartTime = (float)(double)luaCutscene["StartTime"];
                Duration = (float)(double)luaCutscene["Duration"];
                PlayRate = (float)(double)luaCutscene["PlayRate"];
                CutsceneFadeInOutTime = (float)(double)luaCutscene["CutsceneFadeInOutTime"];

                gameObject.transform.parent = Director.Instance.gameObject.transform;
                luaCutscene.Set("Object", gameObject);

                // Resetting to time 0 and Stop makes every reload, including those from
                // ResetFunction and JumpFunction, start from the beginning.
                CurrentTime = 0;
                PlayState = PlayStateType.Stop;
                if (luaLoadFunction != null)
                {
                    luaLoadFunction.Call(luaCutscene);
                }
            }

            CurrentState = (int)PlotElementState.Loaded;
        }

        public void StartFunction()
        {
            if (jumpToTime < 0)
            {
                Time.timeScale = PlayRate;
            }
            else
            {
                Time.timeScale = jumpRate;
            }
            // Start, Loop, End, Destroy and Sample callbacks are called without a null check, so
            // the script must define each one that will be reached.
            luaStartFuncuntion.Call(luaCutscene);
            if (OnStart != null)
            {
                OnStart();
            }
            CurrentState = (int)PlotElementState.Started;
        }

        public void LoopFunction(float deltaTime)
        {
            if (jumpToTime < 0)
            {
                // For example, a 0.016 s frame at PlayRate 2 advances the cutscene by 0.032 s.
                CurrentTime += deltaTime * PlayRate;
                luaLoopFunction.Call(luaCutscene, deltaTime * PlayRate);
                CurrentState = (int)PlotElementState.Looping;
            }
            else
            {
                CurrentTime += deltaTime * jumpRate;
                luaLoopFunction.Call(luaCutscene, deltaTime * jumpRate);
                CurrentState = (int)PlotElementState.Looping;

                // May overshoot by up to one step: for example, from 9.95 with a 0.064 step it
                // stops at 10.014. Afterwards Update no longer ticks because PlayState has left
                // Play.
                if (CurrentTime >= jumpToTime)
                {
                    PlayState = jumpState;
                    jumpToTime = -1f;
                    jumpState = PlayStateType.Pause;
                    Time.timeScale = PlayRate;
                }
            }
        }

        public void EndFunction()
        {
            luaEndFunction.Call(luaCutscene);
            CurrentTime = 0;
            PlayState = PlayStateType.Stop;
            if (OnEnd != null)
            {
                OnEnd();
            }
            // Restores a time scale of 1 regardless of PlayRate.
            Time.timeScale = 1f;
            CurrentState = (int)PlotElementState.Ended;
        }

        public void DestroyFunction()
        {
            // Ensures the Lua end callback and OnEnd run before destruction.
            if (CurrentState < (int)PlotElementState.Ended)
            {
                EndFunction();
            }
            luaDestroyFunction.Call(luaCutscene);
            CurrentState = (int)PlotElementState.Destroyed;

            // After this, Director's buffer sees the entry as destroyed and builds a new object on
            // the next CutsceneLoad.
            Destroy(gameObject);
        }

        public void SampleFunction(float time)
        {
            // Sets time directly without changing CurrentState or PlayState.
            CurrentTime = time;
            luaSampleFunction.Call(luaCutscene, time);
        }

        public void ResetFunction()
        {
            LoadFunction();
        }

        public void JumpFunction(float time, PlayStateType playState)
        {
            // The reload resets time to 0 and the state to Loaded, so a jump always replays from
            // the start.
            ResetFunction();

            jumpToTime = time;
            jumpState = PlayStateType.Pause;

            // Play takes its Stop branch, and because the state is Loaded it does not reload a
            // second time.
            Play();
            PlayState = PlayStateType.Play;
        }
        #endregion

        #region 协同

        private bool isfadeIn = false;
        private void StartFadeInOut(float time)
        {
            // The fade object is created at the scene root and not parented to the cutscene, so it
            // outlives DestroyFunction.
            GameObject obj = new GameObject("CutsceneFadeInOut_Object");
            CutsceneFadeInOut canvasFadeInOut = obj.AddComponent<CutsceneFadeInOut>();
            canvasFadeInOut.HalfTime = time;
            canvasFadeInOut.AffectCamera = currentCamera;

            isfadeIn = true;
        }

        public IEnumerator StartWaitTime(float time)
        {
            if (!isfadeIn && CutsceneFadeInOutTime > 0)
            {
                StartFadeInOut(CutsceneFadeInOutTime);
            }
            // WaitForSeconds counts scaled time, so the delay stretches or shrinks with the
            // current Time.timeScale.
            yield return new WaitForSeconds(time);
            // Update starts one of these coroutines every frame until Started, so only the first
            // one to finish calls StartFunction.
            if (CurrentState < (int)PlotElementState.Started)
            {
                StartFunction();
            }
        }
        #endregion
        void Update()
        {
            Debug.Log("+++++++++++++++++++++");
            if (PlayState == PlayStateType.Play)
            {
                Debug.Log("<color=yellow>-------------</color>" + CurrentState);
                if (CurrentState < (int)PlotElementState.Started)
                {
                    Debug.Log("asdadasdas");
                    // Uses the fade time as the start delay, so a cutscene with a zero fade starts
                    // after one wait.
                    StartCoroutine(StartWaitTime(CutsceneFadeInOutTime));
                }
                else if (CurrentTime >= 0 && CurrentTime <= Duration && CurrentState >= (int)PlotElementState.Started && CurrentState < (int)PlotElementState.Ended)
                {
                    // Unscaled time is used because LoopFunction applies PlayRate itself, so the
                    // global time scale is not applied twice.
                    LoopFunction(Time.unscaledDeltaTime);
                }

                // Starts the fade-out once the remaining time drops below the fade time, for
                // example after 19 s with Duration 20 and fade 1. Setting the time to -1 makes it
                // one-shot, and the else-if delays EndFunction by at least one frame after the
                // fade starts. A reload reads the value from Lua again.
                if (CutsceneFadeInOutTime > 0 && (Duration - CurrentTime < CutsceneFadeInOutTime))
                {
                    StartFadeInOut(CutsceneFadeInOutTime);
                    CutsceneFadeInOutTime = -1f;
                }
                else if (CurrentTime >= Duration && CurrentState < (int)PlotElementState.Ended)
                {
                    EndFunction();
                }

                if (CurrentState == (int)PlotElementState.Ended)
                {
                    // An ended cutscene is destroyed in the same frame.
                    DestroyFunction();
                }
            }
        }

        void OnEnable()
        {
            // Runs on every enable, so re-enabling the component reloads the script and resets
            // time.
            LoadFunction();
        }

        public override void Play()
        {
            Debug.Log("Pla1y" + CurrentState);
            if (PlayState == PlayStateType.Stop)
            {
                // Reloads only a cutscene that has already looped or ended, so a freshly loaded
                // one is not loaded twice.
                if (CurrentState > (int)PlotElementState.Started)
                {
                    ResetFunction();
                }
                Debug.Log("Play2" + CurrentState);
            }
            else if (PlayState == PlayStateType.Pause)
            {
                Time.timeScale = lastTimeScale;
                Debug.Log("Play3" + CurrentState);
            }
            Debug.Log("Play4" + CurrentState);
            PlayState = PlayStateType.Play;
        }

        public override void Stop()
        {
            PlayState = PlayStateType.Stop;
            // Stopping destroys the object, so a stopped cutscene cannot resume; CutsceneLoad must
            // create a new one.
            if (CurrentState < (int)PlotElementState.Destroyed)
            {
                DestroyFunction();
            }
        }

        public override void Pause()
        {
            // Saved before zeroing so Play can restore it; a repeated pause keeps the value saved
            // by the first one.
            if (PlayState != PlayStateType.Pause || Time.timeScale != 0f)
            {
                lastTimeScale = Time.timeScale;
            }
            PlayState = PlayStateType.Pause;
            // Zeroes the global time scale, freezing all scaled time in the game; Update stops
            // ticking because PlayState is no longer Play.
            Time.timeScale = 0f;
        }
    }
}
