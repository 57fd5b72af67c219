/*
 * Moves a projectile along a ray each frame, tests the segment travelled since the previous frame
 * for a collision, and routes the first hit. Tree, rock and ground hits count as misses. Any other
 * hit goes to hunt-target handling when the shooter has a hunt state, and to bonus-target handling
 * otherwise. Each hit path ends in BulletHit or BulletMissed, which notify the Shooter and destroy
 * the object, and a bullet with no hit for more than 0.12 s also misses. With bullet assist on, a
 * sphere whose radius grows with the distance travelled widens the test.
 */
using UnityEngine;

public class Bullet : MonoBehaviour 
{
	public GameObject _woodBurst;
	public GameObject _rockBurst;
	
	/// <summary>
	/// This must be assigned before the first Update, because every hit and miss path calls into
	/// it.
	/// </summary>
	public Shooter _shooter;
	private Vector3 _velocity = Vector3.zero;
	private float _totalDistance = 0f;
	private Vector3 _previousPosition = Vector3.zero;
	private float _timer = 0f;
	/// <summary>
	/// This is set through SetScreenPosition, and score popups are drawn at its x and y.
	/// </summary>
	private Vector3 _originalScreenPosition = Vector3.zero;
	
	[SerializeField]
	private float _speed = 200f;
	private float _radius = 0f;
	private float _radiusDistanceScale = 0.01f;
	private float _radiusGrowScale = 0.05f;
	private float _radiusMax = 2f;
	private Vector3 _frameDirection = Vector3.zero;
	/// <summary>
	/// Visualises the assist sphere at the current position, moved back one radius along this
	/// frame's direction.
	/// </summary>
	private void OnDrawGizmos()
	{
		if(Settings.Instance.BulletAssistEnabled)
		{
			Gizmos.DrawWireSphere(transform.position - _radius * _frameDirection, _radius);
		}
	}

	public void SetRay(Ray ray)
	{
		transform.position = ray.origin;
		transform.rotation = Quaternion.LookRotation(ray.direction);
		// Resetting the previous position here makes the first frame's cast start at the ray
		// origin rather than at the zero vector.
		_previousPosition = transform.position;
		_velocity = ray.direction * _speed;
	}

	void Update()
	{
		transform.position += _velocity * Time.deltaTime;
		// The direction and length of the segment from the previous position to the current one
		// feed both the cast and the radius growth.
		_frameDirection = (transform.position - _previousPosition).normalized;
		float distance = (transform.position - _previousPosition).magnitude;
		RaycastHit hit;
		
		if(PhysicsCast(out hit))
		{
			if(hit.collider.gameObject.tag == "TreeCollision")
			{
				Instantiate(_woodBurst, hit.point, transform.rotation);
				BulletMissed();
			}
			else if(hit.collider.gameObject.tag == "RockCollision")
			{
				Instantiate(_rockBurst, hit.point, transform.rotation);
				BulletMissed();
			}
			else if(hit.collider.gameObject.layer == LayerMask.NameToLayer("GroundCollision"))
			{
				BulletMissed();
			}
			else if(null != _shooter.GetHuntState())
			{
				CheckTrekTarget(hit);
			}
			else
			{
				CheckBonusTarget(hit);
			}
		}
		else
		{
			// The previous position only advances and the radius only grows on frames without a
			// hit. The radius is 0.01 × d × 0.05 × d = 0.0005 d². For example, 40 units travelled
			// gives 0.8, and the radius reaches the cap of 2 at about 63 units.
			_totalDistance += distance;
			_radius = _radiusDistanceScale * _totalDistance * _radiusGrowScale * _totalDistance;
			_radius = Mathf.Min(_radius, _radiusMax);
			_previousPosition = transform.position;
			_timer += Time.deltaTime;
			// This lifetime limit turns a bullet that has hit nothing into a miss.
			if(_timer > 0.12f)
			{
				BulletMissed();			
			}
		}
	}
	
	private bool PhysicsCast(out RaycastHit hit)
	{
		// The sphere cast starts one radius behind the previous position, only hits the Default
		// layer and covers this frame's distance. The || means the plain line cast, which tests
		// every layer, runs only when the sphere cast finds nothing.
		if(Settings.Instance.BulletAssistEnabled)
		{
			float distance = (transform.position - _previousPosition).magnitude;
			return (Physics.SphereCast(_previousPosition - _radius * _frameDirection, _radius, _frameDirection, out hit, distance, 1 << LayerMask.NameToLayer("Default")) ||
				Physics.Linecast(_previousPosition, transform.position, out hit));
		}
		
		return Physics.Linecast(_previousPosition, transform.position, out hit);
	}

	void BulletHit()
	{
		_shooter.BulletDestroyed();
		Destroy(gameObject);
	}

	void BulletMissed()
	{
		// The miss is logged in the replay at the shooter's elapsed time, and the combo is reset
		// before the bullet is destroyed.
		GameStatus.Instance.Replay.AddMiss(_shooter.GetTimeElapsed());
		_shooter.ResetCombo();
		_shooter.BulletDestroyed();
		Destroy(gameObject);
	}
	
	void UpdateTargetHitPopup( Target target )
	{
		// A cow shows an X and is reported killed. For a dead skidding or exploding animal, the
		// popup reads "combo x points per combo", using the buck score for non-critters and the
		// critter bonus for critters. A live target that is not a cow gets no popup.
		TrekAnimal animal = null;
		TrekCow cow = null;
		int killedPoints = 0;
		int totalCombo = 1;
		string killedCombo;
		
		cow = target.GetComponent<TrekCow>();
		animal = cow;
		
		// cows show an X marker and are reported as killed
		if(cow != null)
		{
			StartCoroutine(_shooter.GetHuntState().ShowScore("X", new Vector2(_originalScreenPosition.x, _originalScreenPosition.y)));	
			_shooter.GetHuntState().AnimalKilled(animal, new Vector2(_originalScreenPosition.x, _originalScreenPosition.y));
		}
		// target which died
		else if(target.IsDead)
		{
			// this is buck, calculate points awarded in current frame
			if((animal = target.GetComponent<TrekSkiddingAnimal>()) != null || 
				(animal = target.GetComponent<TrekExplodingAnimal>()) != null)
			{
				if(animal.IsCritter() == false)
				{
					killedPoints = _shooter.GetHuntState().GetStandStats().GetKilledBuckScore(animal);
					totalCombo = _shooter.GetHuntState().GetStandStats().GetKilledBuckCombo(animal);
					// This uses integer division. For example, 300 points at combo 3 shows "3 x
					// 100".
					killedCombo = totalCombo.ToString() + " x " + (killedPoints/totalCombo).ToString();
					
					StartCoroutine(_shooter.GetHuntState().ShowScore(killedCombo, new Vector2(_originalScreenPosition.x, _originalScreenPosition.y)));
				}
				else
				{
					killedPoints = _shooter.GetHuntState().GetStandStats().GetCurrentKilledCritterBonous();
					totalCombo = _shooter.GetHuntState().GetStandStats().GetCurrentKilledCritterCombo();
					killedCombo = totalCombo.ToString() + " x " + (killedPoints/totalCombo).ToString();
					StartCoroutine(_shooter.GetHuntState().ShowScore(killedCombo, new Vector2(_originalScreenPosition.x, _originalScreenPosition.y)));
				}
			}
			
			if(animal != null)
			{
				_shooter.GetHuntState().AnimalKilled(animal, new Vector2(_originalScreenPosition.x, _originalScreenPosition.y));
			}
		}
	}	
	void CheckTrekTarget(RaycastHit hit)
	{
		// The final partial segment up to the hit point is added, so the distance given to
		// TargetHit covers the whole flight.
		float wholeDistance = (hit.point - _previousPosition).magnitude;
		_totalDistance += wholeDistance;
		
		Target target = GetHitTarget(hit);
		if(target && target.enabled && !target.IsDead)
		{
			TargetHit targetHit = new TargetHit(target.transform, target.IsMoving(), _velocity, _totalDistance, hit);
			GameStatus.Instance.Replay.AddHit(_shooter.GetTimeElapsed(), targetHit, target.transform.parent.name, hit.collider.name);
			target.TakeHit(targetHit);			
			UpdateTargetHitPopup(target);
		}
		
		// This runs whether or not a live target was found, so this path never records a miss.
		BulletHit();
	}
	
	void CheckBonusTarget(RaycastHit hit)
	{
		Target target = GetHitTarget(hit);
		if(target && target.enabled && !target.IsDead)
		{
			TargetHit targetHit = new TargetHit(target.transform, target.IsMoving(), _velocity, _totalDistance, hit);
			GameStatus.Instance.Replay.AddHit(_shooter.GetTimeElapsed(), targetHit, target.transform.name, hit.collider.name);
			target.TakeHit(targetHit);
			
			// The "points X combo" popup reads the combo before IncrementCombo raises it. A
			// non-combo target resets the combo.
			if(target._isComboTarget)
			{
				StartCoroutine(_shooter.GetBonusGameState().ShowScore("1", new Vector2(_originalScreenPosition.x, _originalScreenPosition.y)));				

				string combo = _shooter.GetBonusGameState()._pointsPerTarget.ToString();
				combo = combo + " X " + _shooter.GetBonusGameState()._stats.GetCurrentCombo();
				StartCoroutine(_shooter.GetBonusGameState().ShowScore(combo, new Vector2(_originalScreenPosition.x, _originalScreenPosition.y)));
				
				_shooter.IncrementCombo(1);
				
				if(GameStatus.Instance.BonusInfinitePlay)
				{
					_shooter.GetBonusGameState()._timeRemainingText.GetComponent<TextScaleAnimator>().SetScale(2.0f);
					_shooter.GetBonusGameState()._timeRemainingText.GetComponent<TextScaleAnimator>().Play();
				}
			}
			else
			{
				_shooter.ResetCombo();
			}
			
			BulletHit();
		}
		else
		{
			BulletMissed();
		}
	}
	
	Target GetHitTarget(RaycastHit hit)
	{
		// Walks from the hit collider up through its parents and returns the first Target found,
		// so a collider on a child object resolves to the Target on an ancestor. It returns null
		// if no Target exists up to the root.
		for(Transform t = hit.collider.transform; t; t = t.parent)
		{
			Target target = t.GetComponent<Target>();
			if(target)
			{
				return target;
			}
		}
		
		return null;
	}

	public void SetScreenPosition(Vector3 position)
	{
		_originalScreenPosition = position;
	}
}
