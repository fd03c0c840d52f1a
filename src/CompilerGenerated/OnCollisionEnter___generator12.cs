/*
 * Stores the collided object and its GnomeCatcherThree; each GetEnumerator call returns a new
 * enumerator seeded with both, so every enumeration replays the collision response from its first
 * state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.Coroutine))]
	public sealed class OnCollisionEnter___generator12 : Boo.Lang.AbstractGenerator
	{
		protected object ___object68;
		protected GnomeCatcherThree ___self_69;

		public OnCollisionEnter___generator12(object @object, GnomeCatcherThree self_)
		{
			this.___object68 = @object;
			this.___self_69 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnCollisionEnter___generator12_Enumerator(this.___object68, this.___self_69);
		}
	}
}
