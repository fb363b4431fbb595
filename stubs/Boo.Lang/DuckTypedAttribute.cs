// Stand-in for the Boo runtime's DuckTypedAttribute: a marker on late-bound members; the Boo.Lang.Runtime.DynamicDispatching namespace the scripts import.
namespace Boo.Lang
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class DuckTypedAttribute : System.Attribute
	{
	}
}

namespace Boo.Lang.Runtime.DynamicDispatching
{
	internal static class DispatchNamespace
	{
	}
}
