namespace mpss
{
    partial class QuestionPreviewForm
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuClose = new System.Windows.Forms.MenuItem();
            this.listQuestions = new System.Windows.Forms.ListView();
            this.columnQuestion = new System.Windows.Forms.ColumnHeader();
            this.columnAnswer = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuClose);
            // 
            // menuClose
            // 
            this.menuClose.Text = "閉じる";
            this.menuClose.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // listQuestions
            // 
            this.listQuestions.Columns.Add(this.columnQuestion);
            this.listQuestions.Columns.Add(this.columnAnswer);
            this.listQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listQuestions.FullRowSelect = true;
            this.listQuestions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listQuestions.Location = new System.Drawing.Point(0, 0);
            this.listQuestions.Name = "listQuestions";
            this.listQuestions.Size = new System.Drawing.Size(480, 536);
            this.listQuestions.TabIndex = 0;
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
            // QuestionPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.listQuestions);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "QuestionPreviewForm";
            this.Text = "問題一覧";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuClose;
        private System.Windows.Forms.ListView listQuestions;
        private System.Windows.Forms.ColumnHeader columnQuestion;
        private System.Windows.Forms.ColumnHeader columnAnswer;
    }
}
