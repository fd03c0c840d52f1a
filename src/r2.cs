using Boo.Lang.Runtime;
using System;

[Serializable]
public class ScoreBalance : UnityEngine.MonoBehaviour
{
	public int score;

	public ScoreBalance()
	{
		ScoreBalance scoreBalance = this;
		scoreBalance.___initializer();
	}

	public void Start()
	{
		object obj = ((UnityEngine.Component)this).GetComponent("/Aobject.Ascript.A");
		obj = RuntimeServices.InvokeBinaryOperator("op_Multiply", obj, 100);
		object obj2 = ((UnityEngine.Component)this).GetComponent("/Bobject.Bscript.B");
		obj2 = RuntimeServices.InvokeBinaryOperator("op_Multiply", obj2, 100);
		obj = RuntimeServices.InvokeBinaryOperator("op_Subtraction", obj, obj2);
	}

	public void Main()
	{
	}

	internal void ___initializer()
	{
		this.score = 0;
	}
}
