// Plain stand-in for Boo.Lang's runtime, which no registry serves: only what src/ calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's + on a string and any value: the two joined as text.</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
