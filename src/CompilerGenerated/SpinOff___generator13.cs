/*
 * Captures a GnomeCatcherThree so each GetEnumerator call builds a fresh enumerator that clears
 * its spin flag after a wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class SpinOff___generator13 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCatcherThree ___self_71;

		public SpinOff___generator13(GnomeCatcherThree self_)
		{
			this.___self_71 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new SpinOff___generator13_Enumerator(this.___self_71);
		}
	}
}
