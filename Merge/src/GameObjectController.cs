using UnityEngine;

/// <summary>
/// Toggle the game object, regardless of the controller managers state.
/// </summary>
public class GameObjectController : IController
{
    private bool _turnOn;
    private GameObject _gameObject;

    /// <summary>
    /// Activates or deactivates the object on start and finishes at once.
    /// </summary>
    public GameObjectController(ControllerManager context, GameObject gameObject, bool turnOn)
        : base(context)
    {
        _turnOn = turnOn;
        _gameObject = gameObject;
    }

    protected override void StartImpl()
    {
        Utils.SetActive(_gameObject, _turnOn);
    }

    protected override bool IsDoneImpl()
    {
        return true;
    }


}
