/*
 * Start returns a generator capturing this component for its startup sequence.
 */
using Boo.Lang.Runtime;
using System;

[Serializable]
public class score : UnityEngine.MonoBehaviour
{
	public CompilerGenerated.Start___generator18 Start()
	{
		return new CompilerGenerated.Start___generator18(this);
	}

	public void Main()
	{
	}
}
