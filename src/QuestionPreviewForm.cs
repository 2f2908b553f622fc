/*
 * Lists every question of a section with its answer in a two-column view, filled once when the
 * form loads. The caller sets section_ before showing the form.
 */
using System;
using System.Windows.Forms;

namespace mpss
{
    public partial class QuestionPreviewForm : System.Windows.Forms.Form
    {
        // 一覧する問題集（読み込みに失敗した時は null で、一覧は空）
        public mpss.db.Section section_;

        /// <summary>
        /// 初期化
        /// </summary>
        public QuestionPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 問題一覧を作る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoad(object sender, System.EventArgs e)
        {
            // A null section (a book that failed to load) leaves the list empty instead of
            // failing.
            if (section_ == null)
            {
                return;
            }
            foreach (mpss.db.Question q in section_.questions)
            {
                // One-line forms of both texts keep each question on a single row, so "a\\nb" is
                // listed as "a, b".
                listQuestions.Items.Add(new ListViewItem(new string[] { q.getQuestionExpandedNoRet(), q.getAnswerNoRet() }));
            }
        }

        /// <summary>
        /// メニュー＞閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
