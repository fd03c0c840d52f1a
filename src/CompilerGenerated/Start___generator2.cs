/*
 * Captures a GnomeCount component; each GetEnumerator call returns a fresh enumerator that runs
 * its timed audio and scene change sequence from the start.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class Start___generator2 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCount ___self_39;

		public Start___generator2(GnomeCount self_)
		{
			this.___self_39 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new Start___generator2_Enumerator(this.___self_39);
		}
	}
}
