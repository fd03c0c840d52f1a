using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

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
	[Serializable]
	internal class Start___generator16_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected loadscene1 self;

		public Start___generator16_Enumerator(loadscene1 self)
		{
			this.self = self;
		}

		public override bool MoveNext()
		{
			switch (_state)
			{
			case 1:
				Boo.Lang.Runtime.RuntimeServices.SetProperty(self.LandeLix.GetComponent(typeof(fadetoblack)), "fadein", true);
				return Yield(2, new UnityEngine.WaitForSeconds(5f));
			case 2:
				Boo.Lang.Runtime.RuntimeServices.SetProperty(self.LandeLix.GetComponent(typeof(fadetoblack)), "fadein", false);
				return Yield(3, new UnityEngine.WaitForSeconds(3f));
			case 3:
				Boo.Lang.Runtime.RuntimeServices.SetProperty(self.blackscreen.GetComponent(typeof(fadetoblack)), "fadein", false);
				return Yield(4, new UnityEngine.WaitForSeconds(3f));
			case 4:
				UnityEngine.Screen.showCursor = true;
				self.gotolevel = true;
				return Yield(5, new UnityEngine.WaitForSeconds(20f));
			case 5:
				self.other.active = true;
				UnityEngine.Application.LoadLevel("Scene1");
				Yield(6, null);
				return false;
			case 6:
				return false;
			}
			self.other.active = false;
			UnityEngine.Screen.showCursor = false;
			return Yield(1, new UnityEngine.WaitForSeconds(1f));
		}
	}
	[Serializable]
	internal class Start___generator17_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		public Start___generator17_Enumerator()
		{
		}

		public override bool MoveNext()
		{
			switch (_state)
			{
			case 1:
				UnityEngine.Application.Quit();
				UnityEngine.MonoBehaviour.print("QUIT");
				Yield(2, null);
				return false;
			case 2:
				return false;
			}
			return Yield(1, new UnityEngine.WaitForSeconds(5f));
		}
	}
	[Serializable]
	internal class Start___generator18_Enumerator : Boo.Lang.AbstractGeneratorEnumerator, IEnumerator
	{
		protected score self;

		public Start___generator18_Enumerator(score self)
		{
			this.self = self;
		}

		public override bool MoveNext()
		{
			switch (_state)
			{
			case 1:
				UnityEngine.Application.LoadLevel("PlayAgain");
				Yield(2, null);
				return false;
			case 2:
				return false;
			}
			UnityEngine.Object.DontDestroyOnLoad(self);
			return Yield(1, new UnityEngine.WaitForSeconds(190f));
		}
	}
}
