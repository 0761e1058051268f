/*
 * Attaches either a Monster or an NPC config record to a placed model, and snaps models onto
 * Ground-tagged colliders by raycasting.
 */
using cfg.monster;
using cfg.npc;
using UnityEngine;

public class ModelDeployment : MonoBehaviour
{
    const string TAG_GROUND = "Ground";
    const float RAYCAST_HEIGHT = 1000.0f;

    Monster m_Monster;
    public Monster DataMonster
    {
        get { return m_Monster; }
    }
    /// <summary>
    /// Each SetData overload clears the other record, so IsMonster and IsNPC are never both true.
    /// </summary>
    public void SetData(Monster monster)
    {
        m_Monster = monster;
        m_NPC = null;
    }
    public bool IsMonster()
    {
        return m_Monster != null;
    }

    NPC m_NPC;
    public NPC DataNPC
    {
        get { return m_NPC; }
    }
    public void SetData(NPC npc)
    {
        m_NPC = npc;
        m_Monster = null;
    }
    public bool IsNPC()
    {
        return m_NPC != null;
    }

    public static bool CastOnGround(Ray ray, out Vector3 pos)
    {
        pos = Vector3.zero;

        // RaycastAll returns hits unsorted, so the first Ground-tagged entry in the array wins,
        // which is not necessarily the nearest one.
        RaycastHit[] hits = Physics.RaycastAll(ray);
        for (int i = 0; i < hits.Length; i++)
        {
            if (hits[i].transform.tag.Equals(TAG_GROUND))
            {
                pos = hits[i].point;
                return true;
            }
        }

        Debug.LogWarning("raycast does not hit 'Ground'");
        return false;
    }

    public void AdjustOnGround()
    {
        // Subtracting down adds up: an object at y=5 casts downward from y=1005. On a miss the
        // object stays where it is.
        Vector3 pos = transform.position - RAYCAST_HEIGHT * Vector3.down;

        Ray ray = new Ray(pos, Vector3.down);
        Vector3 hitPoint;
        if (CastOnGround(ray, out hitPoint))
        {
            transform.position = hitPoint;
        }
    }
}
