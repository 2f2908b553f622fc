/*
 * Checks which book files Database loads from a data folder, in what order, and how a DatabaseItem
 * reads one file.
 */
using System.IO;
using System.Linq;
using mpss.db;
using Xunit;

namespace mpss.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void LoadsNamedWellFormedBooksOneFolderDownSortedByPath()
        {
            string folder = Ui.NewDataFolder();
            string second = Ui.Book(folder, "b/second.pssdb7x", "B book", "q1", "a1", "q2\\n2", "a2");
            Ui.Book(folder, "a/first.pssdb7x", "A book", "q", "a");
            // Of these, the unnamed book, the one two folders down, the one directly in the data
            // folder and the broken file are all expected to be left out.
            Ui.Book(folder, "c/unnamed.pssdb7x", "", "q", "a");
            Ui.Book(folder, "d/e/too-deep.pssdb7x", "Deep", "q", "a");
            Ui.Book(folder, "top-level.pssdb7x", "Top", "q", "a");
            File.WriteAllText(Path.Combine(folder, "b", "broken.pssdb7x"), "<section><element-info><name>Broken");

            Database db = new Database();
            Section book;
            // A book that another reader holds open is still read.
            using (new FileStream(second, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.True(db.loadSectionFiles(folder));
                // Sorted by path, so a/first comes before b/second although b was written first.
                Assert.Equal(new[] { "A book", "B book" }, db.sections.Select(s => s.getSectionName()));
                book = db.sections[1].getSection();
            }
            Assert.Equal("B book", book.name);
            Assert.Equal(new[] { "q1", "q2\\n2" }, book.questions.Select(q => q.question));
            Assert.Equal(new[] { "a1", "a2" }, book.questions.Select(q => q.answer));
            // The one-line form turns the backslash-n macro into ", ".
            Assert.Equal("q2, 2", book.questions[1].getQuestionExpandedNoRet());
            // Unparseable XML gives a null name instead of throwing.
            Assert.Null(new DatabaseItem(Path.Combine(folder, "b", "broken.pssdb7x")).getSectionName());

            string compact = Path.Combine(folder, "compact.pssdb7x");
            // Elements with no whitespace between them still yield both problems.
            File.WriteAllText(compact, "<section><element-info><name>C</name></element-info><problem><question>q1</question>" +
                "<answer>a1</answer></problem><problem><question>q2</question><answer>a2</answer></problem></section>");
            Assert.Equal(new[] { "q1", "q2" }, new DatabaseItem(compact).getSection().questions.Select(q => q.question));
        }
    }
}
