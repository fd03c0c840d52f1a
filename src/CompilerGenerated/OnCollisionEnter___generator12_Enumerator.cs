/*
 * Steps through one collision for a GnomeCatcherThree. When the other object's transform is named
 * "acornAdd(Clone)", it plays the clip picked by AudioIndex, sets spin and waits on the SpinOff
 * coroutine. Any other object ends the run at the first MoveNext. The collided object is typed as
 * object, so its transform and name are read by name at runtime.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class OnCollisionEnter___generator12_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected object ___object66;
		protected GnomeCatcherThree ___self_67;

		public OnCollisionEnter___generator12_Enumerator(object @object, GnomeCatcherThree self_)
		{
			this.___object66 = @object;
			this.___self_67 = self_;
		}

		public override bool MoveNext()
		{
			bool result = false;
			switch (this._state)
			{
				default:
					{
						// On a mismatch this jumps to the end state; result stays false, so
						// MoveNext reports that nothing more follows.
						if (!RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(RuntimeServices.GetProperty(this.___object66, "transform"), "name"), "acornAdd(Clone)"))
						{
							this.Yield(2, null);
							break;
						}
						// Only AudioIndex values 1 to 4 choose a clip, for example 2 plays
						// SoundClip2; any other value plays nothing but still starts the spin.
						if (this.___self_67.AudioIndex == 1)
						{
							this.___self_67.audio.clip = this.___self_67.SoundClip1;
							this.___self_67.audio.Play();
						}
						if (this.___self_67.AudioIndex == 2)
						{
							this.___self_67.audio.clip = this.___self_67.SoundClip2;
							this.___self_67.audio.Play();
						}
						if (this.___self_67.AudioIndex == 3)
						{
							this.___self_67.audio.clip = this.___self_67.SoundClip3;
							this.___self_67.audio.Play();
						}
						if (this.___self_67.AudioIndex == 4)
						{
							this.___self_67.audio.clip = this.___self_67.SoundClip4;
							this.___self_67.audio.Play();
						}
						this.___self_67.spin = true;
						// Yielding the Coroutine from StartCoroutine makes this run wait until
						// SpinOff has finished before state 1 resumes.
						result = this.Yield(1, this.___self_67.StartCoroutine("SpinOff"));
						break;
					}
				case 1:
					{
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
