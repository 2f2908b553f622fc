/*
 * Exercises MainForm through its controls and menus. The tests cover listing named books and
 * switching between them from the combo or the menu, saving the chosen mode on close and reading
 * it back, the question list, the typed drill count, and the option and version dialogs.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using mpss.learning;
using Xunit;

namespace mpss.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartListsTheNamedBooksAndEitherListSwitchesThem()
        {
            string folder = Ui.NewDataFolder();
            // The unnamed book is left out, so only B and C are listed.
            Ui.Book(folder, "a/unnamed.pssdb7x", "", "q", "a");
            Ui.Book(folder, "b/twelve.pssdb7x", "B book", Enumerable.Range(1, 12).SelectMany(i => new[] { "q" + i, "a" + i }).ToArray());
            Ui.Book(folder, "c/three.pssdb7x", "C book", "q1", "a1", "q2", "a2", "q3", "a3");

            using (MainForm form = Ui.Start(folder))
            {
                ComboBox sections = Ui.Get<ComboBox>(form, "comboSections");
                ComboBox learningCount = Ui.Get<ComboBox>(form, "comboLearningCount");
                TextBox questionCount = Ui.Get<TextBox>(form, "textQuestionCount");
                Assert.Equal(new object[] { "B book", "C book" }, sections.Items.Cast<object>());
                // Twelve questions offer only " 10" as a drill count, and after the switch below a
                // three-question book offers none.
                Assert.Equal(" 12", questionCount.Text);
                Assert.Equal(new object[] { " 10" }, learningCount.Items.Cast<object>());
                Assert.Equal(" 10", learningCount.Text);

                sections.SelectedIndex = 1;
                Assert.Equal(" 3", questionCount.Text);
                Assert.Empty(learningCount.Items);

                // The first two items of the book menu are not books. The rest mirror the combo,
                // with the selected book checked.
                MenuItem[] books = Ui.Popup(form, "menuSelectSection").MenuItems.Cast<MenuItem>().Skip(2).ToArray();
                Assert.Equal(new[] { "B book", "C book" }, books.Select(m => m.Text));
                Assert.Equal(new[] { false, true }, books.Select(m => m.Checked));
                // Choosing a book from the menu selects it in the combo and updates the question
                // count.
                books[0].PerformClick();
                Assert.Equal(0, sections.SelectedIndex);
                Assert.Equal(" 12", questionCount.Text);
            }
            // With no book to list, the window still opens, and a drill start only says it failed.
            using (MainForm form = Ui.Start(Ui.NewDataFolder()))
            {
                Assert.Empty(Ui.Get<ComboBox>(form, "comboSections").Items);
                Form shown = null;
                Ui.Modal(() => Ui.Click(form, "menuStartLearning"), dialog => { shown = dialog; dialog.Close(); });
                // Any dialog other than a learning form passes.
                Assert.True(shown != null && !(shown is LearningFormBase), "a message, not a drill");
            }
        }

        [Fact]
        public void ModeChosenFromTheMenuIsSavedOnCloseAndReadAtTheNextStart()
        {
            string folder = Ui.NewDataFolder();
            Ui.Book(folder, "a/one.pssdb7x", "One", "q", "a");
            using (MainForm form = Ui.Start(folder))
            {
                // The chosen mode and the data folder are saved when the form closes.
                Ui.Click(form, "menuModeSelect4R");
                Ui.Click(form, "menuClose");
            }
            // 閉じる calls Application.Exit, whose quit message would end the next dialog: let it arrive and pass.
            Stopwatch watch = Stopwatch.StartNew();
            Ui.PumpUntil(() => watch.ElapsedMilliseconds >= 500, 5);
            MainOption saved = new MainOption();
            saved.load();
            Assert.Equal(LearningMode.LM_SELECT4R, saved.learningMode);
            Assert.Equal(folder, saved.strDataFolderPath);
            // A plain MainForm reads the saved options, so the fourth mode item, the one for
            // LM_SELECT4R, is the one checked.
            using (MainForm form = new MainForm())
            {
                form.Show();
                MenuItem[] modes = Ui.Popup(form, "menuMode").MenuItems.Cast<MenuItem>().ToArray();
                Assert.Equal(new[] { false, false, false, true }, modes.Select(m => m.Checked));
            }
        }

        [Fact]
        public void QuestionListShowsEveryQuestionOnOneLine()
        {
            string folder = Ui.NewDataFolder();
            // The first question holds the backslash-n macro.
            Ui.Book(folder, "a/two.pssdb7x", "Two", "a\\nb", "x", "q2", "y");
            using (MainForm main = Ui.Start(folder))
            {
                string[][] rows = null;
                Ui.Modal(() => Ui.Click(main, "menuPreview"), form =>
                {
                    rows = Ui.Get<ListView>(form, "listQuestions").Items.Cast<ListViewItem>()
                        .Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();
                    Ui.Click(form, "menuClose");
                });
                // Both the preview and the main list show it on one line, with ", " in place of
                // the break.
                Assert.Equal(new[] { new[] { "a, b", "x" }, new[] { "q2", "y" } }, rows);
                Assert.Equal("a, b", Ui.Get<ListView>(main, "listQuestions").Items[0].Text);
            }
        }

        [Fact]
        public void TypedCountIsWhatTheDrillAsks()
        {
            string folder = Ui.NewDataFolder();
            Ui.Book(folder, "a/twelve.pssdb7x", "Twelve", Enumerable.Range(1, 12).SelectMany(i => new[] { "q" + i, "a" + i }).ToArray());
            using (MainForm main = Ui.Start(folder))
            {
                Ui.Click(main, "menuChangeLearningCount");
                Ui.Get<ComboBox>(main, "comboLearningCount").Text = " 3";
                int asked = 0;
                Ui.Modal(() => Ui.Click(main, "menuStartLearning"), form =>
                {
                    // The remaining queue plus the question being asked gives the number drilled:
                    // 3 typed, 2 left after the first.
                    asked = ((LearningFormBase)form).learningManager_.idxRemainQuestions_.Count + 1;
                    form.Close();
                });
                Assert.Equal(3, asked);

                // A count that is not a number gives a message instead of a drill.
                Ui.Get<ComboBox>(main, "comboLearningCount").Text = "abc";
                Form shown = null;
                Ui.Modal(() => Ui.Click(main, "menuStartLearning"), form => { shown = form; form.Close(); });
                Assert.True(shown != null && !(shown is LearningFormBase), "a message, not a drill");
            }
        }

        [Fact]
        public void OptionsDialogAndVersionBoxOpenAndClose()
        {
            string folder = Ui.NewDataFolder();
            Ui.Book(folder, "a/one.pssdb7x", "One", "q", "a");
            using (MainForm main = Ui.Start(folder))
            {
                Form shown = null;
                Ui.Modal(() => Ui.Click(main, "menuOption"), form =>
                {
                    shown = form;
                    Ui.Click(form, "menuClose");
                });
                Assert.IsType<OptionForm>(shown);
                // Closing the option form from its own menu leaves it disposed.
                Assert.True(shown.IsDisposed);
                string caption = null;
                Ui.Modal(() => Ui.Click(main, "menuVersion"), form =>
                {
                    caption = form.Text;
                    form.Close();
                });
                // The version box is recognised by its caption.
                Assert.Equal("バージョン情報", caption);
            }
        }
    }
}
