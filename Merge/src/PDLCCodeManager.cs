/// <summary>
/// Maps a content name string to its store product ID constant. Unrecognised names, and null, which
/// a C# string switch sends to default, fall back to the full-game ID.
/// </summary>
public static class PDLCCodeManager
{
	public const string _fullGameID = "YOUR_FULL_GAME_PRODUCT_ID";
	public const string _mooseProductID = "YOUR_MOOSE_PRODUCT_ID";
	public const string _sheepProductID = "YOUR_SHEEP_PRODUCT_ID";
	public const string _caribouProductID = "YOUR_CARIBOU_PRODUCT_ID";
	public const string _antelopeProductID = "YOUR_ANTELOPE_PRODUCT_ID";
	public const string _buyallProductID = "YOUR_BUYALL_PRODUCT_ID";
	
	public static string GetProductID( string animal )
	{
		switch( animal )
		{
		case "DeerElk": 
			return _fullGameID;
		case "Moose":
			return _mooseProductID;
		case "BighornSheep":
			return _sheepProductID;
		case "Caribou":
			return _caribouProductID;
		case "Antelope":
			return _antelopeProductID;
		case "BuyAll":
			return _buyallProductID;
		default:
			return _fullGameID;
		}
	}
}
