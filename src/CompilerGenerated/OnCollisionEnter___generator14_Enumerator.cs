/*
 * Handles a hit on GnomeCatcherFour. If the colliding object's transform is named acornAdd(Clone),
 * it plays the clip chosen by AudioIndex, sets spin, and yields a SpinOff coroutine started by
 * name. Any other hit finishes at once. _state is 0 on the first MoveNext, 1 after the yield, and
 * 2 once finished.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
	[Serializable]
	internal class OnCollisionEnter___generator14_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected object collision;

		protected GnomeCatcherFour self;

		public OnCollisionEnter___generator14_Enumerator(object collision, GnomeCatcherFour self)
		{
			this.collision = collision;
			this.self = self;
		}

		public override bool MoveNext()
		{
			switch (_state)
			{
			case 1:
				Yield(2, null);
				return false;
			case 2:
				return false;
			}
			// Instantiate names a copy after its source plus (Clone), so this matches spawned
			// copies only.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(collision, "transform"), "name"), "acornAdd(Clone)"))
			{
				if (self.AudioIndex == 1)
				{
					self.audio.clip = self.SoundClip1;
					self.audio.Play();
				}
				if (self.AudioIndex == 2)
				{
					self.audio.clip = self.SoundClip2;
					self.audio.Play();
				}
				if (self.AudioIndex == 3)
				{
					self.audio.clip = self.SoundClip3;
					self.audio.Play();
				}
				if (self.AudioIndex == 4)
				{
					self.audio.clip = self.SoundClip4;
					self.audio.Play();
				}
				self.spin = true;
				return Yield(1, self.StartCoroutine("SpinOff"));
			}
			Yield(2, null);
			return false;
		}
	}
}
