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
            Ui.Book(folder, "b/second.pssdb7x", "B book", "q1", "a1", "q2\\n2", "a2");
            Ui.Book(folder, "a/first.pssdb7x", "A book", "q", "a");
            Ui.Book(folder, "c/unnamed.pssdb7x", "", "q", "a");
            Ui.Book(folder, "d/e/too-deep.pssdb7x", "Deep", "q", "a");
            Ui.Book(folder, "top-level.pssdb7x", "Top", "q", "a");
            File.WriteAllText(Path.Combine(folder, "b", "broken.pssdb7x"), "<section><element-info><name>Broken");

            Database db = new Database();
            Assert.True(db.loadSectionFiles(folder));

            Assert.Equal(new[] { "A book", "B book" }, db.sections.Select(s => s.getSectionName()));
            Section book = db.sections[1].getSection();
            Assert.Equal("B book", book.name);
            Assert.Equal(new[] { "q1", "q2\\n2" }, book.questions.Select(q => q.question));
            Assert.Equal(new[] { "a1", "a2" }, book.questions.Select(q => q.answer));
            Assert.Equal("q2, 2", book.questions[1].getQuestionExpandedNoRet());
            Assert.Null(new DatabaseItem(Path.Combine(folder, "b", "broken.pssdb7x")).getSectionName());
        }
    }
}
