namespace Common.Example
{
	using System;
	using System.Collections.Generic;
	using Common.Assemblies;

	/// <summary>
	/// Prints, for each namespace named on the command line, the paths that Collect maps it to.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			var map = new AssembliesCollector().Collect();
			foreach (var ns in args)
			{
				IList<string> paths;
				Console.WriteLine(map.TryGetValue(ns, out paths) ? ns + ":\n  " + string.Join("\n  ", paths) : ns + ": no assembly holds it");
			}
		}
	}
}
