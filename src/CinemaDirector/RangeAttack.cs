/*
 * Component on hit volumes that carries the hit effect to apply and remembers which actors it has
 * already hit.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    public class RangeAttack : MonoBehaviour
    {
        public BeAttackEffectItem m_BeAttackEffectItem;
        public List<GameObject> m_BeAttacker = new List<GameObject>();
        public bool Attacked(GameObject actor)
        {
            return m_BeAttacker.Contains(actor);
        }

        public void AddBeAttacker(GameObject actor)
        {
            // Adds without checking, so an actor appears twice unless callers test Attacked first.
            m_BeAttacker.Add(actor);
        }
    }
}
