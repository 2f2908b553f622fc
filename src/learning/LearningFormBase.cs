/*
 * Shared part of the learning forms. On load it builds a LearningManager for the section and the
 * chosen question indexes, subscribes to its state-change, timeout and tick events, and draws
 * once. Each redraw sets the time bar and the question label from the manager's reply state, then
 * passes that state to ShowReplyState so a subclass updates its own controls. OnEnterLearning lets
 * a subclass prepare before the redraw for a newly asked question. Closing cancels the timer and
 * drops the tick handler.
 */
using System;
using System.Windows.Forms;

namespace mpss.learning {
  /// <summary>
  /// 学習フォームの共通部分：学習の開始、時間の表示、問題文と終了時の成績、閉じる
  /// </summary>
  public partial class LearningFormBase {
    /// <summary>
    /// 学習開始
    /// </summary>
    private void LearningFormBase_Load(object sender, EventArgs e) {
      learningManager_ = new LearningManager(section_, idxQuestions_);
      learningManager_.EnterReplyStateEvent += new EventHandler(this.OnEnterReplyState);
      learningManager_.TimeoutEvent += new EventHandler(this.OnTimeout);
      learningManager_.timer_.TickEvent += new EventHandler(this.OnTick);
      Redraw();
    }

    private void LearningFormBase_FormClosed(object sender, FormClosedEventArgs e) {
      // Cancelled, the timer stops, so it neither ticks nor raises timeouts after the form is gone.
      learningManager_.timer_.CancelTimer();
      // A new delegate to the same method on the same instance compares equal, so this removes the
      // handler added on load.
      learningManager_.timer_.TickEvent -= new EventHandler(this.OnTick);
    }

    private void OnEnterReplyState(object sender, EventArgs e) {
      // Only a newly asked question needs subclass preparation, such as building choices; other
      // states just redraw.
      if (learningManager_.replyState_ == ReplyState.LEARNING) {
        OnEnterLearning();
      }
      Redraw();
    }

    private void OnTimeout(object sender, EventArgs e) {
      Redraw();
    }

    private void OnTick(object sender, EventArgs e) {
      progressTime.Value = learningManager_.timer_.GetElapsedPerThousand();
    }

    /// <summary>
    /// 問題が出題される度に呼ばれる
    /// </summary>
    protected virtual void OnEnterLearning() {
    }

    /// <summary>
    /// 解答の状態に合わせて、問題文以外の表示を変える
    /// </summary>
    protected virtual void ShowReplyState(ReplyState rs) {
    }

    /// <summary>
    /// 現在の問題の正解文
    /// </summary>
    protected String CurrentAnswer() {
      return section_.questions[learningManager_.qidLearning_].answer;
    }

    private void Redraw() {
      progressTime.Value = learningManager_.timer_.GetElapsedPerThousand();
      switch (learningManager_.replyState_) {
      case ReplyState.WAITING_FOR_START:
        labelQuestion.Text = "準備はいいですか？";
        break;
      case ReplyState.END:
        // At the end the label shows the log's totals, split into first tries and later retries.
        mpss.db.DailySectionLog log = learningManager_.log_;
        labelQuestion.Text = String.Format("終了\r\n1回目：正解 {0} 不正解 {1}\r\n2回目以降：正解 {2} 不正解 {3}",
                                           log.nc1, log.ni1, log.nc2, log.ni2);
        break;
      default:
        // In any asking or review state the label shows the current question, with each
        // backslash-n turned into a line break.
        labelQuestion.Text = LearningUtil.ExpandMacro(section_.questions[learningManager_.qidLearning_].question);
        break;
      }
      ShowReplyState(learningManager_.replyState_);
    }

    /// <summary>
    /// メニュー＞閉じる
    /// </summary>
    private void menuClose_Click(object sender, EventArgs e) {
      Close();
    }
  }
}
