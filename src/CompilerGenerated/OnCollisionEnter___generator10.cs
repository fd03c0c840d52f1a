/*
 * Stores the collided object and its GnomeCatcherTwo; each GetEnumerator call returns a new
 * enumerator seeded with both, so every enumeration replays the collision response from its first
 * state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.Coroutine))]
	public sealed class OnCollisionEnter___generator10 : Boo.Lang.AbstractGenerator
	{
		protected object ___object62;
		protected GnomeCatcherTwo ___self_63;

		public OnCollisionEnter___generator10(object @object, GnomeCatcherTwo self_)
		{
			this.___object62 = @object;
			this.___self_63 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnCollisionEnter___generator10_Enumerator(this.___object62, this.___self_63);
		}
	}
}
