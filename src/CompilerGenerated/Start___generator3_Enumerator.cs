/*
 * Keeps the GnomeCount1 component across scene loads, waits 483 seconds from its start, then sets
 * show to true and ends.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class Start___generator3_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected GnomeCount1 ___self_40;

		public Start___generator3_Enumerator(GnomeCount1 self_)
		{
			this.___self_40 = self_;
		}

		public override bool MoveNext()
		{
			bool result = false;
			switch (this._state)
			{
				default:
					{
						UnityEngine.Object.DontDestroyOnLoad(this.___self_40);
						result = this.Yield(1, new UnityEngine.WaitForSeconds(483f));
						break;
					}
				case 1:
					{
						this.___self_40.show = true;
						// No further value is yielded, so MoveNext returns false and the run is
						// over.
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
