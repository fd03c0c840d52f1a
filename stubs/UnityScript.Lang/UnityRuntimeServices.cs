// A small replacement of UnityScript's runtime (UnityScript.Lang), written for the game scripts.
using System;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object ImplicitCast(object value, Type type)
		{
			return value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);
		}

		// UnityScript changes a copy of a struct held in a member (a Color, say); this writes each copy back.
		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
			{
				change.Propagate();
			}
		}

		public abstract class ValueTypeChange
		{
			public abstract void Propagate();
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			private readonly object target;
			private readonly string member;
			private readonly object value;

			public MemberValueTypeChange(object target, string member, object value)
			{
				this.target = target;
				this.member = member;
				this.value = value;
			}

			public override void Propagate() => RuntimeServices.SetProperty(target, member, value);
		}
	}
}
