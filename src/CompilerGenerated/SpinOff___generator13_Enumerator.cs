/*
 * Waits ten seconds and then clears spin on the GnomeCatcherThree, switching off the spin its
 * collision handler turned on just before starting this coroutine.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class SpinOff___generator13_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected GnomeCatcherThree ___self_70;

		public SpinOff___generator13_Enumerator(GnomeCatcherThree self_)
		{
			this.___self_70 = self_;
		}

		public override bool MoveNext()
		{
			bool result = false;
			switch (this._state)
			{
				default:
					{
						result = this.Yield(1, new UnityEngine.WaitForSeconds(10f));
						break;
					}
				case 1:
					{
						this.___self_70.spin = false;
						// Ends the run; MoveNext returns false here.
						this.Yield(2, null);
						break;
					}
				case 2:
					{
						break;
					}
			}
			return result;
		}
	}
}
