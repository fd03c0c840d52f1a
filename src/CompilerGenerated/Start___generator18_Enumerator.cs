/*
 * Keeps score's object alive across level loads, waits 190 seconds, then loads PlayAgain.
 * DontDestroyOnLoad runs on the first MoveNext, before the wait, so the component outlasts that
 * load.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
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
