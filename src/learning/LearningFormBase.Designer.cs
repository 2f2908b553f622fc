using System.Collections.Generic;
using System.Windows.Forms;
using mpss.db;
using System.Drawing;

namespace mpss.learning {
  public class LearningFormBase : Form {
    public mpss.db.Section section_;
    public List<int> idxQuestions_;

    protected LearningManager learningManager_;

    private void InitializeComponent() {
      this.SuspendLayout();
      // 
      // LearningFormBase
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(480, 588);
      this.Location = new System.Drawing.Point(0, 52);
      this.Name = "LearningFormBase";
      this.ResumeLayout(false);

    }
    

    #region constructor/destructor
    public LearningFormBase() {
    }
    #endregion
  }
}
