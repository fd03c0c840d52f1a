// A small replacement of Boo's runtime (Boo.Lang), written for the game scripts: only what they call.
using System;
using System.Collections;

namespace Boo.Lang
{
	// A Boo generator method returns one of these; each enumeration starts a new enumerator.
	public abstract class AbstractGenerator : IEnumerable
	{
		public abstract IEnumerator GetEnumerator();
	}

	// The state machine behind a generator: MoveNext switches on _state and yields through Yield.
	public abstract class AbstractGeneratorEnumerator : IEnumerator
	{
		protected int _state;
		private object current;

		public abstract bool MoveNext();

		public object Current => current;

		public void Reset() => throw new NotSupportedException("a generator cannot be reset");

		protected bool Yield(int state, object value)
		{
			_state = state;
			current = value;
			return true;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class EnumeratorItemTypeAttribute : Attribute
	{
		/// <summary>
		/// Drops its argument, whereas Boo's attribute keeps it as ItemType.
		/// </summary>
		public EnumeratorItemTypeAttribute(Type itemType)
		{
		}
	}
}
