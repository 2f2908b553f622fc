namespace mpss.learning
{
    partial class LearningFormCard
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAnswer = new System.Windows.Forms.Label();
            this.buttonCorrect = new System.Windows.Forms.Button();
            this.buttonMistake = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAnswer
            // 
            this.labelAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAnswer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelAnswer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelAnswer.Location = new System.Drawing.Point(0, 280);
            this.labelAnswer.Name = "labelAnswer";
            this.labelAnswer.Size = new System.Drawing.Size(480, 200);
            this.labelAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCorrect
            // 
            this.buttonCorrect.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.buttonCorrect.Location = new System.Drawing.Point(10, 500);
            this.buttonCorrect.Name = "buttonCorrect";
            this.buttonCorrect.Size = new System.Drawing.Size(225, 80);
            this.buttonCorrect.TabIndex = 0;
            this.buttonCorrect.Text = "○";
            this.buttonCorrect.Click += new System.EventHandler(this.buttonCorrect_Click);
            // 
            // buttonMistake
            // 
            this.buttonMistake.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.buttonMistake.Location = new System.Drawing.Point(245, 500);
            this.buttonMistake.Name = "buttonMistake";
            this.buttonMistake.Size = new System.Drawing.Size(225, 80);
            this.buttonMistake.TabIndex = 1;
            this.buttonMistake.Text = "×";
            this.buttonMistake.Click += new System.EventHandler(this.buttonMistake_Click);
            // 
            // LearningFormCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.labelAnswer);
            this.Controls.Add(this.buttonCorrect);
            this.Controls.Add(this.buttonMistake);
            this.Name = "LearningFormCard";
            this.Text = "カードモード";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelAnswer;
        private System.Windows.Forms.Button buttonCorrect;
        private System.Windows.Forms.Button buttonMistake;
    }
}
