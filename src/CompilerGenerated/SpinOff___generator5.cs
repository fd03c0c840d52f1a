/*
 * Captures a GnomeCatcher so each GetEnumerator call builds a fresh enumerator that clears its
 * spin flag after a wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class SpinOff___generator5 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCatcher ___self_47;

		public SpinOff___generator5(GnomeCatcher self_)
		{
			this.___self_47 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new SpinOff___generator5_Enumerator(this.___self_47);
		}
	}
}
