using System.Collections.Generic;
using System.Windows.Forms;
using mpss.db;
using System.Drawing;

namespace mpss.learning {
  public partial class LearningFormBase : Form {
    public mpss.db.Section section_;
    public List<int> idxQuestions_;

    public LearningManager learningManager_;

    private void InitializeComponent() {
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.menuClose = new System.Windows.Forms.MenuItem();
      this.progressTime = new System.Windows.Forms.ProgressBar();
      this.labelQuestion = new System.Windows.Forms.Label();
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
      // progressTime
      // 
      this.progressTime.Dock = System.Windows.Forms.DockStyle.Top;
      this.progressTime.Location = new System.Drawing.Point(0, 0);
      this.progressTime.Maximum = 1000;
      this.progressTime.Name = "progressTime";
      this.progressTime.Size = new System.Drawing.Size(480, 24);
      // 
      // labelQuestion
      // 
      this.labelQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.labelQuestion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.labelQuestion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
      this.labelQuestion.Location = new System.Drawing.Point(0, 30);
      this.labelQuestion.Name = "labelQuestion";
      this.labelQuestion.Size = new System.Drawing.Size(480, 240);
      this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // LearningFormBase
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(480, 588);
      this.Controls.Add(this.labelQuestion);
      this.Controls.Add(this.progressTime);
      this.Location = new System.Drawing.Point(0, 52);
      this.Menu = this.mainMenu1;
      this.Name = "LearningFormBase";
      this.Load += new System.EventHandler(this.LearningFormBase_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LearningFormBase_FormClosed);
      this.ResumeLayout(false);

    }
    

    #region constructor/destructor
    public LearningFormBase() {
      InitializeComponent();
    }
    #endregion

    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.MenuItem menuClose;
    private System.Windows.Forms.ProgressBar progressTime;
    private System.Windows.Forms.Label labelQuestion;
  }
}
