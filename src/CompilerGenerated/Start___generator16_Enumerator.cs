/*
 * Runs loadscene1's timed opening. It hides other and the cursor, then waits 1 s. It fades
 * LandeLix in for 5 s, fades it out, and 3 s later fades blackscreen out. After 3 s more it shows
 * the cursor and sets gotolevel. Twenty seconds after that, it activates other and loads Scene1,
 * 32 s in all. Each MoveNext resumes from _state and yields the next wait.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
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
}
