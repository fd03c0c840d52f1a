/*
 * Carries no state; each GetEnumerator call returns a new Start___generator17_Enumerator, which
 * ExitButton.Start hands back.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class Start___generator17 : Boo.Lang.AbstractGenerator
	{
		public Start___generator17()
		{
		}

		public override IEnumerator GetEnumerator()
		{
			return new Start___generator17_Enumerator();
		}
	}
}
