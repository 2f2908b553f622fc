/*
 * Runs the main window: on load it reads the options and section files and fills the section
 * combo, and each section change refreshes the question count, the offered learning counts and the
 * per-question history list. Starting a session draws distinct random question indices, passes
 * them with the section to a card or four-choice dialog picked by the stored learning mode, then
 * appends the session's log to that section and refreshes the list. Most methods use
 * comboSections.SelectedIndex directly as the index into db.sections, so they need a selection.
 * Menu handlers set the mode, switch sections through a menu rebuilt on each popup, and save
 * options on close.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using mpss.learning;

namespace mpss
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public MainForm()    
        {
            InitializeComponent();
        }

        #region メインページイベントハンドラ

        /// <summary>
        /// 問題データ読み込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoad(object sender, System.EventArgs e)
        {
            // Options are loaded first because the data folder path passed to loadSectionFiles
            // comes from them.
            option.load();

            this.db.loadSectionFiles(option.strDataFolderPath);

            foreach ( mpss.db.DatabaseItem databaseItem in this.db.sections )
            {
                // loadSectionFiles keeps only named sections, so the combo index is the index in db.sections.
                if (databaseItem.getSectionName().Length > 0)
                {
                    comboSections.Items.Add(databaseItem.getSectionName());
                }
            }

            // With no named sections nothing is selected; the later handlers index db.sections
            // with SelectedIndex and so need a selection to exist.
            if (comboSections.Items.Count > 0)
            {
                comboSections.SelectedIndex = 0;

                MyOnChangedSection();
            }
        }

        /// <summary>
        /// 「学習開始！」
        /// </summary>
        private void doStartLearning()
        {
            mpss.learning.LearningFormBase learningForm = null;
            mpss.db.Section section = null;

            // Reading the section can throw, for example when nothing is selected and the index is
            // -1; the error is shown and no session starts.
            try
            {
                mpss.db.DatabaseItem databaseItem = this.db.sections[comboSections.SelectedIndex];
                section = databaseItem.getSection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("エラーが発生しました：{0}", ex.Message));
                return;
            }

            // Both card modes open the card form and both four-choice modes the selection form; a
            // mode outside these four leaves learningForm null and the method returns without a
            // message.
            switch (option.learningMode)
            {
                case LearningMode.LM_CARD:
                case LearningMode.LM_CARDR:
                    learningForm = new mpss.learning.LearningFormCard();
                    break;
                case LearningMode.LM_SELECT4:
                case LearningMode.LM_SELECT4R:
                    learningForm = new mpss.learning.LearningFormSelect();
                    break;
            }
            if (learningForm == null)
            {
                return;
            }

            learningForm.section_ = section;
            learningForm.idxQuestions_ = new System.Collections.Generic.List<int>();

            // validIdx starts as every question index 0..Count-1 and shrinks as indices are drawn,
            // so no question is asked twice in one session.
            System.Collections.Generic.List<int> validIdx;
            validIdx = new System.Collections.Generic.List<int>();
            for (int i = 0; i < section.questions.Count; ++i )
            {
                validIdx.Add(i);
            }
            // Seeded from the tick count so each session draws a different order.
            System.Random random = new System.Random(System.Environment.TickCount);
            int q_count;
            try
            {
                // int.Parse accepts the leading space the combo entries carry, such as " 50"; text
                // that is not a number throws, and the form already created is disposed before
                // returning.
                q_count = int.Parse(this.comboLearningCount.Text);
            }
            catch (Exception ex)
            {
                learningForm.Dispose();
                MessageBox.Show(String.Format("エラーが発生しました：{0}", ex.Message));
                return;
            }
            // Draws without replacement: with 5 questions and q_count 3, Next(5) may pick slot 2
            // (question 2), leaving [0,1,3,4], then Next(4) picks from those, and so on. The loop
            // stops early when the count exceeds the questions, and a count of zero or less draws
            // nothing.
            for (int i = 0; i < q_count && validIdx.Count > 0; ++i)
            {
                int validIdxIdx = random.Next(validIdx.Count);
                int targetIdx = validIdx[validIdxIdx];
                validIdx.RemoveAt(validIdxIdx);
                learningForm.idxQuestions_.Add(targetIdx);
            }


            // ShowDialog blocks until the session ends; the form's log is read after it closes and
            // before Dispose, and is appended before RefreshQuestionLog so the new results appear
            // in the list.
            learningForm.ShowDialog();
            this.db.sections[comboSections.SelectedIndex].sectionLog_.dailyLog_.Add(learningForm.learningManager_.log_);
            learningForm.Dispose();
            RefreshQuestionLog();
        }

        /// <summary>
        /// 「学習開始！」
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStartLearning_Click(object sender, System.EventArgs e)
        {
            // The button shows a message box first and starts learning once it is dismissed; the
            // menu item starts directly.
            MessageBox.Show("学習開始しちゃうかもよ？");

            doStartLearning();
        }

        /// <summary>
        /// ボタン1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("button1はダミーorz");
        }

        /// <summary>
        /// メニュー＞アプリケーション終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuClose_Click(object sender, System.EventArgs e)
        {
            // This is the only place in this class that saves the options, including the learning
            // mode set from the mode menu.
            option.save();
            Application.Exit();
        }


        /// <summary>
        /// メニュー＞バージョン情報
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuVersion_Click(object sender, System.EventArgs e)
        {
            // Builds the fixed multi-line text shown in the version dialog.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("P-Study System       \n");
            sb.Append("          for W-ZERO3\n");
            sb.Append("\n");
            sb.Append("   Version 0.0.1     \n");
            sb.Append("\n");
            sb.Append("Copyright (C) 2006   \n");
            sb.Append("  Taro YAMADA        \n");
            sb.Append("All rights reserved. \n");

            MessageBox.Show(sb.ToString(), "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }


        /// <summary>
        /// メニュー＞学習開始！
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStartLearning_Click(object sender, System.EventArgs e)
        {
            doStartLearning();
        }

        /// <summary>
        /// メニュー＞オプション
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuOption_Click(object sender, System.EventArgs e)
        {
            // The option form is modal and is disposed by the using block once it closes; no
            // result is read from it here.
            using ( OptionForm f = new OptionForm() )
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// メニュー＞学習モード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onPopupMode(object sender, System.EventArgs e)
        {
            // All four checks are cleared first so only the current mode shows a check; an unknown
            // mode leaves none checked.
            menuModeCard.Checked    = false;
            menuModeCardR.Checked   = false;
            menuModeSelect4.Checked = false;
            menuModeSelect4R.Checked = false;
            switch ( option.learningMode )
            {
                case LearningMode.LM_CARD:		menuModeCard.Checked = true;    break;
                case LearningMode.LM_CARDR:	    menuModeCardR.Checked = true;   break;
                case LearningMode.LM_SELECT4:	menuModeSelect4.Checked = true; break;
                case LearningMode.LM_SELECT4R:	menuModeSelect4R.Checked = true; break;
            }
        }

        /// <summary>
        /// メニュー＞学習モード＞カードモード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModeCard_Click(object sender, System.EventArgs e)
        {
            // The mode takes effect at the next start of learning, where doStartLearning reads
            // option.learningMode.
            option.learningMode = LearningMode.LM_CARD;
        }

        /// <summary>
        /// メニュー＞学習モード＞カードモードR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModeCardR_Click(object sender, System.EventArgs e)
        {
            option.learningMode = LearningMode.LM_CARDR;
        }

        /// <summary>
        /// メニュー＞学習モード＞4択モード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModeSelect4_Click(object sender, System.EventArgs e)
        {
            option.learningMode = LearningMode.LM_SELECT4;
        }

        
        /// <summary>
        /// メニュー＞学習モード＞4択モードR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModeSelect4R_Click(object sender, System.EventArgs e)
        {
            option.learningMode = LearningMode.LM_SELECT4R;
        }

        /// <summary>
        /// メニュー＞問題集選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onPopupSelectSection(object sender, System.EventArgs e)
        {
            // Items 0 and 1, the recent-sections entry and its separator, are kept; every item
            // after them is removed before the section entries are rebuilt.
            while (menuSelectSection.MenuItems.Count >= 3)
            {
                menuSelectSection.MenuItems.RemoveAt(2);
            }            
            // popupSectionMenuItems is rebuilt in step with the menu, so its position i stands for
            // db.sections[i]; menuItemSection_Click relies on this.
            popupSectionMenuItems.Clear();
            for ( int i = 0; i < this.db.sections.Count; ++i )
            {
                mpss.db.DatabaseItem databaseItem = this.db.sections[i];

                MenuItem mi = new MenuItem();
                mi.Text = databaseItem.getSectionName();
                mi.Enabled = true;
                mi.Click += new EventHandler(this.menuItemSection_Click);
                // Marks the entry that matches the current combo selection.
                if (i == comboSections.SelectedIndex)
                {
                    mi.Checked = true;
                }

                menuSelectSection.MenuItems.Add(mi);

                popupSectionMenuItems.Add(mi);
            }
        }

        /// <summary>
        /// メニュー＞問題集選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemSection_Click(object sender, EventArgs e)
        {
            // The clicked item is matched by reference against the list built at popup time; its
            // position is the section index.
            System.Windows.Forms.MenuItem mi = (System.Windows.Forms.MenuItem)sender;
            int idx = -1;
            for ( int i = 0; i < this.db.sections.Count; ++i )
            {
                if ( mi == popupSectionMenuItems[i] )
                {
                    idx = i;
                    break;
                }
            }

            // If no item matched, the selection stays as it was, but the refresh below still runs
            // for the current section.
            if ( idx >= 0 )
            {
                comboSections.SelectedIndex = idx;
            }

            MyOnChangedSection();
        }

        /// <summary>
        /// 問題集が選択変更された時に行う処理
        /// </summary>
        private void MyOnChangedSection()
        {
            mpss.db.Section section = this.db.sections[comboSections.SelectedIndex].getSection();

            // The count is shown with a leading space, matching the designer text.
            this.textQuestionCount.Text = String.Format(" {0}", section.questions.Count);

            
            // Only the counts not above the section size are offered.
            int[] dropDown = {10, 30, 50, 100, 200};
            comboLearningCount.Items.Clear();
            foreach ( int questionCount in dropDown )
            {
                if ( questionCount <= section.questions.Count )
                {
                    comboLearningCount.Items.Add(String.Format(" {0}", questionCount));
                }
            }
            // Prefers the third entry: with 40 questions only 10 and 30 remain and Min(2, 1)
            // selects 30; with fewer than 10 questions the list is empty and Min(2, -1) = -1
            // leaves nothing selected, though the DropDown combo still lets the user type a count.
            comboLearningCount.SelectedIndex = Math.Min(2, comboLearningCount.Items.Count - 1);

            RefreshQuestionLog();
        }

        /// <summary>
        /// 一覧タブを、選択中の問題集の学習履歴で作り直す
        /// </summary>
        private void RefreshQuestionLog()
        {
            mpss.db.DatabaseItem databaseItem = this.db.sections[comboSections.SelectedIndex];
            mpss.db.Section section = databaseItem.getSection();
            // 一覧タブ：正 = nc1 + nc2、不 = ni1 + ni2 を、この問題集の全ての学習履歴について合計する。
            listQuestions.Items.Clear();
            // One row per question in section order, with cells in the designer column order:
            // question, answer, correct, mistake, rate.
            for (int i = 0; i < section.questions.Count; ++i)
            {
                int correct = 0;
                int mistake = 0;
                foreach (mpss.db.DailySectionLog log in databaseItem.sectionLog_.dailyLog_)
                {
                    // Each daily log's questionLog_ is indexed by question position, so every log
                    // must hold at least as many entries as the section has questions.
                    correct += log.questionLog_[i].nc1 + log.questionLog_[i].nc2;
                    mistake += log.questionLog_[i].ni1 + log.questionLog_[i].ni2;
                }
                // The rate rounds to a whole percent: 3 correct and 1 mistake give 75.0, shown as
                // 75%; with no answers yet the cell is empty, which also avoids dividing by zero.
                string rate = (correct + mistake > 0) ? String.Format("{0:0}%", 100.0 * correct / (correct + mistake)) : "";
                listQuestions.Items.Add(new ListViewItem(new string[] {
                    section.questions[i].getQuestionExpandedNoRet(), section.questions[i].getAnswerNoRet(),
                    correct.ToString(), mistake.ToString(), rate }));
            }
        }

        private void menuPreview_Click(object sender, EventArgs e)
        {
            QuestionPreviewForm f = new QuestionPreviewForm();
            try
            {
                mpss.db.DatabaseItem databaseItem = this.db.sections[comboSections.SelectedIndex];
                f.section_ = databaseItem.getSection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("エラーが発生しました：{0}", ex.Message));
            }
            
            // ShowDialog does not dispose the form, so it is disposed explicitly once the dialog
            // closes.
            f.ShowDialog();
            f.Dispose();
        }

        private void comboSections_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the combo selection, by the user or by code setting SelectedIndex,
            // rebuilds the counts and the list.
            MyOnChangedSection();
        }

        private void menuMenu_Popup(object sender, EventArgs e)
        {
            tabControl1.Focus();
        }

        private void menuChangeLearningCount_Click(object sender, EventArgs e)
        {
            // Moves focus to the count combo so the user can edit the number of questions asked.
            comboLearningCount.Focus();
        }


        #endregion

    }
}
