/*
 * Each frame, re-applies the `ActiveText` layer via `Utils.SetLayer` whenever this object's own
 * layer differs.
 */
using UnityEngine;

public class ActiveTextLayerSet : MonoBehaviour
{
	void Update ()
	{
		if(this.gameObject.layer != LayerMask.NameToLayer("ActiveText"))
		{
			Utils.SetLayer(this.gameObject, LayerMask.NameToLayer("ActiveText"));
		}
	}
}
