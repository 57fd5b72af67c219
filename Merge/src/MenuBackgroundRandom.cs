/*
 * Sets this object's UITexture to one random material from the list on Awake, then clears the
 * list. The integer Random.Range excludes its upper bound, so three materials give indices 0 to 2.
 */
using System.Collections.Generic;
using UnityEngine;

public class MenuBackgroundRandom : MonoBehaviour
{
    public List<Material> _backgroundMaterials = new List<Material>();
    private Material _chosenMaterial = null;

    void Awake()
    {
        UITexture texture = gameObject.GetComponent<UITexture>();
       
        if (_backgroundMaterials.Count > 0 && texture != null)
        {
            int index = Random.Range(0, _backgroundMaterials.Count);
            _chosenMaterial = _backgroundMaterials[index];
            texture.material = _chosenMaterial;
            _backgroundMaterials.Clear();
        }
    }
}
