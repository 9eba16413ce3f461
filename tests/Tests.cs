/*
 * Checks the section parser on plain line arrays through get_items, then end to end through
 * Program.Run on a temp file, comparing stored artifacts with the S<id>.txt files written.
 */
using System.IO;
using System.Linq;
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
			// Lines before any heading form a section under an empty heading, hence the leading
			// "\n".
			Assert.Equal(new[] { "\nab\ncd" }, SectionSplitter.get_items(new[] { "ab", "cd" }));
		}

		[Fact]
		public void compute_stores_and_writes_sections() {
			var dir = Directory.CreateTempSubdirectory().FullName;
			var input = Path.Combine(dir, "in.txt");
			File.WriteAllLines(input, new[] { "First", "a", "Second", "b" });
			// A stale S2.txt is planted so the final loop shows it is overwritten rather than left
			// as "old text".
			File.WriteAllText(Path.Combine(dir, "S2.txt"), "old text");
			var artifacts = Program.Run(input, dir);
			Assert.Equal(new[] { "1", "2" }, artifacts.Select(a => a.Id));
			Assert.Equal(new[] { "First\na", "Second\nb" }, artifacts.Select(a => a.Text));
			foreach (var a in artifacts)
				Assert.Equal(a.Text, File.ReadAllText(Path.Combine(dir, "S" + a.Id + ".txt")));
		}
	}
}
