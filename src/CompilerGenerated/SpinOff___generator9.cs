/*
 * Captures a GnomeCatcherOne so each GetEnumerator call builds a fresh enumerator that clears its
 * spin flag after a wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class SpinOff___generator9 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCatcherOne ___self_59;

		public SpinOff___generator9(GnomeCatcherOne self_)
		{
			this.___self_59 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new SpinOff___generator9_Enumerator(this.___self_59);
		}
	}
}
