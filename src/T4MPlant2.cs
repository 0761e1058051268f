/*
 * Three MonoBehaviour components; only T4MBillBObjSC has fields, a Renderer and a Transform, both
 * hidden in the Inspector.
 */
using UnityEngine;

public class T4MBillBObjSC : MonoBehaviour
{
    [HideInInspector]
    public Renderer Render;
    [HideInInspector]
    public Transform Transf;
}

public class T4MPartSC : MonoBehaviour
{
}

public class T4MPlantObjSC : MonoBehaviour
{
}
