namespace mpss
{
    partial class MainForm
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuSelectSection = new System.Windows.Forms.MenuItem();
            this.menuRecentSections = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuMenu = new System.Windows.Forms.MenuItem();
            this.menuStartLearning = new System.Windows.Forms.MenuItem();
            this.menuPreview = new System.Windows.Forms.MenuItem();
            this.menuMode = new System.Windows.Forms.MenuItem();
            this.menuModeCard = new System.Windows.Forms.MenuItem();
            this.menuModeCardR = new System.Windows.Forms.MenuItem();
            this.menuModeSelect4 = new System.Windows.Forms.MenuItem();
            this.menuModeSelect4R = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuOption = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuVersion = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuClose = new System.Windows.Forms.MenuItem();
            this.buttonStartLearning = new System.Windows.Forms.Button();
            this.comboSections = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageLearning = new System.Windows.Forms.TabPage();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.tabQuestionLog = new System.Windows.Forms.TabPage();
            this.listQuestions = new System.Windows.Forms.ListView();
            this.columnQuestion = new System.Windows.Forms.ColumnHeader();
            this.columnAnswer = new System.Windows.Forms.ColumnHeader();
            this.columnCorrectCount = new System.Windows.Forms.ColumnHeader();
            this.columnMistakeCount = new System.Windows.Forms.ColumnHeader();
            this.columnRate = new System.Windows.Forms.ColumnHeader();
            this.comboLearningCount = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textQuestionCount = new System.Windows.Forms.TextBox();
            this.menuChangeLearningCount = new System.Windows.Forms.MenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPageLearning.SuspendLayout();
            this.tabQuestionLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuSelectSection);
            this.mainMenu1.MenuItems.Add(this.menuMenu);
            // 
            // menuSelectSection
            // 
            this.menuSelectSection.MenuItems.Add(this.menuRecentSections);
            this.menuSelectSection.MenuItems.Add(this.menuItem3);
            this.menuSelectSection.Text = "問題集変更";
            this.menuSelectSection.Popup += new System.EventHandler(this.onPopupSelectSection);
            // 
            // menuRecentSections
            // 
            this.menuRecentSections.Text = "最近使った問題集";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // menuMenu
            // 
            this.menuMenu.MenuItems.Add(this.menuStartLearning);
            this.menuMenu.MenuItems.Add(this.menuChangeLearningCount);
            this.menuMenu.MenuItems.Add(this.menuMode);
            this.menuMenu.MenuItems.Add(this.menuItem11);
            this.menuMenu.MenuItems.Add(this.menuPreview);
            this.menuMenu.MenuItems.Add(this.menuOption);
            this.menuMenu.MenuItems.Add(this.menuItem5);
            this.menuMenu.MenuItems.Add(this.menuVersion);
            this.menuMenu.MenuItems.Add(this.menuItem10);
            this.menuMenu.MenuItems.Add(this.menuClose);
            this.menuMenu.Text = "メニュー";
            this.menuMenu.Popup += new System.EventHandler(this.menuMenu_Popup);
            // 
            // menuStartLearning
            // 
            this.menuStartLearning.Text = "学習開始！";
            this.menuStartLearning.Click += new System.EventHandler(this.menuStartLearning_Click);
            // 
            // menuPreview
            // 
            this.menuPreview.Text = "問題一覧";
            this.menuPreview.Click += new System.EventHandler(this.menuPreview_Click);
            // 
            // menuMode
            // 
            this.menuMode.MenuItems.Add(this.menuModeCard);
            this.menuMode.MenuItems.Add(this.menuModeCardR);
            this.menuMode.MenuItems.Add(this.menuModeSelect4);
            this.menuMode.MenuItems.Add(this.menuModeSelect4R);
            this.menuMode.Text = "学習モード";
            this.menuMode.Popup += new System.EventHandler(this.onPopupMode);
            // 
            // menuModeCard
            // 
            this.menuModeCard.Text = "カードモード";
            this.menuModeCard.Click += new System.EventHandler(this.menuModeCard_Click);
            // 
            // menuModeCardR
            // 
            this.menuModeCardR.Text = "カードモードR";
            this.menuModeCardR.Click += new System.EventHandler(this.menuModeCardR_Click);
            // 
            // menuModeSelect4
            // 
            this.menuModeSelect4.Text = "4択モード";
            this.menuModeSelect4.Click += new System.EventHandler(this.menuModeSelect4_Click);
            // 
            // menuModeSelect4R
            // 
            this.menuModeSelect4R.Text = "4択モードR";
            this.menuModeSelect4R.Click += new System.EventHandler(this.menuModeSelect4R_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Text = "-";
            // 
            // menuOption
            // 
            this.menuOption.Text = "オプション...";
            this.menuOption.Click += new System.EventHandler(this.menuOption_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "-";
            // 
            // menuVersion
            // 
            this.menuVersion.Text = "バージョン情報...";
            this.menuVersion.Click += new System.EventHandler(this.menuVersion_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Text = "-";
            // 
            // menuClose
            // 
            this.menuClose.Text = "閉じる";
            this.menuClose.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // buttonStartLearning
            // 
            this.buttonStartLearning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStartLearning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonStartLearning.Location = new System.Drawing.Point(286, 397);
            this.buttonStartLearning.Name = "buttonStartLearning";
            this.buttonStartLearning.Size = new System.Drawing.Size(187, 40);
            this.buttonStartLearning.TabIndex = 0;
            this.buttonStartLearning.Text = "学習開始！";
            this.buttonStartLearning.Click += new System.EventHandler(this.buttonStartLearning_Click);
            // 
            // comboSections
            // 
            this.comboSections.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSections.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboSections.Location = new System.Drawing.Point(105, 3);
            this.comboSections.Name = "comboSections";
            this.comboSections.Size = new System.Drawing.Size(372, 41);
            this.comboSections.TabIndex = 1;
            this.comboSections.TabStop = false;
            this.comboSections.SelectedIndexChanged += new System.EventHandler(this.comboSections_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 38);
            this.label1.Text = "問題集";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageLearning);
            this.tabControl1.Controls.Add(this.tabLog);
            this.tabControl1.Controls.Add(this.tabQuestionLog);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 486);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageLearning
            // 
            this.tabPageLearning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.tabPageLearning.Controls.Add(this.textQuestionCount);
            this.tabPageLearning.Controls.Add(this.label3);
            this.tabPageLearning.Controls.Add(this.label2);
            this.tabPageLearning.Controls.Add(this.comboLearningCount);
            this.tabPageLearning.Controls.Add(this.buttonStartLearning);
            this.tabPageLearning.Location = new System.Drawing.Point(0, 0);
            this.tabPageLearning.Name = "tabPageLearning";
            this.tabPageLearning.Size = new System.Drawing.Size(480, 442);
            this.tabPageLearning.Text = "学習";
            // 
            // tabLog
            // 
            this.tabLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.tabLog.Location = new System.Drawing.Point(0, 0);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(480, 442);
            this.tabLog.Text = "履歴";
            // 
            // tabQuestionLog
            // 
            this.tabQuestionLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.tabQuestionLog.Controls.Add(this.listQuestions);
            this.tabQuestionLog.Location = new System.Drawing.Point(0, 0);
            this.tabQuestionLog.Name = "tabQuestionLog";
            this.tabQuestionLog.Size = new System.Drawing.Size(480, 442);
            this.tabQuestionLog.Text = "一覧";
            // 
            // listQuestions
            // 
            this.listQuestions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listQuestions.Columns.Add(this.columnQuestion);
            this.listQuestions.Columns.Add(this.columnAnswer);
            this.listQuestions.Columns.Add(this.columnCorrectCount);
            this.listQuestions.Columns.Add(this.columnMistakeCount);
            this.listQuestions.Columns.Add(this.columnRate);
            this.listQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listQuestions.FullRowSelect = true;
            this.listQuestions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listQuestions.Location = new System.Drawing.Point(0, 0);
            this.listQuestions.Name = "listQuestions";
            this.listQuestions.Size = new System.Drawing.Size(480, 442);
            this.listQuestions.TabIndex = 0;
            this.listQuestions.TabStop = false;
            this.listQuestions.View = System.Windows.Forms.View.Details;
            // 
            // columnQuestion
            // 
            this.columnQuestion.Text = "問題文";
            this.columnQuestion.Width = 120;
            // 
            // columnAnswer
            // 
            this.columnAnswer.Text = "正解文";
            this.columnAnswer.Width = 120;
            // 
            // columnCorrectCount
            // 
            this.columnCorrectCount.Text = "正";
            this.columnCorrectCount.Width = 50;
            // 
            // columnMistakeCount
            // 
            this.columnMistakeCount.Text = "不";
            this.columnMistakeCount.Width = 52;
            // 
            // columnRate
            // 
            this.columnRate.Text = "正解率";
            this.columnRate.Width = 100;
            // 
            // comboLearningCount
            // 
            this.comboLearningCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboLearningCount.Location = new System.Drawing.Point(105, 53);
            this.comboLearningCount.Name = "comboLearningCount";
            this.comboLearningCount.Size = new System.Drawing.Size(170, 41);
            this.comboLearningCount.TabIndex = 1;
            this.comboLearningCount.Text = " 50";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 40);
            this.label2.Text = "出題数";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 40);
            this.label3.Text = "問題数";
            // 
            // textQuestionCount
            // 
            this.textQuestionCount.Location = new System.Drawing.Point(105, 4);
            this.textQuestionCount.Name = "textQuestionCount";
            this.textQuestionCount.ReadOnly = true;
            this.textQuestionCount.Size = new System.Drawing.Size(170, 41);
            this.textQuestionCount.TabIndex = 5;
            this.textQuestionCount.Text = " 2000";
            // 
            // menuChangeLearningCount
            // 
            this.menuChangeLearningCount.Text = "出題数変更";
            this.menuChangeLearningCount.Click += new System.EventHandler(this.menuChangeLearningCount_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboSections);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "MainForm";
            this.Text = "P-Study System";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tabControl1.ResumeLayout(false);
            this.tabPageLearning.ResumeLayout(false);
            this.tabQuestionLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button buttonStartLearning;
        private System.Windows.Forms.MenuItem menuSelectSection;
        private System.Windows.Forms.MenuItem menuMenu;
        private System.Windows.Forms.MenuItem menuClose;

        // アプリケーションの基本設定
        private MainOption option = new MainOption();
        private System.Windows.Forms.MenuItem menuVersion;
        private System.Windows.Forms.MenuItem menuStartLearning;

        private mpss.db.Database db = new mpss.db.Database();   // 問題データベース
        private System.Windows.Forms.ComboBox comboSections;     // 問題集選択コンボボックス
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuMode;
        private System.Windows.Forms.MenuItem menuModeCard;
        private System.Windows.Forms.MenuItem menuModeCardR;
        private System.Windows.Forms.MenuItem menuModeSelect4;
        private System.Windows.Forms.MenuItem menuModeSelect4R;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuOption;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuRecentSections;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.TabPage tabQuestionLog;
        private System.Windows.Forms.ListView listQuestions;    // 問題リスト
        private System.Windows.Forms.ColumnHeader columnQuestion;
        private System.Windows.Forms.ColumnHeader columnAnswer;
        private System.Windows.Forms.ColumnHeader columnCorrectCount;
        private System.Windows.Forms.ColumnHeader columnRate;
        private System.Windows.Forms.TabPage tabPageLearning;
        private System.Windows.Forms.ColumnHeader columnMistakeCount;


        private System.Windows.Forms.MenuItem menuPreview;


        private System.Collections.Generic.List<System.Windows.Forms.MenuItem> popupSectionMenuItems = new System.Collections.Generic.List<System.Windows.Forms.MenuItem>();
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboLearningCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textQuestionCount;

        private System.Windows.Forms.MenuItem menuChangeLearningCount;
    }
}
