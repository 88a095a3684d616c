/*
 * Delegate type handing one result value of type T to its handler.
 */
namespace Lorsalia.ZenroLia
{
	public delegate void Callback<T>(T result);
}
