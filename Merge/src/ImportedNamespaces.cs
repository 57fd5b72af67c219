// MainMenu.cs, PowerUpsSelectState.cs and SRCreateDummyData.cs import these message namespaces but
// use nothing from them; each empty type is only here so that its namespace exists.
namespace NetworkedTournaments
{
	internal static class NamespaceMarker
	{
	}
}

namespace GameMessages
{
	internal static class NamespaceMarker
	{
	}
}

namespace MCCMessages
{
	internal static class NamespaceMarker
	{
	}
}
