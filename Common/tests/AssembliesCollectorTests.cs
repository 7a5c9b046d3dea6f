/*
 * Checks that AssembliesCollector maps a namespace to assembly locations, the defining assembly
 * first and its references after.
 */
namespace Common.Tests
{
	using Common.Assemblies;
	using Common.MT;
	using Xunit;

	public class AssembliesCollectorTests
	{
		[Fact]
		public void CollectMapsANamespaceToItsAssemblyThenItsReferences()
		{
			var map = new AssembliesCollector().Collect();
			var paths = map["Common.MT"];

			// Index 0 must be the defining assembly; the core library only has to appear somewhere
			// later.
			Assert.Equal(typeof(IProgressModel).Assembly.Location, paths[0]);
			Assert.Contains(typeof(object).Assembly.Location, paths);
			Assert.Contains(typeof(FactAttribute).Assembly.Location, map["Xunit"]);
			Assert.Contains(typeof(Assert).Assembly.Location, map["Xunit"]);
		}
	}
}
