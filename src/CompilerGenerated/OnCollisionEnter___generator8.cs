/*
 * Stores the collided object and its GnomeCatcherOne; each GetEnumerator call returns a new
 * enumerator seeded with both, so every enumeration replays the collision response from its first
 * state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.Coroutine))]
	public sealed class OnCollisionEnter___generator8 : Boo.Lang.AbstractGenerator
	{
		protected object ___object56;
		protected GnomeCatcherOne ___self_57;

		public OnCollisionEnter___generator8(object @object, GnomeCatcherOne self_)
		{
			this.___object56 = @object;
			this.___self_57 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnCollisionEnter___generator8_Enumerator(this.___object56, this.___self_57);
		}
	}
}
