/*
 * Keeps GnomeCatcherFour spinning for ten seconds. The first MoveNext yields the wait, and the
 * second clears spin, which stops the rotation in FixedUpdate, and ends.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class SpinOff___generator15_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected GnomeCatcherFour self;

		public SpinOff___generator15_Enumerator(GnomeCatcherFour self)
		{
			this.self = self;
		}

		public override bool MoveNext()
		{
			switch (_state)
			{
			case 1:
				self.spin = false;
				Yield(2, null);
				return false;
			case 2:
				return false;
			}
			return Yield(1, new UnityEngine.WaitForSeconds(10f));
		}
	}
}
