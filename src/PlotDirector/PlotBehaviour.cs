/*
 * Base MonoBehaviour of overridable plot hooks; every virtual method here is empty and Check
 * returns true, so subclasses override only what they need.
 */
using UnityEngine;
namespace PlotDirector
{
	public class PlotBehaviour : MonoBehaviour
	{
		public virtual void Load ()
		{
		}
		public virtual void Begin ()
		{
		}
		public virtual void Loop (float time,float deltaTime)
		{
		}
		public virtual void End ()
		{
		}
		
		public virtual void Reset ()
		{
		}
		
		public virtual void Sample (float time,float previouTime)
		{
		}
		public virtual void Pause ()
		{
		}
		public virtual void Stop ()
		{
		}
		public virtual bool Check(){
			return true;
		}
	}
}
