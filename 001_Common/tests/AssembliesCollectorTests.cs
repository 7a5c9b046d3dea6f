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
			var paths = new AssembliesCollector().Collect()["Common.MT"];

			Assert.Equal(typeof(IProgressModel).Assembly.Location, paths[0]);
			Assert.Contains(typeof(object).Assembly.Location, paths);
		}
	}
}
