/*
 * Captures a GnomeCount1 component; each GetEnumerator call returns a fresh enumerator that raises
 * its show flag after a long wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class Start___generator3 : Boo.Lang.AbstractGenerator
	{
		protected GnomeCount1 ___self_41;

		public Start___generator3(GnomeCount1 self_)
		{
			this.___self_41 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new Start___generator3_Enumerator(this.___self_41);
		}
	}
}
