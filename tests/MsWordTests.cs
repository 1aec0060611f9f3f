/*
 * Tests the three MsWord helpers against the Word stub by reading everything the stub prints.
 * Field initializers give each test its own temporary folder and a fresh StringWriter, and the
 * constructor puts that writer in place of Console.Out. Dispose then restores the saved writer and
 * deletes the folder, so neither files nor output carry over from one test to the next.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using TorreMex;
using Xunit;

namespace TorreMex.Tests
{
    /// <summary>
    /// Runs each helper against the Word stand-in and reads what it shows on standard output.
    /// All tests stay in this one class, so they never swap Console.Out at the same time.
    /// </summary>
    public class MsWordTests : IDisposable
    {
        readonly string dir = Directory.CreateTempSubdirectory().FullName;
        readonly StringWriter shown = new StringWriter();
        /// <summary>
        /// This is read before the constructor body swaps the writer, so it holds the real console
        /// that Dispose puts back.
        /// </summary>
        readonly TextWriter console = Console.Out;

        public MsWordTests() { Console.SetOut(shown); }

        public void Dispose()
        {
            Console.SetOut(console);
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// A header line and two records, so a merge of the letter below gives two filled copies,
        /// one for Ana and one for Luis.
        /// </summary>
        string People() => Write("people.csv", "Name,Town\nAna,Leon\nLuis,Puebla\n");

        [Fact]
        public void DoMsWordMergeMergesEachRecordIntoANewDocument()
        {
            string letter = Write("letter.txt", "Dear «Name» of «Town».\n");
            Assert.True(MsWord.DoMsWordMerge(letter, People()));
            Assert.Contains("letter.txt (read-only):", shown.ToString());
            // The blank line at the end appears because the merged text already ends in the
            // letter's own newline and the stub then writes it with WriteLine.
            Assert.EndsWith(":\nDear Ana of Leon.\nDear Luis of Puebla.\n\n", shown.ToString());
        }

        [Fact]
        public void DoMsWordMergeThrowsWhenTheMainDocumentIsMissing()
        {
            Assert.Throws<COMException>(() => MsWord.DoMsWordMerge(Path.Combine(dir, "none.txt"), People()));
        }

        [Fact]
        public void DoNewMsWordMergeAttachesTheDataSourceToABlankDocument()
        {
            string people = People();
            Assert.True(MsWord.DoNewMsWordMerge(people));
            Assert.Equal("Word document Document1:\n\nWord data source " + people + "\n", shown.ToString());
        }

        [Fact]
        public void DoNewMsWordLabelMergeAttachesADataSourceOnlyWhenNamed()
        {
            string people = People();
            Assert.True(MsWord.DoNewMsWordLabelMerge(people));
            Assert.Contains("Word data source " + people, shown.ToString());

            // An empty name still gives true. The output then ends with a new blank document and
            // no data source line after it.
            Assert.True(MsWord.DoNewMsWordLabelMerge(""));
            Assert.EndsWith("Word data source " + people + "\nWord document Document1:\n\n", shown.ToString());
        }
    }
}
