// Stand-in for the Uniblocks asset, not the real thing: the scripts name its namespace in using lines only.
namespace Uniblocks
{
	// A namespace exists in an assembly only through a type.
	public static class Placeholder
	{
	}
}
