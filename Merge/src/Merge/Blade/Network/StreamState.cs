/*
 * Three lifecycle states; Closed is 0, so an unset StreamState reads Closed.
 */
namespace Merge.Blade.Network
{
	public enum StreamState
	{
		Closed,

		Opening,

		Open
	}
}
