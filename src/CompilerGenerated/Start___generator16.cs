/*
 * Captures a loadscene1 component so each GetEnumerator call builds a new
 * Start___generator16_Enumerator that begins from its first state.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	[Boo.Lang.EnumeratorItemType(typeof(UnityEngine.WaitForSeconds))]
	public sealed class Start___generator16 : Boo.Lang.AbstractGenerator
	{
		protected loadscene1 ___self_79;

		public Start___generator16(loadscene1 self_)
		{
			this.___self_79 = self_;
		}

		public override IEnumerator GetEnumerator()
		{
			return new Start___generator16_Enumerator(this.___self_79);
		}
	}
}
