/*
 * Tracks a shootable object's health and the list of hits it has taken, and notifies the required
 * IEntity component on each hit or on death. TakeHit records the hit before subtracting damage, so
 * LastHit is the hit that caused a death; the animators read LastHit to pick death clips. Optional
 * hit marks are spawned per hit, kept on the mesh by each hit's Update every frame, and can be
 * revealed one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[RequireComponent(typeof(IEntity))]
public class Target : MonoBehaviour
{
	[SerializeField]
    private bool _showHitMarks;
	[SerializeField]
    private Transform _hitMarkPrefab;
	[SerializeField]
	private int _maxHealth = 1;
    public bool _isComboTarget = true;
	
	/// <summary>
	/// Number of hit marks already revealed by ShowNextHitMark; HideEnabledHitMarks resets it.
	/// </summary>
	int _hitMarkShowIndex;
    List<TargetHit> _hits = new List<TargetHit>();

    public int CurrentHealth { get; private set; }

    public int MaxHealth
    {
		get
		{
			return _maxHealth;
		}
	}

    public TargetHit LastHit
    {
        get
        {
            // Null when no hit has been taken yet.
            return _hits.LastOrDefault();
        }
    }

    public int HitsTaken
    {
        get
        {
            return _hits.Count();
        }
    }

    public bool IsDead
    {
        get
        {
            return CurrentHealth <= 0;
        }
    }

    public float TimePassed
    {
        get;
        private set;
    }

    void Awake()
    {
        CurrentHealth = MaxHealth;
        TimePassed = 0.0f;
    }

    public bool IsMoving()
    {
        // Without a VelocityTracker, the target counts as moving.
        VelocityTracker velocityTracker = GetComponent<VelocityTracker>();
        if (velocityTracker != null)
        {
            return velocityTracker.IsMoving();
        }
        return true;
    }

    public void HideEnabledHitMarks()
    {
        // Expects every recorded hit to carry a HitMark, as happens when marks were enabled for
        // each hit.
        foreach (TargetHit targetHit in _hits)
        {
            targetHit.HitMark.renderer.enabled = false;
        }
        _hitMarkShowIndex = 0;
    }

    public bool ShowNextHitMark()
    {
        // Example: with three hits, the first three calls reveal hits 0, 1 and 2 and return true,
        // true, false.
        if(_hitMarkShowIndex < _hits.Count)
        {
            _hits[_hitMarkShowIndex].HitMark.renderer.enabled = true;			
            _hits[_hitMarkShowIndex].HitMark.renderer.material.shader  
				= Shader.Find("FX/Self-Illumin-Diffuse-No-Depth");
            ++_hitMarkShowIndex;
        }
        return _hitMarkShowIndex < _hits.Count;
    }

    public void SetHitMarksEnabled(bool enabled)
    {
        _showHitMarks = enabled;
        foreach(TargetHit targetHit in _hits)
        {
            if (_showHitMarks)
            {
                // Enabling spawns a new mark for every stored hit; disabling destroys the marks
                // that exist.
                AddHitMark(targetHit);
            }
            else if (targetHit.HitMark)
            {
                Destroy(targetHit.HitMark.gameObject);
            }
        }
    }

    public void TakeHit(TargetHit targetHit)
    {
        if (_showHitMarks)
        {
            AddHitMark(targetHit);
        }
		
		_hits.Add(targetHit);
        // Vital hits cost 3 and all others cost 1, and health may drop below zero. Example: with
        // _maxHealth 5, a vital hit leaves 2 and a following middle hit leaves 1.
        CurrentHealth -= GetDamageForLocation(targetHit.HitLocation);
        if (IsDead)
        {
            BuckShotEndLevelDelayTimer.Instance.BuckShot();
            GetComponent<IEntity>().OnDeath();
        }
        else
        {
            GetComponent<IEntity>().OnHit();
        }
    }

    public void SetCurrentHealth(int newHealth)
    {
        CurrentHealth = newHealth;
    }
 
    void Update()
    {
        foreach (TargetHit hit in _hits)
        {
            hit.Update();
        }

        // TimePassed counts only while alive and restarts at zero in Awake and OnRevive.
        if (!IsDead)
        {
            TimePassed += Time.deltaTime;
        }
    }

    int GetDamageForLocation(TargetHit.Location location)
    {
        if (location == TargetHit.Location.Vital)
        {
            return 3;
        }

        return 1;
    }

    public bool IsHitVital(TargetHit.Location location)
    {
        if (location == TargetHit.Location.Vital)
        {
            return true;
        }
        return false;
    }

    public int GetHitsCount()
    {
        return _hits.Count;
    }

    void AddHitMark(TargetHit targetHit)
    {
        targetHit.HitMark = Instantiate(_hitMarkPrefab) as Transform;
        targetHit.HitMark.parent = transform;
        targetHit.Update();
    }

    public void OnRevive()
    {
        CurrentHealth = MaxHealth;
        TimePassed = 0.0f;
    }
}
