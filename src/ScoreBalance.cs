/*
 * Computes score once in Start from two values read by name from components on the /Aobject and
 * /Bobject scene objects.
 */
using Boo.Lang.Runtime;
using System;

[Serializable]
public class ScoreBalance : UnityEngine.MonoBehaviour
{
	public int score;

	public ScoreBalance()
	{
		this.___initializer();
	}

	public void Start()
	{
		object a = RuntimeServices.GetProperty(UnityEngine.GameObject.Find("/Aobject").GetComponent("Ascript"), "A");
		a = RuntimeServices.InvokeBinaryOperator("op_Multiply", a, 100);
		object b = RuntimeServices.GetProperty(UnityEngine.GameObject.Find("/Bobject").GetComponent("Bscript"), "B");
		b = RuntimeServices.InvokeBinaryOperator("op_Multiply", b, 100);
		// Each value is scaled by 100 and the second is subtracted from the first; for example 0.7
		// and 0.4 give 70 minus 40, so score becomes 30.
		this.score = (int)global::UnityScript.Lang.UnityRuntimeServices.ImplicitCast(RuntimeServices.InvokeBinaryOperator("op_Subtraction", a, b), typeof(int));
	}

	public void Main()
	{
	}

	internal void ___initializer()
	{
		this.score = 0;
	}
}
