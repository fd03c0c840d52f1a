/*
 * Stores the collided object and its GnomeCatcherFast; each GetEnumerator call returns a new
 * enumerator seeded with both, so every enumeration replays the collision response from its first
 * state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.Coroutine))]
	public sealed class OnCollisionEnter___generator6 : Boo.Lang.AbstractGenerator
	{
		protected object ___object50;
		protected GnomeCatcherFast ___self_51;

		public OnCollisionEnter___generator6(object @object, GnomeCatcherFast self_)
		{
			this.___object50 = @object;
			this.___self_51 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnCollisionEnter___generator6_Enumerator(this.___object50, this.___self_51);
		}
	}
}
