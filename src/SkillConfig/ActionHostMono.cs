/*
 * Attaches an ActionHost to an object; effects read its model's body height.
 */
using ConfigType;
using UnityEngine;
namespace SkillConfig
{
	public class ActionHostMono:MonoBehaviour {
		public ActionHost m_Host = null;
	}
}
