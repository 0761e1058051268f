/*
 * Owns the GameObject that shows and collides as a skill hit zone. Update picks a builder by the
 * zone's shape; each builder loads the matching model from Resources on first use, hands it to
 * CreateHitObject, then positions, scales and orients it around the given point. CreateHitObject
 * tags the instance, registers it with the runtime objects, attaches a RangeAttack carrying the
 * hit effect and adds a convex collider with a kinematic rigidbody. Hide parks the object far away
 * so it can be reused, while Destroy removes it.
 */
using UnityEngine;
using CinemaDirector;

namespace CinemaDirector
{
    public class HitObject
    {
        /// <summary>
        /// Null until the first Update creates it, then kept until Destroy.
        /// </summary>
        public GameObject m_HitObject;

        /// <summary>
        /// Changing this later does not update a RangeAttack that was already created.
        /// </summary>
        public BeAttackEffectItem m_BeAttackEffectItem;
        public HitZoneItem m_HitZone;

        public HitObject(BeAttackEffectItem item, HitZoneItem hitzone)
        {
            m_BeAttackEffectItem = item;
            m_HitZone = hitzone;
        }

        public void Destroy()
        {
            if (m_HitObject != null)
            {
                // The field is not cleared, but Unity treats a destroyed object as equal to null,
                // so the next Update builds a new one.
                Object.DestroyImmediate(m_HitObject, true);
            }
        }

        public void Hide()
        {
            
            if (m_HitObject != null)
            {
                Debug.Log("m_HitObject.Hide();");
                // Hides by moving the object 10000 units along world Z instead of deactivating it,
                // so its collider stays enabled; the next Update moves it back.
                m_HitObject.transform.position = Vector3.forward * 10000;   
            }
        }

        public void Update(Vector3 position, Vector3 forward)
        {
            // m_HitZone must not be null here; a shape other than RECT, CYLINDER or TRIANGLE
            // builds nothing.
            switch (m_HitZone.shape)
            {
                case xml.cfg.skill.HitZone.RECT:
                    UpdateCube(position, forward);
                    break;
                case xml.cfg.skill.HitZone.CYLINDER:
                    UpdateCylinder(position, forward);
                    break;
                case xml.cfg.skill.HitZone.TRIANGLE:
                    UpdateTriangle(position, forward);
                    break;
            }
            if (m_HitObject != null)
            {
                var renderers = m_HitObject.GetComponentsInChildren<Renderer>(true);
                foreach (var renderer in renderers)
                {
                    // Visibility follows the global ActionSettings.ShowHitZone flag on each
                    // update, and colliders stay active either way.
                    renderer.enabled = ActionSettings.ShowHitZone;
                }
            }            
        }

        private void UpdateCube ( Vector3 position, Vector3 forward)
        {
            if (m_HitObject == null)
            {
                // The model is loaded only once, so a later shape change in m_HitZone does not
                // swap it.
                var obj = Resources.Load(string.Format("models/Cube"), typeof(GameObject));
                CreateHitObject(obj);
            }
            m_HitObject.SetActive(true);
            Vector3 worldPos = new Vector3(position.x, position.y, position.z);
            float height = 2.0f;

            // The box is centred between bottomheight and topheight above the point: with y 0,
            // bottom 0.5 and top 2.5 the centre is at 1.5 and the height is 2.
            float dBottom = worldPos.y + m_HitZone.bottomheight;
            float dTop = worldPos.y + m_HitZone.topheight;
            worldPos.y = (dBottom + dTop) / 2.0f;
            height = m_HitZone.topheight - m_HitZone.bottomheight;
            // A zero or inverted height range falls back to 2 units.
            if (height <= 0f) height = 2.0f;
            m_HitObject.transform.position = worldPos;
            m_HitObject.transform.localScale = new Vector3(m_HitZone.xlength, height, m_HitZone.zlength);
            // Order matters: face forward, shift by zoffset along that local forward, then spin
            // about the local up axis, so the spin turns the box in place instead of swinging the
            // offset.
            m_HitObject.transform.rotation = Quaternion.LookRotation(forward);
            m_HitObject.transform.Translate(new Vector3(0, 0, m_HitZone.zoffset), Space.Self);
            m_HitObject.transform.Rotate(Vector3.up, m_HitZone.yrotationangle);
        }

        private void UpdateCylinder(Vector3 position, Vector3 forward)
        {
            if (m_HitObject == null)
            {
                // One cylinder model exists per 10-degree sector; GetYangle builds the name, so a
                // yangle of 95 loads cylinder90.
                var obj = Resources.Load(string.Format("models/cylinder{0}",m_HitZone.GetYangle()), typeof(GameObject));
                CreateHitObject(obj);
            }
            m_HitObject.SetActive(true);
            Vector3 worldPos = new Vector3(position.x, position.y, position.z);
            float height = 2.0f;

            float dBottom = worldPos.y + m_HitZone.bottomheight;
            float dTop = worldPos.y + m_HitZone.topheight;
            worldPos.y = (dBottom + dTop) / 2.0f;
            height = m_HitZone.topheight - m_HitZone.bottomheight;
            if (height <= 0f) height = 2.0f;
            m_HitObject.transform.position = worldPos;
            // Both horizontal axes use xlength, so zlength has no effect on this shape.
            m_HitObject.transform.localScale = new Vector3(m_HitZone.xlength, height, m_HitZone.xlength);
            m_HitObject.transform.rotation = Quaternion.LookRotation(forward);
            m_HitObject.transform.Translate(new Vector3(0, 0, m_HitZone.zoffset), Space.Self);
            m_HitObject.transform.Rotate(Vector3.up, m_HitZone.yrotationangle);
        }

        private void UpdateTriangle(Vector3 position, Vector3 forward)
        {
            if (m_HitObject == null)
            {
                var obj = Resources.Load(string.Format("models/triangle"), typeof(GameObject));
                CreateHitObject(obj);
            }
            m_HitObject.SetActive(true);

            Vector3 worldPos = new Vector3(position.x, position.y, position.z);
            float height = 2.0f;

            float dBottom = worldPos.y + m_HitZone.bottomheight;
            float dTop = worldPos.y + m_HitZone.topheight;
            worldPos.y = (dBottom + dTop) / 2.0f;
            height = m_HitZone.topheight - m_HitZone.bottomheight;
            if (height <= 0f) height = 2.0f;
            m_HitObject.transform.position = worldPos;
            // The triangle's depth is twice zlength.
            m_HitObject.transform.localScale = new Vector3(m_HitZone.xlength,height, m_HitZone.zlength * 2);
            m_HitObject.transform.rotation = Quaternion.LookRotation(forward);
            m_HitObject.transform.Translate(new Vector3(0, 0, m_HitZone.zoffset), Space.Self);
            m_HitObject.transform.Rotate(Vector3.up, m_HitZone.yrotationangle);
            
        }

        /// <summary>
        /// Expects a GameObject prefab; a null obj makes Instantiate throw.
        /// </summary>
        public void CreateHitObject(UnityEngine.Object obj)
        {
            m_HitObject = (GameObject)GameObject.Instantiate(obj);
            CutsceneRunTimeObjects.AddRunTimeObject(m_HitObject, RunTimeObjectType.HitZones);
            m_HitObject.tag = "WeaponCollider";

            RangeAttack _RangeAttack = m_HitObject.AddComponent<RangeAttack>();
            _RangeAttack.m_BeAttackEffectItem = m_BeAttackEffectItem;
            // The collider and rigidbody are added only when the model has no MeshCollider, so a
            // model that already has one gets neither.
            if (m_HitObject.GetComponent<MeshCollider>() == null)
            {
                MeshCollider m_MeshCollider = m_HitObject.AddComponent<MeshCollider>();
                m_MeshCollider.convex = true;
                Rigidbody m_Rigidbody = m_HitObject.AddComponent<Rigidbody>();
                m_Rigidbody.useGravity = false;
                m_Rigidbody.isKinematic = true;
            }

        }
    }
    
}
