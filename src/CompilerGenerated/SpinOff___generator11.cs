/*
 * Captures a GnomeCatcherTwo so each GetEnumerator call builds a fresh enumerator that clears its
 * spin flag after a wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class SpinOff___generator11 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCatcherTwo ___self_65;

		public SpinOff___generator11(GnomeCatcherTwo self_)
		{
			this.___self_65 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new SpinOff___generator11_Enumerator(this.___self_65);
		}
	}
}
