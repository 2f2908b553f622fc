/*
 * Four-choice mode. For each new question it builds up to four distinct answer texts, with the
 * right one at a random place, and shows them on buttons. A click is graded by comparing the
 * button text with the stored answer. During review the right button is tinted, and at the end
 * every button hides.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mpss.learning
{
    /// <summary>
    /// 4択モード：問題の正解を4つの選択肢から選ぶ
    /// </summary>
    public partial class LearningFormSelect : LearningFormBase
    {
        private Button[] buttonChoices_;
        private String answer_;
        private Random random_ = new Random();

        /// <summary>
        /// 初期化
        /// </summary>
        public LearningFormSelect()
        {
            InitializeComponent();
            buttonChoices_ = new Button[] { buttonChoice1, buttonChoice2, buttonChoice3, buttonChoice4 };
            foreach (Button b in buttonChoices_)
            {
                // Buttons stay hidden until the first question fills them.
                b.Visible = false;
            }
        }

        /// <summary>
        /// 選択肢を作る：正解を一つと、同じ問題集の他の正解文を、重ならないように最大3つ
        /// </summary>
        protected override void OnEnterLearning()
        {
            answer_ = CurrentAnswer();
            List<String> choices = new List<String>();
            foreach (mpss.db.Question q in section_.questions)
            {
                // Texts equal to the answer are skipped so it appears once, and repeats among the
                // other answers are skipped too: answers A,A,B,B,C,D,E with answer A give B,C,D,E.
                if (q.answer != answer_ && !choices.Contains(q.answer))
                {
                    choices.Add(q.answer);
                }
            }
            // Random removal keeps at most three wrong choices, so B,C,D,E loses one.
            while (choices.Count > buttonChoices_.Length - 1)
            {
                choices.RemoveAt(random_.Next(choices.Count));
            }
            // Next(Count + 1) gives 0 to Count, so the answer can also land last.
            choices.Insert(random_.Next(choices.Count + 1), answer_);
            for (int i = 0; i < buttonChoices_.Length; ++i)
            {
                // With fewer than four texts, as in a two-question book, only the first buttons
                // show.
                buttonChoices_[i].Visible = i < choices.Count;
                buttonChoices_[i].Text = i < choices.Count ? choices[i] : "";
            }
        }

        /// <summary>
        /// 答え合わせ中は正解の選択肢に印を付ける。終了後は選択肢を隠す
        /// </summary>
        protected override void ShowReplyState(ReplyState rs)
        {
            bool marked = rs == ReplyState.RE_LEARNING || rs == ReplyState.WAITING_FOR_NEXT_TRIGGER;
            foreach (Button b in buttonChoices_)
            {
                b.BackColor = marked && b.Text == answer_ ? Color.FromArgb(192, 255, 192) : SystemColors.Control;
                if (rs == ReplyState.END)
                {
                    b.Visible = false;
                }
            }
        }

        /// <summary>
        /// 選択肢ボタン
        /// </summary>
        private void buttonChoice_Click(object sender, EventArgs e)
        {
            // Text is compared, not the button, so whichever button carries the answer text counts
            // as correct.
            learningManager_.Reply(((Button)sender).Text == answer_ ? AnswerState.CORRECT : AnswerState.MISTAKE);
        }
    }
}
