// Stand-in for Boo's runtime library (Boo.Lang.dll; no registry serves it): the one operator that
// high.cs calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>The string with the value appended.</summary>
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}
