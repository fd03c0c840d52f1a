/*
 * Captures a GnomeCatcherFast so each GetEnumerator call builds a fresh enumerator that clears its
 * spin flag after a wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class SpinOff___generator7 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCatcherFast ___self_53;

		public SpinOff___generator7(GnomeCatcherFast self_)
		{
			this.___self_53 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new SpinOff___generator7_Enumerator(this.___self_53);
		}
	}
}
