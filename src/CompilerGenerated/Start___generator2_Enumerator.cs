/*
 * Drives a timed sequence for GnomeCount: it keeps the component across scene loads, waits 480
 * seconds, plays ClipOne, waits 1.8 seconds, then plays ClipTwo for its full length before loading
 * the PlayAgain scene and setting cLock and show.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class Start___generator2_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected GnomeCount ___self_38;

		public Start___generator2_Enumerator(GnomeCount self_)
		{
			this.___self_38 = self_;
		}

		public override bool MoveNext()
		{
			bool result = false;
			switch (this._state)
			{
				default:
					{
						// This keeps the component alive through the scene load in state 3.
						UnityEngine.Object.DontDestroyOnLoad(this.___self_38);
						result = this.Yield(1, new UnityEngine.WaitForSeconds(480f));
						break;
					}
				case 1:
					{
						this.___self_38.audio.clip = this.___self_38.ClipOne;
						this.___self_38.audio.Play();
						result = this.Yield(2, new UnityEngine.WaitForSeconds(1.8f));
						break;
					}
				case 2:
					{
						this.___self_38.audio.clip = this.___self_38.ClipTwo;
						this.___self_38.audio.Play();
						// audio.clip now holds ClipTwo, so this wait lasts exactly that clip's
						// length before the scene changes.
						result = this.Yield(3, new UnityEngine.WaitForSeconds(this.___self_38.audio.clip.length));
						break;
					}
				case 3:
					{
						UnityEngine.Application.LoadLevel("PlayAgain");
						this.___self_38.cLock = 1;
						this.___self_38.show = true;
						this.Yield(4, null);
						break;
					}
				case 4:
					{
						break;
					}
			}
			return result;
		}
	}
}
