/*
 * Drives the card and four-choice drills through MainForm and through LearningManager directly.
 * The tests check the totals shown at the end, how missed and timed-out questions return in two
 * retry rounds, how the choice lists are built and the counts on the main list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mpss.db;
using mpss.learning;
using Xunit;

namespace mpss.Tests
{
    public class LearningTests
    {
        /// <summary>
        /// Totals for Drill's script: q1 right at once, q2 wrong once and then right in both retry
        /// rounds, giving first tries 1 right 1 wrong and retries 2 right 0 wrong.
        /// </summary>
        const string Totals = "終了\r\n1回目：正解 1 不正解 1\r\n2回目以降：正解 2 不正解 0";

        static Section TwoQuestions()
        {
            Section section = new Section();
            section.questions.Add(new Question { question = "q1", answer = "a1" });
            section.questions.Add(new Question { question = "q2", answer = "a2" });
            return section;
        }

        /// <summary>
        /// Drills a book of two questions from the main menu: q1 is answered right; q2 wrong in the
        /// first round, reviewed, then right at each retry. Returns the text shown at END.
        /// </summary>
        static string Drill(MainForm main, Action<LearningFormBase, bool, bool> answer)
        {
            // The count is written with a leading space, as the combo shows it, and asks for both
            // questions.
            Ui.Get<ComboBox>(main, "comboLearningCount").Text = " 2";
            string totals = null;
            Ui.Modal(() => Ui.Click(main, "menuStartLearning"), form =>
            {
                LearningFormBase drill = (LearningFormBase)form;
                LearningManager manager = drill.learningManager_;
                string shown = Ui.Get<Label>(drill, "labelQuestion").Text;
                // Each call looks at the manager's reply state: it answers while asking or
                // reviewing and closes the drill at the end.
                switch (manager.replyState_)
                {
                case ReplyState.LEARNING:
                    Assert.Equal(drill.section_.questions[manager.qidLearning_].question, shown);
                    // right is false only for q2 in the first round, and learning true means the
                    // question is not answered yet.
                    answer(drill, shown == "q1" || manager.learningState_ != LearningState.FIRST_LEARNING, true);
                    break;
                case ReplyState.RE_LEARNING:
                case ReplyState.WAITING_FOR_NEXT_TRIGGER:
                    // In the review states the answer is already graded, and a correct reply moves
                    // on.
                    answer(drill, true, false);
                    break;
                case ReplyState.END:
                    totals = shown;
                    Ui.Click(drill, "menuClose");
                    break;
                }
            });
            return totals;
        }

        [Fact]
        public void CardDrillCountsAnswersAndTheListTabShowsThem()
        {
            string folder = Ui.NewDataFolder();
            Ui.Book(folder, "a/two.pssdb7x", "Two", "q1", "a1", "q2", "a2");
            using (MainForm main = Ui.Start(folder, LearningMode.LM_CARD))
            {
                string totals = Drill(main, (drill, right, learning) =>
                {
                    Label answer = Ui.Get<Label>(drill, "labelAnswer");
                    // The answer label is blank while asking and shows the current answer during
                    // review.
                    Assert.Equal(learning ? "" : drill.section_.questions[drill.learningManager_.qidLearning_].answer, answer.Text);
                    Ui.Get<Button>(drill, right ? "buttonCorrect" : "buttonMistake").PerformClick();
                });
                Assert.Equal(Totals, totals);

                ListView list = Ui.Get<ListView>(main, "listQuestions");
                // The figures agree with q1 being right once and never wrong (100%), and q2 right
                // twice and wrong once, 2 of 3 shown rounded as 67%.
                Assert.Equal(new[] { "q1", "a1", "1", "0", "100%" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(new[] { "q2", "a2", "2", "1", "67%" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            }
        }

        static List<Button> Choices(Form drill)
        {
            return new[] { "buttonChoice1", "buttonChoice2", "buttonChoice3", "buttonChoice4" }
                .Select(name => Ui.Get<Button>(drill, name)).Where(b => b.Visible).ToList();
        }

        [Fact]
        public void SelectDrillTakesTheRightChoiceAsCorrect()
        {
            string folder = Ui.NewDataFolder();
            Ui.Book(folder, "a/two.pssdb7x", "Two", "q1", "a1", "q2", "a2");
            using (MainForm main = Ui.Start(folder, LearningMode.LM_SELECT4))
            {
                string totals = Drill(main, (drill, right, learning) =>
                {
                    string answer = drill.section_.questions[drill.learningManager_.qidLearning_].answer;
                    List<Button> choices = Choices(drill);
                    // A two-question book gives each question both answers as choices, in any
                    // order.
                    Assert.Equal(new[] { "a1", "a2" }, choices.Select(b => b.Text).OrderBy(t => t));
                    // Picks the button whose match with the answer equals right: the answer when
                    // right, the other text when not.
                    choices.First(b => (b.Text == answer) == right).PerformClick();
                });
                Assert.Equal(Totals, totals);
            }
        }

        [Fact]
        public void ChoicesHoldTheAnswerOnceAndNoTextTwice()
        {
            Section section = new Section();
            // Repeated A and B test that the answer shows once and no other text repeats. The four
            // other distinct texts are cut to three.
            foreach (string answer in new[] { "A", "A", "B", "B", "C", "D", "E" })
            {
                section.questions.Add(new Question { question = "q", answer = answer });
            }
            // Index 0 alone means the only question asked has answer A.
            using (LearningFormSelect drill = new LearningFormSelect { section_ = section, idxQuestions_ = new List<int> { 0 } })
            {
                drill.Show();
                // The first question is asked only after the form's messages run, so the test
                // pumps until LEARNING.
                Ui.PumpUntil(() => drill.learningManager_.replyState_ == ReplyState.LEARNING, 5);
                List<string> texts = Choices(drill).Select(b => b.Text).ToList();
                Assert.Equal(4, texts.Count);
                Assert.Equal(4, texts.Distinct().Count());
                Assert.Single(texts, "A");
            }
        }

        [Fact]
        public void MissedAndTimedOutQuestionsComeBackTwiceAndEndIgnoresKeys()
        {
            // With null indexes both questions are drilled, as the retry rounds below confirm.
            LearningManager manager = new LearningManager(TwoQuestions(), null);
            Ui.PumpUntil(() => manager.replyState_ == ReplyState.LEARNING, 5);
            int missed = manager.qidLearning_;
            manager.Reply(AnswerState.MISTAKE);
            Assert.Equal(ReplyState.RE_LEARNING, manager.replyState_);
            // A further mistake during review keeps RE_LEARNING, and only a correct reply moves
            // on.
            manager.Reply(AnswerState.MISTAKE);
            Assert.Equal(ReplyState.RE_LEARNING, manager.replyState_);
            manager.Reply(AnswerState.CORRECT);
            int timedOut = manager.qidLearning_;
            Assert.NotEqual(missed, timedOut);
            // The second question gets no reply until its time runs out, which also leads to
            // RE_LEARNING.
            Ui.PumpUntil(() => manager.replyState_ == ReplyState.RE_LEARNING, 15);
            manager.Reply(AnswerState.CORRECT);

            // Both questions were missed, one wrong and one timed out, so each retry round asks
            // both in some order. Each question takes two replies: one answers it and the next
            // moves on.
            foreach (LearningState round in new[] { LearningState.MISTAKE_LEARNING, LearningState.MISTAKE_LEARNING2 })
            {
                List<int> asked = new List<int>();
                for (int i = 0; i < 2; ++i)
                {
                    Assert.Equal(ReplyState.LEARNING, manager.replyState_);
                    Assert.Equal(round, manager.learningState_);
                    asked.Add(manager.qidLearning_);
                    manager.Reply(AnswerState.CORRECT);
                    manager.Reply(AnswerState.CORRECT);
                }
                Assert.Equal(new[] { 0, 1 }, asked.OrderBy(q => q));
            }

            Assert.Equal(ReplyState.END, manager.replyState_);
            // At END, replies change nothing.
            manager.Reply(AnswerState.MISTAKE);
            manager.Reply(AnswerState.CORRECT);
            Assert.Equal(ReplyState.END, manager.replyState_);
            // First tries: 0 right and 1 wrong, so the timeout counts as neither. Retries: 4 right
            // (2 rounds times 2 questions) and 0 wrong, so the repeated mistake during review is
            // not counted.
            Assert.Equal(new[] { 0, 1, 4, 0 }, new[] { manager.log_.nc1, manager.log_.ni1, manager.log_.nc2, manager.log_.ni2 });
        }
    }
}
