/*
 * Holds one internal static method with an empty body, so calling it has no effect.
 */
namespace ScratchSpace
{
	internal class Placeholder
	{
		internal static void DoNothing()
		{
		}
	}
}
