/*
 * Tests how IOFile reads and writes app.ini. Each test gets a fresh, empty temporary folder as its
 * working folder; the constructor sets it, and Dispose restores the old one and then deletes it.
 */
using System;
using System.IO;
using Xunit;

namespace CodeDatabase.Tests
{
    // IOFile reads and writes app.ini in the working folder, so each test runs in a folder of its own,
    // and never beside another class that moves the working folder.
    [Collection("Working folder")]
    public class IOFileTests : IDisposable
    {
        private readonly string oldFolder = Environment.CurrentDirectory;

        public IOFileTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            string folder = Environment.CurrentDirectory;
            // The old folder is restored first, so no later test runs in a deleted folder.
            Environment.CurrentDirectory = oldFolder;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WrittenSettingsReadBackInLineOrder()
        {
            IOFile io = new IOFile();
            // A new IOFile in the empty folder carries an ErrHap, since no app.ini exists there
            // yet.
            io.ErrHap = null;
            io.onTopOption = "1";
            io.WrapOption = "0";
            io.AutoSave = "1";
            io.XMLPath = "snippets.xml";
            io.createINIFile();

            IOFile read = new IOFile();
            Assert.Null(read.ErrHap);
            // Wrap is set differently from its neighbours, so reading the lines in the wrong order
            // would fail here.
            Assert.Equal(new[] { "1", "0", "1", "snippets.xml" },
                new[] { read.onTopOption, read.WrapOption, read.AutoSave, read.XMLPath });
        }

        [Fact]
        public void MissingOrShortIniSetsTheError()
        {
            Assert.Equal("2", new IOFile().ErrHap);
            // Two lines are fewer than the four settings the other test writes.
            File.WriteAllText("app.ini", "1\n1\n");
            IOFile io = new IOFile();
            Assert.Equal("1", io.ErrHap);
            Assert.Null(io.XMLPath);
        }
    }
}
