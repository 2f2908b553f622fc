/*
 * Card mode: the user recalls the answer, then grades themselves with the ○ or × button, which
 * passes CORRECT or MISTAKE to the manager.
 */
using System;

namespace mpss.learning
{
    /// <summary>
    /// カードモード：問題を見て答えを思い浮かべ、○か×で自己採点する
    /// </summary>
    public partial class LearningFormCard : LearningFormBase
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public LearningFormCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 正解文は答え合わせの後にだけ見せる
        /// </summary>
        protected override void ShowReplyState(ReplyState rs)
        {
            // These two states come after a reply, so the answer is shown only then. It stays
            // blank before the start, while a question is asked and at the end.
            if (rs == ReplyState.RE_LEARNING || rs == ReplyState.WAITING_FOR_NEXT_TRIGGER)
            {
                labelAnswer.Text = CurrentAnswer();
            }
            else
            {
                labelAnswer.Text = "";
            }
        }

        /// <summary>
        /// ○ボタン
        /// </summary>
        private void buttonCorrect_Click(object sender, EventArgs e)
        {
            learningManager_.Reply(AnswerState.CORRECT);
        }

        /// <summary>
        /// ×ボタン
        /// </summary>
        private void buttonMistake_Click(object sender, EventArgs e)
        {
            learningManager_.Reply(AnswerState.MISTAKE);
        }
    }
}
