/*
 * Steps through one collision for a GnomeCatcherOne. When the other object's transform is named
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
	internal class OnCollisionEnter___generator8_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected object ___object54;
		protected GnomeCatcherOne ___self_55;

		public OnCollisionEnter___generator8_Enumerator(object @object, GnomeCatcherOne self_)
		{
			this.___object54 = @object;
			this.___self_55 = self_;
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
						if (!RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(RuntimeServices.GetProperty(this.___object54, "transform"), "name"), "acornAdd(Clone)"))
						{
							this.Yield(2, null);
							break;
						}
						// Only AudioIndex values 1 to 4 choose a clip, for example 3 plays
						// SoundClip3; any other value plays nothing but still starts the spin.
						if (this.___self_55.AudioIndex == 1)
						{
							this.___self_55.audio.clip = this.___self_55.SoundClip1;
							this.___self_55.audio.Play();
						}
						if (this.___self_55.AudioIndex == 2)
						{
							this.___self_55.audio.clip = this.___self_55.SoundClip2;
							this.___self_55.audio.Play();
						}
						if (this.___self_55.AudioIndex == 3)
						{
							this.___self_55.audio.clip = this.___self_55.SoundClip3;
							this.___self_55.audio.Play();
						}
						if (this.___self_55.AudioIndex == 4)
						{
							this.___self_55.audio.clip = this.___self_55.SoundClip4;
							this.___self_55.audio.Play();
						}
						this.___self_55.spin = true;
						// Yielding the Coroutine from StartCoroutine makes this run wait until
						// SpinOff has finished before state 1 resumes.
						result = this.Yield(1, this.___self_55.StartCoroutine("SpinOff"));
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
