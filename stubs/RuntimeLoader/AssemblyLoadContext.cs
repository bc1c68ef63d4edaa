// Stand-in for System.Runtime.Loader.AssemblyLoadContext, which .NET Framework lacks, with the members
// lanroVio/JPK_Utils.cs (AppLibLoadContext) uses. .NET Framework has one context per AppDomain: Default lists
// the AppDomain's assemblies, and a derived context answers the AppDomain's AssemblyResolve through Load.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace System.Runtime.Loader
{
	public class AssemblyLoadContext
	{
		public static AssemblyLoadContext Default { get; } = new AssemblyLoadContext(true);

		protected AssemblyLoadContext() : this(false) { }

		private AssemblyLoadContext(bool isDefault)
		{
			if (!isDefault)
				AppDomain.CurrentDomain.AssemblyResolve += (_, args) => Load(new AssemblyName(args.Name));
		}

		public IEnumerable<Assembly> Assemblies => AppDomain.CurrentDomain.GetAssemblies();

		protected virtual Assembly Load(AssemblyName assemblyName) => null;

		protected virtual IntPtr LoadUnmanagedDll(string unmanagedDllName) => IntPtr.Zero;

		public Assembly LoadFromAssemblyPath(string assemblyPath) => Assembly.LoadFrom(assemblyPath);

		protected IntPtr LoadUnmanagedDllFromPath(string unmanagedDllPath)
		{
			var handle = LoadLibrary(unmanagedDllPath);
			return handle != IntPtr.Zero ? handle : throw new DllNotFoundException(unmanagedDllPath);
		}

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern IntPtr LoadLibrary(string lpFileName);
	}
}
