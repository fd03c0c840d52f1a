/*
 * Steps through one collision for a GnomeCatcher. When the other object's transform is named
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
	internal class OnCollisionEnter___generator4_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected object ___object42;
		protected GnomeCatcher ___self_43;

		public OnCollisionEnter___generator4_Enumerator(object @object, GnomeCatcher self_)
		{
			this.___object42 = @object;
			this.___self_43 = self_;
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
						if (!RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(RuntimeServices.GetProperty(this.___object42, "transform"), "name"), "acornAdd(Clone)"))
						{
							this.Yield(2, null);
							break;
						}
						// Only AudioIndex values 1 to 4 choose a clip, for example 1 plays
						// SoundOne; any other value plays nothing but still starts the spin.
						if (this.___self_43.AudioIndex == 1)
						{
							this.___self_43.audio.clip = this.___self_43.SoundOne;
							this.___self_43.audio.Play();
						}
						if (this.___self_43.AudioIndex == 2)
						{
							this.___self_43.audio.clip = this.___self_43.SoundTwo;
							this.___self_43.audio.Play();
						}
						if (this.___self_43.AudioIndex == 3)
						{
							this.___self_43.audio.clip = this.___self_43.SoundThree;
							this.___self_43.audio.Play();
						}
						if (this.___self_43.AudioIndex == 4)
						{
							this.___self_43.audio.clip = this.___self_43.SoundFour;
							this.___self_43.audio.Play();
						}
						this.___self_43.spin = true;
						// Yielding the Coroutine from StartCoroutine makes this run wait until
						// SpinOff has finished before state 1 resumes.
						result = this.Yield(1, this.___self_43.StartCoroutine("SpinOff"));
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
