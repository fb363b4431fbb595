// Stand-in for UnityScript's UnityRuntimeServices: late-bound member reads and method calls by name, and value-type write-back.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		// A public field or property; a name the target lacks reads as null (UnityScript's expando value).
		public static object GetProperty(object target, string name)
		{
			if (target == null)
			{
				throw new NullReferenceException("Cannot read '" + name + "' of null.");
			}
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Members);
				if (field != null)
				{
					return field.GetValue(target);
				}
				PropertyInfo property = type.GetProperty(name, Members);
				if (property != null && property.CanRead && property.GetIndexParameters().Length == 0)
				{
					return property.GetValue(target);
				}
			}
			if (target.GetType().IsValueType)
			{
				throw new MissingFieldException(target.GetType().FullName, name);
			}
			return null;
		}

		// Calls the public method of that name whose parameters best fit the runtime types of args.
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			if (target == null)
			{
				throw new NullReferenceException("Cannot call '" + name + "' on null.");
			}
			MethodInfo best = null;
			int bestScore = -1;
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(Members))
				{
					if (method.Name != name || method.IsGenericMethodDefinition)
					{
						continue;
					}
					int score = Fit(method.GetParameters(), args);
					if (score > bestScore)
					{
						best = method;
						bestScore = score;
					}
				}
			}
			if (best == null)
			{
				throw new MissingMethodException(target.GetType().FullName, name);
			}
			ParameterInfo[] parameters = best.GetParameters();
			object[] actual = new object[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				actual[i] = RuntimeServices.Coerce(args[i], parameters[i].ParameterType);
			}
			try
			{
				return best.Invoke(best.IsStatic ? null : target, actual);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		// How well args fit: -1 no fit; per argument 2 for its exact type, 1 for an assignable or numeric conversion.
		static int Fit(ParameterInfo[] parameters, object[] args)
		{
			if (parameters.Length != args.Length)
			{
				return -1;
			}
			int score = 0;
			for (int i = 0; i < args.Length; i++)
			{
				Type wanted = parameters[i].ParameterType;
				object arg = args[i];
				if (arg == null)
				{
					if (wanted.IsValueType)
					{
						return -1;
					}
					score += 1;
				}
				else if (arg.GetType() == wanted)
				{
					score += 2;
				}
				else if (wanted.IsInstanceOfType(arg) || (RuntimeServices.IsNumber(arg) && RuntimeServices.IsNumberType(wanted)))
				{
					score += 1;
				}
				else
				{
					return -1;
				}
			}
			return score;
		}

		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
			{
				if (!(change.Value is ValueType))
				{
					return;
				}
				change.Propagate();
			}
		}

		public abstract class ValueTypeChange
		{
			internal object Target;
			internal object Value;

			protected ValueTypeChange(object target, object value)
			{
				Target = target;
				Value = value;
			}

			internal abstract void Propagate();
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			internal string Member;

			public MemberValueTypeChange(object target, string member, object value) : base(target, value)
			{
				Member = member;
			}

			internal override void Propagate()
			{
				RuntimeServices.SetProperty(Target, Member, Value);
			}
		}
	}
}
