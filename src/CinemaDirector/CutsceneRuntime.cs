using System;
using System.Collections.Generic;
using UnityEngine;
using CinemaDirector;

namespace CinemaDirector
{
    public class CutsceneEventArgs : EventArgs
    {

    }

	/// <summary>
	/// Root script that initializes the runtime objects for the cutscene.
	/// </summary>
	[ExecuteInEditMode]
	public class CutsceneRoot : MonoBehaviour
	{
        public void Awake()
        {
            CutsceneRunTimeObjects.Init();
        }
	}


    /// <summary>
    /// Class that creates and destroys the runtime objects for the cutscene.
    /// </summary>
    public class CutsceneRunTimeObjects
    {
        /// <summary>
        /// Null until Init runs, so Destroy and GetGameObjectByType throw if called first.
        /// </summary>
        static Dictionary<RunTimeObjectType, GameObject> m_RunTimeObjects = null;

        /// <summary>
        /// Initialize the runtime objects and create the folder structure for cutscene components
        /// </summary>
        public static void Init()
        {
            m_RunTimeObjects = new Dictionary<RunTimeObjectType, GameObject>();

            GameObject cutsceneRoot = CreateGameObjectByType(RunTimeObjectType.Cutscene);
            if (cutsceneRoot.GetComponent<CutsceneRoot>() == null)
                cutsceneRoot.AddComponent<CutsceneRoot>();
            // The top-level roots are made before the children so that AddRunTimeObject can find
            // the RunTimeObjects parent.
            CreateGameObjectByType(RunTimeObjectType.RunTimeObjects);
            CreateGameObjectByType(RunTimeObjectType.ParticleSystemPrefabs);
            
            // Emptying RunTimeObjects above already deleted any older Effects and character roots
            // parented under it, so these are made fresh.
            AddRunTimeObject(CreateGameObjectByType(RunTimeObjectType.Effects), RunTimeObjectType.RunTimeObjects);
            AddRunTimeObject(CreateGameObjectByType(RunTimeObjectType.TargetCharacters), RunTimeObjectType.RunTimeObjects);
            AddRunTimeObject(CreateGameObjectByType(RunTimeObjectType.SelfCharacters), RunTimeObjectType.RunTimeObjects);
            AddRunTimeObject(CreateGameObjectByType(RunTimeObjectType.HitZones), RunTimeObjectType.RunTimeObjects);
        }

        /// <summary>
        /// Create a game object of the specified type and add it to the runtime objects.
        /// </summary>
        /// <param name="type">RunTimeObjectType to create</param>
        /// <returns>GameObject of the type that was created.</returns>
        public static GameObject CreateGameObjectByType(RunTimeObjectType type)
        {
            // An existing object with this name is reused with its children removed.
            // GameObject.Find only sees active objects.
            GameObject go = GameObject.Find(GetNameByType(type));
            if (go != null)
            {
                ExtendedGameObject.DeleteChildrenImmediate(go);
            }
            else
            {
                go = new GameObject(GetNameByType(type));
                // GetEnemy and GetActor only pick children tagged "Player". Reused objects keep
                // whatever tag they already had.
                go.tag = "Player";
            }

            m_RunTimeObjects[type] = go;
            return go;
        }

        public static string GetNameByType(RunTimeObjectType type)
        {
            switch (type)
            {
                // "特效" and "打击区域" are the same strings as ActionSettings.ParticleEffectName and
                // HitZoneName. Other types use the enum name.
                case RunTimeObjectType.Effects:
                    return "特效";
                case RunTimeObjectType.HitZones:
                    return "打击区域";
                case RunTimeObjectType.ParticleSystemPrefabs:
                    return "粒子特效预设";
                case RunTimeObjectType.SelfCharacters:
                    return "攻击者";
                case RunTimeObjectType.TargetCharacters:
                    return "被击者";
                default:
                    return type.ToString();
            }
        }

        /// <summary>
        /// Destroy all cutscene game objects.
        /// </summary>
        public static void Destroy()
        {
            Destroy(RunTimeObjectType.Cutscene);
            Destroy(RunTimeObjectType.ParticleSystemPrefabs);
            // Removing this root also removes Effects, the character roots and HitZones, which
            // Init parented under it.
            Destroy(RunTimeObjectType.RunTimeObjects);
            // Dropped so that no lookups return destroyed objects.
            m_RunTimeObjects.Clear();
        }

        /// <summary>
		/// Destroy game objects of the specified type.
		/// </summary>
        private static void Destroy(RunTimeObjectType type)
        {
            GameObject go = GameObject.Find(GetNameByType(type));
            if (go != null)
                GameObject.DestroyImmediate(go, true);
        }

        /// <summary>
        /// Gets the game object.
        /// </summary>
        /// <param name="type">RunTimeObjectType </param>
        /// <returns>GameObject or null if it does not exist </returns>
        public static GameObject GetGameObjectByType(RunTimeObjectType type)
        {
            GameObject go = null;
            m_RunTimeObjects.TryGetValue(type, out go);
            return go;
        }
        /// <summary>
        /// Add a runtime object of the chosen type. 
        /// </summary>
        /// <param name="go">Object to add</param>
        /// <param name="parentType">type of object to parent this object under</param>
        public static void AddRunTimeObject(GameObject go, RunTimeObjectType parentType)
        {
            GameObject parent = GetGameObjectByType(parentType);
            // If the parent type has not been created, the object stays where it is.
            if (parent != null)
                go.transform.parent = parent.transform;
        }


        /// <summary>
        /// Gets the first game object under the TargetCharacters tree.
        /// </summary>
        /// <returns>A game object</returns>
        public static GameObject GetEnemy()
        {
            GameObject targetCharacters = GetGameObjectByType(RunTimeObjectType.TargetCharacters);
            if (targetCharacters != null)
            {
                // Only direct children are searched, and the first child tagged "Player" is
                // returned.
                foreach (GameObject child in targetCharacters.gameObject.GetDirectChildren())
                {
                    if (child.tag == "Player")
                    {
                        return child;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the first game object under the SelfCharacters tree.
        /// </summary>
        /// <returns>A game object or null if none exists</returns>
        public static GameObject GetActor()
        {
            GameObject selfCharacters = GetGameObjectByType(RunTimeObjectType.SelfCharacters);
            if (selfCharacters != null)
            {
                foreach (GameObject child in selfCharacters.gameObject.GetDirectChildren())
                {
                    if (child.tag == "Player")
                    {
                        return child;
                    }
                }
            }
            return null;
        }
    }
}
