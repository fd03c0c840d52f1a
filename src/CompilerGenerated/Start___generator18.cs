/*
 * Captures a score component; each GetEnumerator call returns a new Start___generator18_Enumerator
 * bound to it, as returned by score.Start.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class Start___generator18 : Boo.Lang.AbstractGenerator
	{
		protected score ___self_81;

		public Start___generator18(score self_)
		{
			this.___self_81 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new Start___generator18_Enumerator(this.___self_81);
		}
	}
}
