/*
 * Stores the collided object and its GnomeCatcher; each GetEnumerator call returns a new
 * enumerator seeded with both, so every enumeration replays the collision response from its first
 * state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.Coroutine))]
	public sealed class OnCollisionEnter___generator4 : Boo.Lang.AbstractGenerator
	{
		protected object ___object44;
		protected GnomeCatcher ___self_45;

		public OnCollisionEnter___generator4(object @object, GnomeCatcher self_)
		{
			this.___object44 = @object;
			this.___self_45 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnCollisionEnter___generator4_Enumerator(this.___object44, this.___self_45);
		}
	}
}
