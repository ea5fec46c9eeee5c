// Stands in for the Google Play Games plugin: only its namespaces GooglePlayGames and GooglePlayGames.BasicApi, which GPGS.cs imports and never uses.
// A namespace with no type is not seen from another assembly, so each holds one internal marker type.
namespace GooglePlayGames
{
	internal static class NamespaceMarker { }
}

namespace GooglePlayGames.BasicApi
{
	internal static class NamespaceMarker { }
}
