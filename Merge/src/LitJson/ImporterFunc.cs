/*
 * Delegate shapes converting one input value into another, untyped or generic.
 */
namespace LitJson
{
	internal delegate object ImporterFunc (object input);
	public delegate TValue ImporterFunc<TJson,TValue> (TJson input);
}
