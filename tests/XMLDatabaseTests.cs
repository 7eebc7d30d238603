/*
 * Tests XMLDatabase on a fresh XML file for each test, made with command 'n' and deleted
 * afterward. List renders GetSubjectList the way the main window splits it, so whole lists compare
 * as strings.
 */
using System;
using System.IO;
using Xunit;

namespace CodeDatabase.Tests
{
    public class XMLDatabaseTests : IDisposable
    {
        private readonly XMLDatabase db = new XMLDatabase();
        /// <summary>
        /// Each test instance gets a new GUID name, so tests never share a file.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        public XMLDatabaseTests()
        {
            db.XMLwork("", 'n', path, "", "");
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        // The list as the main window shows it: "ID|subject" for each item split on char 8.
        private string List(string FindWord)
        {
            return string.Join(",", db.GetSubjectList(path, FindWord).ToArray()).Replace((char)8, '|');
        }

        [Fact]
        public void NewFileHoldsTheWelcomeEntry()
        {
            Assert.Equal("1|Welcome", List("*"));
            Assert.StartsWith("Thank you", db.XMLGetinfo("1", path));
        }

        [Fact]
        public void AddGivesTheNextIdAndTheListShowsIt()
        {
            db.XMLwork("", 'a', path, "SQL join", "SELECT 1");
            // IDs count on from the Welcome entry's 1, giving 2 and 3.
            db.XMLwork("", 'a', path, "Regex", "^a$");
            Assert.Equal("1|Welcome,2|SQL join,3|Regex", List("*"));
            Assert.Equal("^a$", db.XMLGetinfo("3", path));
            // An ID with no entry reads as an empty string, not an error.
            Assert.Equal("", db.XMLGetinfo("9", path));
        }

        [Fact]
        public void EditChangesOnlyThatIdsCode()
        {
            db.XMLwork("", 'a', path, "SQL join", "SELECT 1");
            db.XMLwork("", 'a', path, "Regex", "^a$");
            // A subject is passed, but the list below still shows the old one.
            db.XMLwork("2", 'e', path, "ignored", "SELECT 2");
            Assert.Equal("SELECT 2", db.XMLGetinfo("2", path));
            Assert.Equal("^a$", db.XMLGetinfo("3", path));
            Assert.Equal("1|Welcome,2|SQL join,3|Regex", List("*"));
        }

        [Fact]
        public void DeleteRemovesOnlyThatId()
        {
            db.XMLwork("", 'a', path, "SQL join", "SELECT 1");
            db.XMLwork("", 'a', path, "Regex", "^a$");
            db.XMLwork("2", 'd', path, "", "");
            // The remaining IDs are not renumbered: Regex keeps 3 after 2 is removed.
            Assert.Equal("1|Welcome,3|Regex", List("*"));
        }

        [Fact]
        public void FindIgnoresCaseAndMatchesPartOfASubject()
        {
            db.XMLwork("", 'a', path, "SQL join", "SELECT 1");
            db.XMLwork("", 'a', path, "Regex for sql", "^a$");
            // Matching works on part of the subject and ignores case: sQl finds both SQL join and
            // Regex for sql.
            Assert.Equal("2|SQL join,3|Regex for sql", List("sQl"));
            Assert.Equal("1|Welcome", List("COME"));
            Assert.Equal("", List("nothing"));
            // An empty find word lists everything, just like *.
            Assert.Equal(List("*"), List(""));
        }

        [Fact]
        public void UnknownCommandThrows()
        {
            // Assert.Throws needs the exact type, so a subclass of Exception would fail this test.
            Exception ex = Assert.Throws<Exception>(() => db.XMLwork("1", 'x', path, "", ""));
            Assert.Equal("1", ex.Message);
        }
    }
}
