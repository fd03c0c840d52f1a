/*
 * Captures a GnomeCatcherFour so each GetEnumerator call builds a new
 * SpinOff___generator15_Enumerator bound to that component.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class SpinOff___generator15 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCatcherFour ___self_77;

		public SpinOff___generator15(GnomeCatcherFour self_)
		{
			this.___self_77 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new SpinOff___generator15_Enumerator(this.___self_77);
		}
	}
}
