/*
 * Stores the collided object and its GnomeCatcherFour; each GetEnumerator call returns a new
 * OnCollisionEnter___generator14_Enumerator seeded with both, starting the collision response from
 * its first state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.Coroutine))]
	public sealed class OnCollisionEnter___generator14 : Boo.Lang.AbstractGenerator
	{
		protected object ___object74;
		protected GnomeCatcherFour ___self_75;

		public OnCollisionEnter___generator14(object @object, GnomeCatcherFour self_)
		{
			this.___object74 = @object;
			this.___self_75 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnCollisionEnter___generator14_Enumerator(this.___object74, this.___self_75);
		}
	}
}
