// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// Program.RegisterPrograms registers every procedure class; procedures ask for each other by interface.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace KMPRuntime.Flow
{
	/// <summary>Procedures reach the registry as ClassRepository.Repository (a type, so that using KMPRuntime.Flow is enough).</summary>
	public static class ClassRepository
	{
		/// <summary>
		/// The registry of procedure classes. Provide&lt;I&gt;(caller) creates a new instance of the
		/// class registered for interface I, handing the caller to its constructor as the parent.
		/// </summary>
		public static class Repository
		{
			private static readonly List<Type> registered = new List<Type>();

			/// <summary>Adds a procedure class; registering the same class twice keeps one entry.</summary>
			public static void Register(Type type)
			{
				if (type == null)
					throw new ArgumentNullException(nameof(type));
				lock (registered)
				{
					if (!registered.Contains(type))
						registered.Add(type);
				}
			}

			/// <summary>
			/// Creates the registered class that implements I. A constructor taking the caller is
			/// preferred; otherwise the parameterless one is used. The first class registered wins
			/// when several implement I.
			/// </summary>
			public static I Provide<I>(object caller)
			{
				return (I)Provide(typeof(I), caller);
			}

			/// <summary>
			/// Provide&lt;I&gt; for a contract known by its type only (a module that cannot name the
			/// program's interfaces at build time looks the type up by name).
			/// </summary>
			public static object Provide(Type contract, object caller)
			{
				Type type = null;
				lock (registered)
				{
					foreach (Type candidate in registered)
					{
						if (contract.IsAssignableFrom(candidate) && !candidate.IsAbstract)
						{
							type = candidate;
							break;
						}
					}
				}
				if (type == null)
					throw new InvalidOperationException("No class registered for " + contract.FullName);
				foreach (ConstructorInfo constructor in type.GetConstructors())
				{
					ParameterInfo[] parameters = constructor.GetParameters();
					if (parameters.Length == 1 && (caller == null ? !parameters[0].ParameterType.IsValueType
						: parameters[0].ParameterType.IsInstanceOfType(caller)))
						return Create(constructor, new object[] { caller });
				}
				return Create(type.GetConstructor(Type.EmptyTypes), new object[0]);
			}

			private static object Create(ConstructorInfo constructor, object[] arguments)
			{
				if (constructor == null)
					throw new MissingMethodException("The registered class has no usable constructor");
				try
				{
					return constructor.Invoke(arguments);
				}
				catch (TargetInvocationException e) when (e.InnerException != null)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
			}
		}
	}
}
