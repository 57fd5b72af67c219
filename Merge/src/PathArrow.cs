/*
 * A path marker that is shown for a fixed lifetime, fading its material color from the starting to
 * the ending color, and then deactivates itself. Show restarts it, so one instance can be reused.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;


public class PathArrow : MonoBehaviour
{
		public		Color  _startingColor;
		public		Color  _endingColor;
	
		public		float  _lifeTime=0.0f;
		private		float  _remainingLifetime;
		private		float  _colorChangeTime=0.0f;
	
		private		Renderer _renderer;
	
		private		bool _hidden;
	
		public void Start()
		{
			GetRenderer();
	
			if(_renderer!=null)
				_renderer.material.color = _startingColor;
		}
			
		private void GetRenderer()
		{
			if(_renderer==null)
				_renderer = GetComponentInChildren<Renderer>();
		}
	
		public void Show()
		{
			_hidden = false;
			Utils.SetActive(gameObject,true);
			_remainingLifetime=_lifeTime;
			_colorChangeTime=0.0f;
	
			if(_renderer!=null)
			{
				_renderer.material.color = _startingColor;
			}
			else
			{
				GetRenderer();
			}
		}
	
		private void Update()
		{
			if(!_hidden)
			{
				_remainingLifetime-=Time.deltaTime;
				if(_remainingLifetime<=0.0f)
				{
					Hide();
				}
	
				_renderer.material.color = Color.Lerp(_startingColor, _endingColor, _colorChangeTime);
				// _colorChangeTime grows by deltaTime/_lifeTime and reaches 1 when the lifetime
				// ends; with a 2 s lifetime, the color is halfway after 1 s.
				_colorChangeTime+=Time.deltaTime/_lifeTime;		
			}
		}
	
		public void Hide()
		{
			Utils.SetActive(gameObject,false);
			_hidden = true;
		}
}
