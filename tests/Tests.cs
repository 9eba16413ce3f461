using Xunit;
namespace SectionSplitter {
	public class Tests {
		[Fact]
		public void get_items_splits_at_headings() {
			string b24 = new string('b', 24), c25 = new string('c', 25);
			// Lines of 5 and 24 characters are headings, of 4 and 25 content joined by "\n".
			Assert.Equal(new[] { "aaaaa\ndddd", b24 + "\n" + c25 },
				SectionSplitter.get_items(new[] { "aaaaa", "dddd", b24, c25 }));
			Assert.Equal(new[] { "" }, SectionSplitter.get_items(new string[0]));
			Assert.Equal(new[] { "\nab\ncd" }, SectionSplitter.get_items(new[] { "ab", "cd" }));
		}
	}
}
