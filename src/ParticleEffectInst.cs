/*
 * Drives one particle effect for a hit. Nothing is spawned until the parent's start time plus
 * Firetime has passed. The prefab is then copied and placed on the victim at a bone, body point or
 * foot, shifted by an offset rotated to match. A FollowTarget effect then keeps tracking, and the
 * effect is destroyed once Duration has passed. The parent calls Update each frame and supplies
 * the time base, the attacker and the victim.
 */
using CinemaDirector;
using UnityEngine;

public class ParticleEffectInst
{
	private Vector3 _bornPos;
	private BeAttackEffectInst parent;
	private PlayEffectItem playeffectitem;
	private GameObject _effectGo;
	private bool hasborn = false;
	public ParticleEffectInst(PlayEffectItem item,BeAttackEffectInst parent)
	{
		this.playeffectitem = item;
		this.parent = parent;
	}
	/// <summary>
	/// Example: parent start 10 and Firetime 0.5 give a spawn time of 10.5.
	/// </summary>
	private float _bornTime
	{
		get
		{
			return parent._startTime + playeffectitem.Firetime;
		}
	}
	private GameObject beattacker
	{
		get
		{
			return this.parent.beattacker;
		}
	}

	private GameObject attacker
	{
		get
		{
			return this.parent.attacker;
		}
	}
	public void Update()
	{
		if(Time.time > _bornTime)
		{
			// hasborn is set before the prefab is copied, so if there is no prefab the spawn is
			// not tried again.
			if(hasborn == false)
			{
				hasborn = true;
				RefreshEffectGO ();
				if(_effectGo == null)
					return;
				GenBornPosition();
				// Every type first takes the victim's rotation; UpdateRotation then replaces it
				// only for StandTarget and FollowTarget.
				_effectGo.transform.rotation = beattacker.transform.rotation;
				UpdateRotation();
				if(_effectGo != null)
				{
					// RefreshEffectGO left the whole hierarchy inactive; after placement the root
					// is switched off and the full hierarchy is switched on.
					_effectGo.SetActive(false);
					ExtendedGameObject.SetActiveRecursely(_effectGo, true);
				}
			}
			else if(IsDead() == false && _effectGo != null)
			{
				UpdateTransform();
				if(this.playeffectitem.type == (int)PlayEffectItem.EffectInstanceType.FollowTarget)//在地上就可以跟着方向转
				{
					UpdateRotation();
				}
			}
			else 
			{
				if(_effectGo != null)
				{
					// The first update after expiry destroys the instance, and later updates do
					// nothing.
					GameObject.Destroy (_effectGo);
					_effectGo = null;
				}
			}
		}
	}
	
	/// <summary>
	/// Example: start 10, Firetime 0.5 and Duration 2 mean it is dead after 12.5.
	/// </summary>
	public bool IsDead()
	{
		return Time.time > _bornTime + playeffectitem.Duration;
	}

	public void UpdateRotation()
	{
		if (playeffectitem.type == (int)PlayEffectItem.EffectInstanceType.StandTarget || playeffectitem.type == (int)PlayEffectItem.EffectInstanceType.FollowTarget) 
		{
			// Uses the bound bone's rotation if the bone is found, and otherwise the attacker's
			// rotation; the configured Euler angles are applied on top of that.
			GameObject bindTransform = GetBindTransform(playeffectitem.targetbindtype);
			if (bindTransform == null) {				
				_effectGo.transform.rotation = attacker.transform.rotation * Quaternion.Euler (playeffectitem.WorldEularAngles);
			}
			else
			{
				_effectGo.transform.rotation = bindTransform.transform.rotation * Quaternion.Euler (playeffectitem.WorldEularAngles);
			}					
		}

	}
	private void UpdateTransform()
	{
		switch(playeffectitem.type)
		{
		// A StandTarget effect stays where it was spawned.
		case (int)PlayEffectItem.EffectInstanceType.StandTarget:
			break;
		case (int)PlayEffectItem.EffectInstanceType.FollowTarget:
			if(playeffectitem.followdirection == true)//在地上才需要跟着方向转
			{
				Vector3 targetpos;
				if(GetBindPos(playeffectitem.targetbindtype, out targetpos) == false) {	
					// No 0.7 lift here, unlike the fallback used at spawn.
					targetpos = beattacker.transform.position;
				}	
				ApplyOffset(ref targetpos);
				_effectGo.transform.position = targetpos;
				// A negative product means the x-scales differ in sign. For example, a victim at
				// -1 and an effect at 1 flip the effect to -1.
				if((beattacker.transform.localScale.x * _effectGo.transform.localScale.x) < 0f)
				{
					_effectGo.transform.localScale = Vector3.Scale(_effectGo.transform.localScale,  new Vector3(-1f,1f,1f));	
				}
			}
			break;
		}
	}

	private void ApplyOffset(ref Vector3 vecPos)
	{
		if(playeffectitem.type == (int)PlayEffectItem.EffectInstanceType.StandTarget || playeffectitem.type == (int)PlayEffectItem.EffectInstanceType.FollowTarget)
		{
			GameObject bindTransform = GetBindTransform(playeffectitem.targetbindtype);
			Quaternion realQuat = bindTransform == null ? attacker.transform.rotation : bindTransform.transform.rotation;
			// Example: an offset of (0,0,1) with the reference rotated 90° about Y moves the point
			// by (1,0,0).
			vecPos+= realQuat * playeffectitem.WorldOffset;
		}
	}

	private bool GetBindPos(int type,out Vector3 pos)
	{
		pos = Vector3.zero;
		bool bfindBindPos = false; 
		GameObject bindTransform = GetBindTransform(type);
		if(bindTransform!=null) {
			pos = bindTransform.transform.position;
			bfindBindPos = true;
		} else {
			// With no bone found, Body and Head fall back to a height from this component's model
			// body height, and Foot uses the root position; other bind types give false.
			SkillConfig.ActionHostMono hostmono = beattacker.GetComponent<SkillConfig.ActionHostMono>();
			switch(type)
			{
			case (int)PlayEffectItem.EffectInstanceBindType.Body:
				pos.x = beattacker.transform.position.x;
				// Example: a body height of 2 places the effect 1.4 above the victim's position;
				// Head uses 1.3, giving 2.6.
				pos.y =beattacker.transform.position.y + hostmono.m_Host.Model.bodyheight * xml.cfg.skill.TraceObject.BODY_CORRECT;
				pos.z= beattacker.transform.position.z;
				bfindBindPos = true;
				break;
			case (int)PlayEffectItem.EffectInstanceBindType.Foot:
				pos = beattacker.transform.position;
				bfindBindPos = true;
				break;
			case (int)PlayEffectItem.EffectInstanceBindType.Head:
				pos.x = beattacker.transform.position.x;
				pos.y = beattacker.transform.position.y + hostmono.m_Host.Model.bodyheight * xml.cfg.skill.TraceObject.HEAD_CORRECT;
				pos.z = beattacker.transform.position.z;
				bfindBindPos = true;
				break;
			default:
				break;
			}
		}
		return bfindBindPos;
	}

	private GameObject GetBindTransform(int type)
	{
		// An explicit bone name takes precedence and ignores type; otherwise the default bone name
		// for the bind type is looked up.
		if(ExtendedString.IsNullOrEmpty(playeffectitem.bonename))
		{
			string bindname = string.Empty;
			if (PlayEffectItem.BoneNames.TryGetValue (
					(PlayEffectItem.EffectInstanceBindType)type, out bindname))
			{
				GameObject go = ExtendedGameObject.GetChildByName (beattacker, bindname); 
				if(go!=null)
				{
					return go;
				}
			}
		}
		else
		{
			GameObject go = ExtendedGameObject.GetChildByName(beattacker,playeffectitem.bonename);
			if(go!=null)
			{
				return go;
			}
		}
		return null;
	}
	
	private void GenBornPosition()
	{
		Vector3 borntarget = Vector3.zero;
		switch(playeffectitem.type)
		{
		case (int)PlayEffectItem.EffectInstanceType.StandTarget:
		case (int)PlayEffectItem.EffectInstanceType.FollowTarget:
			if(GetBindPos(playeffectitem.targetbindtype, out borntarget) == false) {
				// Fallback when no bind point exists: 0.7 above the victim's position. Types other
				// than StandTarget and FollowTarget stay at the world origin with no offset.
				borntarget = beattacker.transform.position + new Vector3(0f,0.7f,0f);
			}
			break;
		}
		ApplyOffset (ref borntarget);
		_effectGo.transform.position = borntarget;
		_bornPos = borntarget;
	}

    public void SetScale(float scale)
    {
        if (_effectGo == null)
            return;

        if (scale <= 0)
            return;

        // Replaces any scale on the prefab with a uniform one; zero or negative values leave it
        // untouched.
        _effectGo.transform.localScale = Vector3.one * scale;

        TrailRenderer[] tr = _effectGo.GetComponentsInChildren<TrailRenderer>(true);
        if (tr != null)
        {
            foreach (TrailRenderer t in tr)
            {
                if (t != null)
                {
                    t.startWidth *= scale;
                    t.endWidth *= scale;
                }
            }
        }

        ExtendedGameObject.SetParticleSystemScale(_effectGo, scale);
    }

	public void RefreshEffectGO()
	{
		if(playeffectitem._arteffectGo!=null)
		{
            // Any earlier copy is destroyed immediately, so only one instance exists per
            // ParticleEffectInst.
            if (_effectGo != null)
                GameObject.DestroyImmediate(_effectGo, true);

            _effectGo = GameObject.Instantiate (playeffectitem._arteffectGo);

            // Add to Manager
            CutsceneRunTimeObjects.AddRunTimeObject(
                _effectGo,
                RunTimeObjectType.Effects);

            _effectGo.SetActive(true);

            SetScale(playeffectitem.scale);

			// The copy stays inactive until Update has positioned it.
			ExtendedGameObject.SetActiveRecursely(_effectGo, false);
			_effectGo.tag = "Player";
		}
	}

}
