/*
 * Spawns a marker from Resources when the player holds the set power-up. Each frame it keeps that
 * marker a fixed distance from this object toward the main camera, and it destroys both objects
 * together.
 */
using System;
using UnityEngine;

public class MarksmanRotator : MonoBehaviour
{
	[SerializeField] private float _distFromCenter=0.45f;
	public 	 PowerUpID _powerUp;
	public   string    _resourceToLoad;

	private GameObject _mainCamera;
	private Transform  _marksman;
	void Start ()
	{
		if(_marksman == null && GameStatus.Instance.Player.HasPowerUp(_powerUp) && _resourceToLoad!=string.Empty)
		{
			GameObject go = Instantiate(Resources.Load(_resourceToLoad)) as GameObject;
			_marksman = go.transform;
		}

		if(_mainCamera == null)
			_mainCamera = GameObject.FindGameObjectWithTag("MainCamera");
	}
	private void Update()
	{
		if(_marksman!=null)
		{
			Vector3 vecToCamera = Vector3.zero;

			if(_mainCamera!=null)
			{
				vecToCamera= _mainCamera.transform.position-transform.position;
				vecToCamera.Normalize();
			}

			// With no camera the offset stays zero, so the marker sits right on this object.
			_marksman.position = transform.position + vecToCamera*_distFromCenter;
		}
	}

	private void AnimalDiedDestoryMarks()
	{
		if(_marksman!=null)
		{
			GameObject.Destroy(_marksman.gameObject);
		}

		GameObject.Destroy(this.gameObject);
	}
}
