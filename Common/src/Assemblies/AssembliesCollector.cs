/*
 * Maps each namespace exported by the loaded, non-dynamic assemblies and by everything they
 * reference, directly or transitively, to the file paths of the assemblies that export it plus
 * their references. GetAssemblies walks the reference graph lazily and depth-first, loading
 * references reflection-only. Collect feeds that walk to AddAssembly in parallel, which merges
 * results into a shared concurrent dictionary.
 */
namespace Common.Assemblies
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Threading.Tasks;

	public class AssembliesCollector
	{
		static AssembliesCollector()
		{
			// A reference loaded reflection-only lists its types only once its own references load.
			AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += (sender, args) => Assembly.ReflectionOnlyLoad(args.Name);
		}

		public IDictionary<string, IList<string>> Collect()
		{
			var result = new ConcurrentDictionary<string, IList<string>>();
			var knownLibs = new HashSet<string>();

			var assemblies = AppDomain
				.CurrentDomain
				.GetAssemblies()
				.Where(x => !x.IsDynamic);

			Parallel.ForEach(GetAssemblies(assemblies, knownLibs), info => AddAssembly(result, info));

			return result;
		}

		private static IEnumerable<AssemblyInfo> GetAssemblies(IEnumerable<Assembly> assemblies, ISet<string> knownLibs)
		{
			foreach (var assembly in assemblies)
			{
				lock (knownLibs)
				{
					// Skipping paths already seen stops reference cycles from recursing forever
					// and yields each assembly path once.
					if (knownLibs.Contains(assembly.Location))
					{
						continue;
					}
					knownLibs.Add(assembly.Location);
				}

				var referencedAssemblies = assembly.GetReferencedAssemblies().Select(a => Assembly.ReflectionOnlyLoad(a.FullName)).ToArray();

				yield return new AssemblyInfo
				{
					Assembly = assembly,
					References = referencedAssemblies.Select(x => x.Location).ToArray()
				};

				foreach (var assemblyInfo in GetAssemblies(referencedAssemblies, knownLibs))
				{
					yield return assemblyInfo;
				}
			}
		}

		private static void AddAssembly(ConcurrentDictionary<string, IList<string>> result, AssemblyInfo info)
		{
			// Types in the global namespace have a null Namespace and are dropped.
			var namespaces = info.Assembly.GetExportedTypes().Select(x => x.Namespace).Where(x => x != null).Distinct();
			foreach (var ns in namespaces)
			{
				// The assembly's own path comes first, followed by its references, then other exporters' paths.
				var paths = new[] { info.Assembly.Location }.Concat(info.References);
				// Union drops duplicate paths, so a namespace exported by several assemblies keeps
				// one copy of each path.
				result.AddOrUpdate(ns, paths.ToArray(), (key, known) => known.Union(paths).ToArray());
			}
		}

		private class AssemblyInfo
		{
			public Assembly Assembly { get; set; }
			public IList<string> References { get; set; }
		}
	}
}
