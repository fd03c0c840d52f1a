/*
 * Waits five seconds, then quits the application and prints QUIT. The first MoveNext yields the
 * wait, and the second does the quit and ends.
 */
using System;
using System.Collections;

namespace CompilerGenerated
{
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
}
