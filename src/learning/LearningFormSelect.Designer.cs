namespace mpss.learning
{
    partial class LearningFormSelect
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonChoice1 = new System.Windows.Forms.Button();
            this.buttonChoice2 = new System.Windows.Forms.Button();
            this.buttonChoice3 = new System.Windows.Forms.Button();
            this.buttonChoice4 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonChoice1
            // 
            this.buttonChoice1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.buttonChoice1.Location = new System.Drawing.Point(10, 280);
            this.buttonChoice1.Name = "buttonChoice1";
            this.buttonChoice1.Size = new System.Drawing.Size(460, 70);
            this.buttonChoice1.TabIndex = 0;
            this.buttonChoice1.Click += new System.EventHandler(this.buttonChoice_Click);
            // 
            // buttonChoice2
            // 
            this.buttonChoice2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.buttonChoice2.Location = new System.Drawing.Point(10, 355);
            this.buttonChoice2.Name = "buttonChoice2";
            this.buttonChoice2.Size = new System.Drawing.Size(460, 70);
            this.buttonChoice2.TabIndex = 1;
            this.buttonChoice2.Click += new System.EventHandler(this.buttonChoice_Click);
            // 
            // buttonChoice3
            // 
            this.buttonChoice3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.buttonChoice3.Location = new System.Drawing.Point(10, 430);
            this.buttonChoice3.Name = "buttonChoice3";
            this.buttonChoice3.Size = new System.Drawing.Size(460, 70);
            this.buttonChoice3.TabIndex = 2;
            this.buttonChoice3.Click += new System.EventHandler(this.buttonChoice_Click);
            // 
            // buttonChoice4
            // 
            this.buttonChoice4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.buttonChoice4.Location = new System.Drawing.Point(10, 505);
            this.buttonChoice4.Name = "buttonChoice4";
            this.buttonChoice4.Size = new System.Drawing.Size(460, 70);
            this.buttonChoice4.TabIndex = 3;
            this.buttonChoice4.Click += new System.EventHandler(this.buttonChoice_Click);
            // 
            // LearningFormSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.Controls.Add(this.buttonChoice1);
            this.Controls.Add(this.buttonChoice2);
            this.Controls.Add(this.buttonChoice3);
            this.Controls.Add(this.buttonChoice4);
            this.Name = "LearningFormSelect";
            this.Text = "4択モード";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonChoice1;
        private System.Windows.Forms.Button buttonChoice2;
        private System.Windows.Forms.Button buttonChoice3;
        private System.Windows.Forms.Button buttonChoice4;
    }
}
