using UnityEngine;

/// <summary>
/// Draws a flat circle of m_Radius around m_Transform in the editor's scene view (an attack range).
/// </summary>
public class GizmosCircle : MonoBehaviour
{
    public float m_Radius = 1f;
    public Transform m_Transform;
    private Color m_Color = Color.white;

    public void SetColor(Color color)
    {
        m_Color = color;
    }

    void OnDrawGizmos()
    {
        if (m_Transform == null)
            return;
        Gizmos.color = m_Color;
        Vector3 center = m_Transform.position;
        Vector3 last = center + new Vector3(m_Radius, 0, 0);
        for (int i = 1; i <= 36; i++)
        {
            float angle = i * 10 * Mathf.Deg2Rad;
            Vector3 point = center + new Vector3(Mathf.Cos(angle) * m_Radius, 0, Mathf.Sin(angle) * m_Radius);
            Gizmos.DrawLine(last, point);
            last = point;
        }
    }
}
