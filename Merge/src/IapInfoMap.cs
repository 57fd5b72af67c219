using UnityEngine;

/// <summary>
/// The in-app purchase catalogue, loaded from the "IapInfoMapPrefab" prefab. StoreSystem indexes
/// _iaps by IapID, so entry i must describe (IapID)i. Prices and descriptions are filled in from
/// the store's inventory answer; _owned is kept in the save by StoreSystem.
/// </summary>
public class IapInfoMap : MonoBehaviour
{
	public enum IapType
	{
		Consumable,
		NonConsumable,
		TogglableConsumable
	}

	[System.Serializable]
	public class IapInfo
	{
		public IapID _iapID;
		public IapType _iapType;
		public bool _owned;
		public string _formattedPrice;
		public string _description;
		/// <summary>
		/// Google Play product id; an empty id is left out of the store queries.
		/// </summary>
		public string _androidProductIdentifier;
	}

	public IapInfo[] _iaps = new IapInfo[0];
}
