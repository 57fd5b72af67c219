/*
 * Parameterless delegate that supplies an IJsonWrapper when invoked.
 */
namespace LitJson
{
	public delegate IJsonWrapper WrapperFactory ();
}
