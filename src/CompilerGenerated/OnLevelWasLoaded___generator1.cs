/*
 * Holds the loaded level number and the CreateGnomeTest component; each GetEnumerator call starts
 * a new spawning run from these values, so a second enumeration repeats the whole sequence.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class OnLevelWasLoaded___generator1 : Boo.Lang.AbstractGenerator
	{
		protected int ___level36;
		protected CreateGnomeTest ___self_37;

		public OnLevelWasLoaded___generator1(int level, CreateGnomeTest self_)
		{
			this.___level36 = level;
			this.___self_37 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new OnLevelWasLoaded___generator1_Enumerator(this.___level36, this.___self_37);
		}
	}
}
