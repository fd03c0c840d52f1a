// A small replacement of Boo's runtime (Boo.Lang.Runtime), written for the game scripts: the late-bound
// member access and operators that UnityScript compiles untyped code to, done by reflection.
using System;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		private const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance;

		public static object GetProperty(object target, string name)
		{
			Type type = target.GetType();
			PropertyInfo property = type.GetProperty(name, Members);
			if (property != null)
			{
				return property.GetValue(target);
			}
			FieldInfo field = type.GetField(name, Members);
			if (field != null)
			{
				return field.GetValue(target);
			}
			throw new MissingMemberException(type.Name, name);
		}

		// Works on a boxed struct too: the box itself is changed.
		public static void SetProperty(object target, string name, object value)
		{
			Type type = target.GetType();
			PropertyInfo property = type.GetProperty(name, Members);
			if (property != null)
			{
				property.SetValue(target, Convert(value, property.PropertyType));
				return;
			}
			FieldInfo field = type.GetField(name, Members);
			if (field == null)
			{
				throw new MissingMemberException(type.Name, name);
			}
			field.SetValue(target, Convert(value, field.FieldType));
		}

		private static object Convert(object value, Type type)
		{
			return IsNumber(value) && type.IsPrimitive ? System.Convert.ChangeType(value, type) : value;
		}

		private static bool IsNumber(object value) => value is int || value is float || value is double;

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				return System.Convert.ToDouble(lhs) == System.Convert.ToDouble(rhs);
			}
			return Equals(lhs, rhs);
		}

		// Numbers: int with int stays int, anything else is worked out as float. Other operands use
		// their type's own static operator.
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			// Numbers here are only int, float and double, and only +, -, *, / and the strict
			// comparisons are worked out; other operators fall to InvokeOperator, which finds no
			// operator method on a primitive and throws, unlike Boo's runtime, which also handles
			// types such as long and operators such as op_Modulus.
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				double a = System.Convert.ToDouble(lhs), b = System.Convert.ToDouble(rhs);
				bool whole = lhs is int && rhs is int;
				switch (operatorName)
				{
					case "op_Addition": return Number(a + b, whole);
					case "op_Subtraction": return Number(a - b, whole);
					case "op_Multiply": return Number(a * b, whole);
					case "op_Division": return whole ? (int)lhs / (int)rhs : Number(a / b, false);
					case "op_LessThan": return a < b;
					case "op_GreaterThan": return a > b;
				}
			}
			return InvokeOperator(operatorName, lhs, rhs);
		}

		private static object Number(double value, bool whole) => whole ? checked((int)value) : (object)(float)value;

		public static object InvokeUnaryOperator(string operatorName, object operand)
		{
			if (operatorName == "op_UnaryNegation")
			{
				if (operand is int)
				{
					return -(int)operand;
				}
				if (IsNumber(operand))
				{
					return -System.Convert.ToSingle(operand);
				}
			}
			return InvokeOperator(operatorName, operand);
		}

		private static object InvokeOperator(string operatorName, params object[] operands)
		{
			foreach (object operand in operands)
			{
				MethodInfo method = operand?.GetType().GetMethod(operatorName, BindingFlags.Public | BindingFlags.Static, Array.ConvertAll(operands, o => o?.GetType() ?? typeof(object)));
				if (method != null)
				{
					return method.Invoke(null, operands);
				}
			}
			throw new InvalidOperationException($"{operatorName} is not defined for {string.Join(" and ", Array.ConvertAll(operands, o => o?.GetType().Name ?? "null"))}");
		}

		public static bool ToBool(object value)
		{
			if (value is bool)
			{
				return (bool)value;
			}
			return IsNumber(value) ? System.Convert.ToDouble(value) != 0 : value != null;
		}
	}
}
