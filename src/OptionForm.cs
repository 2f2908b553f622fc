using System;
using System.Windows.Forms;

namespace mpss
{
    public partial class OptionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public OptionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メニュー＞閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuClose_Click(object sender, System.EventArgs e)
        {
            // Ending the modal loop returns control to ShowDialog in MainForm, whose using block
            // then disposes this form.
            Close();
        }
    }
}
