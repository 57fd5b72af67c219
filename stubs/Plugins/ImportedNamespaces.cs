// Stand-ins for three namespaces the game only imports (`using`) and takes nothing from:
// P31.Con.Std.CSTypes, B31, Talnenix.Info. Each gets one empty internal class so that it exists.
namespace P31.Con.Std.CSTypes
{
	internal static class ImportedOnly
	{
	}
}

namespace B31
{
	internal static class ImportedOnly
	{
	}
}

namespace Talnenix.Info
{
	internal static class ImportedOnly
	{
	}
}
