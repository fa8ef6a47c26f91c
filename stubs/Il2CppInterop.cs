// Stand-in for Il2CppInterop and the game's native IL2CPP runtime behind it, which is the host and is
// not rebuilt. Classes, fields and methods are handles made on their first lookup; an object is zeroed
// unmanaged memory with its class handle in the header and a slot for each field after it; a method
// runs the body that the host's part gave it. Only what the proxies call, plus the host's part.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
	public static unsafe class IL2CPP
	{
		// Each field slot is wide enough for a pointer, an int, a float or a Vector3.
		private const int HeaderSize = 16, SlotSize = 16;

		private sealed class NativeClass
		{
			public string Name;
			public Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr>();
			public Dictionary<int, IntPtr> Methods = new Dictionary<int, IntPtr>();
			public Dictionary<IntPtr, IntPtr> Overrides = new Dictionary<IntPtr, IntPtr>();
		}

		private sealed class NativeMethod
		{
			public Func<IntPtr, IntPtr, IntPtr> Body;
		}

		private static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

		private static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

		private static T Target<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

		// The handle stored under key, made on its first lookup.
		private static IntPtr GetOrMake<TKey>(Dictionary<TKey, IntPtr> handles, TKey key, Func<object> make)
		{
			if (!handles.TryGetValue(key, out IntPtr handle))
			{
				handles[key] = handle = Handle(make());
			}
			return handle;
		}

		private static IntPtr ClassNamed(string name) => GetOrMake(classes, name, () => new NativeClass { Name = name });

		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => ClassNamed(assemblyName + ":" + namespaze + "." + className);

		public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => ClassNamed(Target<NativeClass>(enclosingType).Name + "/" + nestedTypeName);

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
		{
			Dictionary<string, IntPtr> fields = Target<NativeClass>(clazz).Fields;
			return GetOrMake(fields, fieldName, () => (uint)(HeaderSize + SlotSize * fields.Count));
		}

		public static uint il2cpp_field_get_offset(IntPtr field) => Target<uint>(field);

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => GetOrMake(Target<NativeClass>(clazz).Methods, token, () => new NativeMethod());

		public static void il2cpp_runtime_class_init(IntPtr klass)
		{
		}

		private static int ValueSize(IntPtr klass) => SlotSize * Math.Max(1, Target<NativeClass>(klass).Fields.Count);

		public static IntPtr il2cpp_object_new(IntPtr klass)
		{
			IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + ValueSize(klass)));
			*(IntPtr*)obj = klass;
			return obj;
		}

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
		{
			*(IntPtr*)targetAddress = value;
		}

		public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
		{
			IntPtr obj = il2cpp_object_new(klass);
			Buffer.MemoryCopy((void*)data, (void*)il2cpp_object_unbox(obj), ValueSize(klass), ValueSize(klass));
			return obj;
		}

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => Target<NativeClass>(*(IntPtr*)obj).Overrides.TryGetValue(method, out IntPtr own) ? own : method;

		/// <summary>
		/// Runs the method's body on obj with the argument array. A throwing body comes back in exc,
		/// the managed exception standing in for the native one.
		/// </summary>
		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
		{
			exc = IntPtr.Zero;
			Func<IntPtr, IntPtr, IntPtr> body = Target<NativeMethod>(method).Body;
			try
			{
				return (body != null) ? body(obj, (IntPtr)param) : IntPtr.Zero;
			}
			catch (Exception e)
			{
				exc = Handle(e);
				return IntPtr.Zero;
			}
		}

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			if (obj == null || obj.Pointer == IntPtr.Zero)
			{
				throw new NullReferenceException();
			}
			return obj.Pointer;
		}

		/// <summary>
		/// The host's part: gives a native method the body that runs with the object and the address
		/// of its argument array.
		/// </summary>
		public static void SetMethodBody(IntPtr method, Func<IntPtr, IntPtr, IntPtr> body)
		{
			Target<NativeMethod>(method).Body = body;
		}

		/// <summary>
		/// The host's part: a native subclass whose objects hold the fields of parent.
		/// </summary>
		public static IntPtr MakeSubclass(IntPtr parent, string name)
		{
			NativeClass parentClass = Target<NativeClass>(parent);
			return Handle(new NativeClass { Name = name, Fields = parentClass.Fields, Overrides = new Dictionary<IntPtr, IntPtr>(parentClass.Overrides) });
		}

		/// <summary>
		/// The host's part: the subclass's override of a method, with its own body.
		/// </summary>
		public static void OverrideMethod(IntPtr subclass, IntPtr method, Func<IntPtr, IntPtr, IntPtr> body)
		{
			Target<NativeClass>(subclass).Overrides[method] = Handle(new NativeMethod { Body = body });
		}
	}

	/// <summary>
	/// Holds T's native class. Its first use runs T's static constructor, which sets it.
	/// </summary>
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		static Il2CppClassPointerStore()
		{
			RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
		}
	}

	public class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception)
			: base(((Exception)GCHandle.FromIntPtr(exception).Target).Message)
		{
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(returnedException);
			}
		}
	}
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		public IntPtr Pointer { get; }

		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}

		/// <summary>
		/// A managed script made without a pointer gets a native object of its own class, so that
		/// handing it to a native method hands over a real pointer.
		/// </summary>
		protected Il2CppObjectBase()
		{
			Pointer = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(GetType().Assembly.GetName().Name + ".dll", GetType().Namespace, GetType().Name));
		}
	}
}

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart { get; set; }
		public int RefRangeEnd { get; set; }
		public int XrefRangeStart { get; set; }
		public int XrefRangeEnd { get; set; }
		public long MetadataInitTokenRva { get; set; }
		public long MetadataInitFlagRva { get; set; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName)
		{
		}
	}
}

namespace Il2CppInterop.Runtime.Injection
{
}

namespace Il2CppInterop.Runtime.Attributes
{
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
}

namespace Il2CppInterop.Runtime.Runtime
{
}
