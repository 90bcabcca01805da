using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using App;
using Xunit;

namespace SimpleSheets.Tests
{
    public class ConstantTableTests
    {
        [Fact]
        public void EverySlotThatTheBuildReadsHasARow()
        {
            string root = Path.GetFullPath(".");
            while (!File.Exists(Path.Combine(root, "SimpleSheets.sln"))) root = Path.GetDirectoryName(root);
            string app = Path.Combine(root, "001_App");
            var removed = Regex.Matches(File.ReadAllText(Path.Combine(app, "SimpleSheets.csproj")), "Compile Remove=\"([^\"]+)\"")
                .Cast<Match>().Select(m => Path.GetFullPath(Path.Combine(app, m.Groups[1].Value))).ToList();
            var rows = File.ReadAllLines(Path.Combine(app, "Resources", "SimpleSheets.tsv"))
                .Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split('\t')[0]).ToList();
            var missing = Directory.GetFiles(Path.Combine(app, "src"), "*.cs", SearchOption.AllDirectories)
                .Where(f => !removed.Contains(Path.GetFullPath(f)))
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"(?:ConstantTable\.Get\w+|ResourceStrings\.DecodeChunk)\((\d+)\)").Cast<Match>()
                    .Select(m => Path.GetFileName(f) + ":" + m.Groups[1].Value))
                .Where(s => !rows.Contains(s.Split(':')[1])).Distinct().ToList();
            Assert.Empty(missing);
        }
    }
}
