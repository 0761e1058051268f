/*
 * Contract for an object begun through Start with birth and target positions, a facing flag and a
 * fire time, then stepped by Update and read back through GetPos, with an AttackObj GameObject and
 * a read-only IsActive flag.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public interface ITracePosObj 
    {
        UnityEngine.GameObject AttackObj
        {
            get;
            set;
        }

        bool IsActive
        {
            get;
        }

        //开始执行
        void Start(UnityEngine.Vector3 bornPos, bool faceRight, UnityEngine.Vector3 targetPos, float fireTime);

        void Update();

        UnityEngine.Vector3 GetPos();

    }
}
