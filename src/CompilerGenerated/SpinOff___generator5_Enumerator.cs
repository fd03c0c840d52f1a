/*
 * Waits ten seconds and then clears spin on the GnomeCatcher, switching off the spin its collision
 * handler turned on just before starting this coroutine.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class SpinOff___generator5_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected GnomeCatcher ___self_46;

		public SpinOff___generator5_Enumerator(GnomeCatcher self_)
		{
			this.___self_46 = self_;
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
						this.___self_46.spin = false;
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
