// Stand-in for the engine's script runtime (Boo.Lang and UnityScript.Lang), written from its one
// caller, Deneme.cs: coercion of a loop element and a for-in loop whose variable, when set, is
// written back into the list it walks.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object Coerce(object value, Type toType) =>
			value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		class ListEnumerator : IEnumerator
		{
			internal IList list;
			internal int index = -1;
			public object Current => list[index];
			public bool MoveNext() => ++index < list.Count;
			public void Reset() => index = -1;
		}

		public static IEnumerator GetEnumerator(object source) =>
			source is IList list ? new ListEnumerator { list = list } : ((IEnumerable)source).GetEnumerator();

		/// <summary>Writes the loop variable back into the list at the current position.</summary>
		public static void Update(IEnumerator enumerator, object newValue)
		{
			if (enumerator is ListEnumerator e && !ReferenceEquals(e.list[e.index], newValue)) e.list[e.index] = newValue;
		}
	}
}
