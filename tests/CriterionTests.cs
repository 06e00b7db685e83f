/*
 * Checks Program.IsMatch on literal query strings: a null value tests only that the key is
 * present, otherwise the value must match ignoring case.
 */
using CriteriaPack.Example;
using Xunit;

namespace CriteriaPack.Tests
{
	public class CriterionTests
	{
		[Fact]
		public void ExistsMatchesPresentKeyEvenWhenEmpty()
		{
			Assert.True(Program.IsMatch("x=1&utm=", "utm", null));
			Assert.False(Program.IsMatch("x=1", "utm", null));
		}

		[Fact]
		public void HasValueIgnoresCaseAndNeverMatchesEmpty()
		{
			Assert.True(Program.IsMatch("utm=Spring", "utm", "spring"));
			Assert.False(Program.IsMatch("utm=Summer", "utm", "spring"));
			// An empty wanted value fails even against an empty parameter.
			Assert.False(Program.IsMatch("utm=", "utm", ""));
		}
	}
}
