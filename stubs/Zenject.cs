// Stand-in for Zenject (Extenject) and its ModestTree namespace: a small working container with the
// installers, the binding chain and the lookups that the scripts and the host's part use.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Zenject
{
	public class MonoInstaller : MonoBehaviour
	{
		public MonoInstaller()
		{
		}

		public MonoInstaller(IntPtr pointer)
			: base(pointer)
		{
		}

		public virtual void InstallBindings()
		{
		}
	}

	public class ScriptableObjectInstaller : ScriptableObject
	{
		// Handed in by the context that runs the installer.
		public DiContainer Container { get; set; }

		public virtual void InstallBindings()
		{
		}
	}

	public class InjectContext
	{
		public object LookupId { get; set; }
	}

	/// <summary>
	/// One binding: the instance that resolves for its contract, where its condition accepts.
	/// </summary>
	public class Binder
	{
		internal Type Contract;
		internal object Instance;
		internal Func<InjectContext, bool> Condition;

		// The instance given to FromInstance is what resolves, whatever its concrete type.
		public Binder To(Type concreteType) => this;

		public Binder FromInstance(object instance)
		{
			Instance = instance;
			return this;
		}

		public Binder When(Func<InjectContext, bool> condition)
		{
			Condition = condition;
			return this;
		}
	}

	public class DiContainer : Il2CppSystem.Object
	{
		private readonly List<Binder> bindings = new List<Binder>();

		public Binder Bind<TContract>()
		{
			Binder binder = new Binder { Contract = typeof(TContract) };
			bindings.Add(binder);
			return binder;
		}

		/// <summary>
		/// Every instance bound to TContract whose condition accepts the id; each condition is asked
		/// once.
		/// </summary>
		public List<TContract> ResolveIdAll<TContract>(object identifier)
		{
			InjectContext context = new InjectContext { LookupId = identifier };
			return bindings.Where(b => b.Contract == typeof(TContract) && (b.Condition == null || b.Condition(context))).Select(b => (TContract)b.Instance).ToList();
		}

		public TContract TryResolve<TContract>() where TContract : class => ResolveIdAll<TContract>(null).FirstOrDefault();
	}

	public class ProjectContext
	{
		public static ProjectContext Instance { get; } = new ProjectContext();

		// The game-wide container.
		public DiContainer Container { get; } = new DiContainer();
	}
}

namespace ModestTree
{
}
