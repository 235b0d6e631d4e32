/*
 * Checks that GetUriFromInputArgument returns the first argument as a Uri when it is an absolute
 * address, and returns null for relative, empty, missing or null input.
 */
using System;
using Xunit;

namespace VELROVO.ExcelBeamerBrowser.Tests
{
	public class MainClassTests
	{
		[Fact]
		public void FirstArgumentPicksThePageOrGivesNull()
		{
			Assert.Equal(new Uri("http://localhost:8080/page?x=1"),
				MainClass.GetUriFromInputArgument(new[] { "http://localhost:8080/page?x=1", "ignored" }));

			Assert.Null(MainClass.GetUriFromInputArgument(new[] { "no absolute address" }));
			Assert.Null(MainClass.GetUriFromInputArgument(new[] { "" }));
			Assert.Null(MainClass.GetUriFromInputArgument(new string[0]));
			Assert.Null(MainClass.GetUriFromInputArgument(null));
		}
	}
}
