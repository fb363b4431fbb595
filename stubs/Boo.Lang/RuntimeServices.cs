// Stand-in for the Boo runtime's RuntimeServices: the late-bound operators, coercions and member sets of UnityScript code.
using System;
using System.Collections;
using System.Globalization;
using System.Numerics;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (lhs == null)
			{
				throw new NullReferenceException("Left operand of " + operatorName + " is null.");
			}
			if (operatorName == "op_Addition" && (lhs is string || rhs is string))
			{
				return Text(lhs) + Text(rhs);
			}
			// Operands that are neither numbers nor strings throw here, so operators declared by
			// other types, such as Vector3 addition, are not found; the Boo runtime looks up the
			// operator method on the operand types.
			if (!IsNumber(lhs) || !IsNumber(rhs))
			{
				throw new InvalidOperationException("No operator " + operatorName + " for " + lhs.GetType() + " and " + (rhs == null ? "null" : rhs.GetType().ToString()) + ".");
			}
			CultureInfo inv = CultureInfo.InvariantCulture;
			switch (Promoted(lhs, rhs))
			{
				case TypeCode.Double: return Apply(operatorName, Convert.ToDouble(lhs, inv), Convert.ToDouble(rhs, inv));
				case TypeCode.Single: return Apply(operatorName, Convert.ToSingle(lhs, inv), Convert.ToSingle(rhs, inv));
				case TypeCode.Int64: return Apply(operatorName, Convert.ToInt64(lhs, inv), Convert.ToInt64(rhs, inv));
				default: return Apply(operatorName, Convert.ToInt32(lhs, inv), Convert.ToInt32(rhs, inv));
			}
		}

		// Whole numbers wrap on overflow, as compiled UnityScript does.
		static object Apply<T>(string operatorName, T a, T b) where T : INumber<T>
		{
			// Division, modulus, equality and the other operators throw here, while the Boo
			// runtime evaluates them too.
			switch (operatorName)
			{
				case "op_Addition": return unchecked(a + b);
				case "op_Subtraction": return unchecked(a - b);
				case "op_Multiply": return unchecked(a * b);
				case "op_GreaterThan": return a > b;
				case "op_GreaterThanOrEqual": return a >= b;
				case "op_LessThan": return a < b;
				case "op_LessThanOrEqual": return a <= b;
			}
			throw new InvalidOperationException("Unknown operator " + operatorName + ".");
		}

		static TypeCode Promoted(object lhs, object rhs)
		{
			TypeCode x = Type.GetTypeCode(lhs.GetType());
			TypeCode y = Type.GetTypeCode(rhs.GetType());
			if (x == TypeCode.Double || y == TypeCode.Double || x == TypeCode.Decimal || y == TypeCode.Decimal)
			{
				return TypeCode.Double;
			}
			if (x == TypeCode.Single || y == TypeCode.Single)
			{
				return TypeCode.Single;
			}
			if (x == TypeCode.Int64 || y == TypeCode.Int64 || x == TypeCode.UInt64 || y == TypeCode.UInt64 || x == TypeCode.UInt32 || y == TypeCode.UInt32)
			{
				return TypeCode.Int64;
			}
			return TypeCode.Int32;
		}

		internal static bool IsNumber(object value)
		{
			return value != null && IsNumberType(value.GetType());
		}

		internal static bool IsNumberType(Type type)
		{
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return !type.IsEnum;
			}
			return false;
		}

		// Text of a value in a string concatenation: numbers in the invariant culture, null as "".
		static string Text(object value)
		{
			if (value == null)
			{
				return "";
			}
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}

		public static string op_Addition(string lhs, string rhs)
		{
			return string.Concat(lhs, rhs);
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + Text(rhs);
		}

		public static string op_Addition(object lhs, string rhs)
		{
			return Text(lhs) + rhs;
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value))
			{
				return value;
			}
			if (IsNumber(value) && IsNumberType(toType))
			{
				return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
			}
			return value;
		}

		public static object SetProperty(object target, string name, object value)
		{
			if (target == null)
			{
				throw new NullReferenceException("Cannot set '" + name + "' on null.");
			}
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
				FieldInfo field = type.GetField(name, flags);
				if (field != null)
				{
					field.SetValue(target, Coerce(value, field.FieldType));
					return value;
				}
				PropertyInfo property = type.GetProperty(name, flags);
				if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
				{
					property.SetValue(target, Coerce(value, property.PropertyType));
					return value;
				}
			}
			throw new MissingFieldException(target.GetType().FullName, name);
		}

		public static bool ToBool(object value)
		{
			if (value == null)
			{
				return false;
			}
			if (value is bool)
			{
				return (bool)value;
			}
			if (value is string)
			{
				return ((string)value).Length != 0;
			}
			if (IsNumber(value))
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0.0;
			}
			return true;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (ReferenceEquals(lhs, rhs))
			{
				return true;
			}
			if (lhs == null || rhs == null)
			{
				return false;
			}
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			}
			return lhs.Equals(rhs) || rhs.Equals(lhs);
		}

		public static int UnboxInt32(object value)
		{
			if (value is int)
			{
				return (int)value;
			}
			return ((IConvertible)value).ToInt32(CultureInfo.InvariantCulture);
		}

		public static float UnboxSingle(object value)
		{
			if (value is float)
			{
				return (float)value;
			}
			return ((IConvertible)value).ToSingle(CultureInfo.InvariantCulture);
		}

		public static object GetSlice(object target, string name, object[] args)
		{
			IList list = Indexed(target, name, args, 1);
			return list[UnboxInt32(args[0])];
		}

		public static object SetSlice(object target, string name, object[] args)
		{
			IList list = Indexed(target, name, args, 2);
			object value = args[1];
			UnityScript.Lang.Array array = list as UnityScript.Lang.Array;
			if (array != null)
			{
				array[UnboxInt32(args[0])] = value;
			}
			else
			{
				list[UnboxInt32(args[0])] = value;
			}
			return value;
		}

		// The default indexer ("" name) of a list-like target.
		static IList Indexed(object target, string name, object[] args, int count)
		{
			if (target == null)
			{
				throw new NullReferenceException("Cannot index null.");
			}
			IList list = target as IList;
			// Only IList targets are indexed here; the Boo runtime finds any type's default
			// indexer by reflection, a dictionary's for example.
			if (!string.IsNullOrEmpty(name) || list == null || args.Length != count)
			{
				throw new MissingMemberException(target.GetType().FullName, string.IsNullOrEmpty(name) ? "Item" : name);
			}
			return list;
		}
	}
}
