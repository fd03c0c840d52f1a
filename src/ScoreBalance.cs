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
		object obj = RuntimeServices.GetProperty(UnityEngine.GameObject.Find("/Aobject").GetComponent("Ascript"), "A");
		obj = RuntimeServices.InvokeBinaryOperator("op_Multiply", obj, 100);
		object obj2 = RuntimeServices.GetProperty(UnityEngine.GameObject.Find("/Bobject").GetComponent("Bscript"), "B");
		obj2 = RuntimeServices.InvokeBinaryOperator("op_Multiply", obj2, 100);
		this.score = (int)global::UnityScript.Lang.UnityRuntimeServices.ImplicitCast(RuntimeServices.InvokeBinaryOperator("op_Subtraction", obj, obj2), typeof(int));
	}

	public void Main()
	{
	}

	internal void ___initializer()
	{
		this.score = 0;
	}
}
