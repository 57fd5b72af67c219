using UnityEngine;

/// <summary>
/// Base of every scripted entity: bonus-game objects, intro props, the title UFO and the hunt's
/// animals. A component class despite the I in its name. Its steps are queued on the
/// ControllerManager of the same object, which runs them from its own Update each frame. Target
/// calls OnHit or OnDeath when the entity is shot; the bonus game and the intro call Activate and
/// Deactivate. The base versions do nothing.
/// </summary>
[RequireComponent(typeof(ControllerManager))]
public abstract class IEntity : MonoBehaviour
{
	private ControllerManager _controllerManager = null;

	/// <summary>
	/// Looked up on first use, so subclasses may use it from their own Awake.
	/// </summary>
	public ControllerManager ControllerManager
	{
		get
		{
			if (_controllerManager == null)
			{
				_controllerManager = GetComponent<ControllerManager>();
			}
			return _controllerManager;
		}
	}

	public virtual void Activate()
	{
	}

	public virtual void Deactivate()
	{
	}

	public virtual void OnHit()
	{
	}

	public virtual void OnDeath()
	{
	}
}
