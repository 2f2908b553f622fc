/*
 * Runs a timed drill over one section's questions with two state machines. replyState_ tracks the
 * current question: waiting to start, answering, relearning, waiting for the next question, or
 * ended. learningState_ tracks the round: first pass, repeats of mistakes, a final check of the
 * first-round misses, or ended. Timer timeouts and Reply calls drive the transitions. NextQuestion
 * draws from idxRemainQuestions_ at random and refills it from the mistake lists between rounds,
 * while replies update log_.
 */
using System;
using System.Collections.Generic;
using mpss.db;

namespace mpss.learning {
  public class LearningManager {
    public mpss.db.Section section_;
    public mpss.db.DailySectionLog log_ = null;

    /// <summary>
    /// 現在学習中の問題（問題DB上のIndex)
    /// </summary>
    public int qidLearning_;
    /// <summary>
    /// 直前に解いた問題（問題DB上のIndex)
    /// </summary>
    public int qidPrevious_ = -1;
    /// <summary>
    /// まだ学習していない問題。
    /// </summary>
    public List<int> idxRemainQuestions_ = new List<int>();
    /// <summary>
    /// 間違えた問題
    /// </summary>
    public List<int> idxMistakes_ = new List<int>();
    /// <summary>
    /// Holds misses from the first round only. Unlike idxMistakes_, it is never cleared, and it is
    /// queued again as a whole for MISTAKE_LEARNING2.
    /// </summary>
    public List<int> idxFirstMistakes_ = new List<int>();
    public AnswerState answerState_ = AnswerState.MISTAKE;
    public TimerController timer_;
    public LearningState learningState_;
    public ReplyState replyState_;

    /// <summary>
    /// Builds the drill for one section; idxQuestions limits it to those question indexes, or null
    /// asks every question once in the first round.
    /// </summary>
    public LearningManager(mpss.db.Section section, List<int> idxQuestions) {
      section_ = section;
      timer_ = new TimerController();
      timer_.TimeoutEvent += new EventHandler(OnTimeout);
      MakeInitialQuestions(idxQuestions);
      MakeInitialLog();
      // The first question is picked here while the reply state is WAITING_FOR_START, so
      // NextQuestion records no mistake. learningState_ becomes FIRST_LEARNING only at the first
      // timeout.
      EnterReplyState(ReplyState.WAITING_FOR_START, 2000);
      if (!NextQuestion(AnswerState.CORRECT)) {
        EnterReplyState(ReplyState.END, 5000);
      }
    }

    private void OnTimeout(Object sender, EventArgs e) {
      switch (replyState_) {
      case ReplyState.WAITING_FOR_START:
        // 1問目を出題
        EnterReplyState(ReplyState.LEARNING, 10000);
        EnterLearningState(LearningState.FIRST_LEARNING);
        break;
      case ReplyState.LEARNING:
        // 時間切れでタイムアップ
        answerState_ = AnswerState.MISTAKE;
        // A timeout counts as a mistake for NextQuestion, but unlike a wrong Reply it leaves the
        // log counters unchanged.
        EnterReplyState(ReplyState.RE_LEARNING, 0);
        break;
      case ReplyState.WAITING_FOR_NEXT_TRIGGER:
        if (NextQuestion(answerState_)) {
          EnterReplyState(ReplyState.LEARNING, 10000);
        } else {
          EnterReplyState(ReplyState.END, 5000);
        }
        break;
      case ReplyState.END:
        break;
      }
      TimeoutEvent?.Invoke(this, new EventArgs());
    }

    bool MakeInitialQuestions(List<int> idxQuestions) {
      if (idxQuestions == null) {
        for (int i = 0; i < section_.questions.Count; i++) {
          idxRemainQuestions_.Add(i);
        }
      } else {
        // The given list object is used as it is, so drawing questions also removes entries from
        // the caller's list.
        idxRemainQuestions_ = idxQuestions;
      }
      return true;
    }

    bool MakeInitialLog() {
      if (log_ == null) {
        log_ = new DailySectionLog();
        for (int i = 0; i < section_.questions.Count; i++) {
          log_.questionLog_.Add(new QuestionLog());
        }
      }
      return true;
    }

    /// <summary>
    /// 残りの問題群リストから1つランダムに選んで、リストから消す。
    /// そして問題の番号をqidLearning_にセットして、返す。
    /// </summary>
    /// <returns></returns>
    bool SelectNextQuestion() {
      if (idxRemainQuestions_.Count > 0) {
        Random r = new Random(Environment.TickCount);
        // Next(n) yields 0 to n-1, and the drawn entry is removed, so each queued entry is asked
        // once per refill.
        int i = r.Next(idxRemainQuestions_.Count);
        qidLearning_ = idxRemainQuestions_[i];
        idxRemainQuestions_.RemoveAt(i);
        return true;
      } else {
        return false;
      }
    }

    void EnterReplyState(ReplyState rs, int timeoutMilliSec) {
      // END also forces learningState_ to END before the event fires, so listeners see both states
      // already updated.
      timer_.Start(timeoutMilliSec);
      replyState_ = rs;
      if (replyState_ == ReplyState.END) {
        EnterLearningState(LearningState.END);
      }
      EnterReplyStateEvent?.Invoke(this, new System.EventArgs());
    }

    void EnterLearningState(LearningState ls) {
      learningState_ = ls;
    }

    /// <summary>
    /// Only the first reply to a question updates the log: nc1 or ni1 in the first round, and nc2
    /// or ni2 in later rounds.
    /// </summary>
    public void Reply(AnswerState as_) {
      switch (replyState_) {
      case ReplyState.LEARNING:
        answerState_ = as_;
        if (answerState_ == AnswerState.CORRECT) {
          if (learningState_ == LearningState.FIRST_LEARNING) {
            log_.questionLog_[qidLearning_].nc1++;
          } else {
            log_.questionLog_[qidLearning_].nc2++;
          }
          EnterReplyState(ReplyState.WAITING_FOR_NEXT_TRIGGER, 3000);
        } else {
          if (learningState_ == LearningState.FIRST_LEARNING) {
            log_.questionLog_[qidLearning_].ni1++;
          } else {
            log_.questionLog_[qidLearning_].ni2++;
          }
          EnterReplyState(ReplyState.RE_LEARNING, 0);
        }
        break;
      case ReplyState.RE_LEARNING:
        // Only a correct retry moves on. answerState_ still holds the earlier mistake, so
        // NextQuestion queues this question for the next round.
        if (as_ == AnswerState.CORRECT) {
          if (NextQuestion(answerState_)) {
            EnterReplyState(ReplyState.LEARNING, 10000);
          } else {
            EnterReplyState(ReplyState.END, 5000);
          }
        }
        break;
      case ReplyState.WAITING_FOR_NEXT_TRIGGER:
        // Skips the 3000 ms wait by running the timeout step at once, which also raises
        // TimeoutEvent.
        OnTimeout(this, new System.EventArgs());
        break;
      case ReplyState.WAITING_FOR_START:
        //まだ始める前
        //キーは効かない
        break;
      case ReplyState.END:
        //もう終わっていて
        //キーは効かない
        break;
      default:
        break;
      }
    }

    /// <summary>
    /// Returns false when the drill is over. Example with questions 0, 1 and 2 where only 1 is
    /// missed: the queue is refilled with [1] under MISTAKE_LEARNING. If 1 is answered correctly,
    /// [1] is queued again under MISTAKE_LEARNING2, and a round there with no mistakes ends the
    /// drill.
    /// </summary>
    bool NextQuestion(AnswerState as_) {
      if (replyState_ != ReplyState.WAITING_FOR_START) {
        if (as_ == AnswerState.MISTAKE) {
          idxMistakes_.Add(qidLearning_);
          if (learningState_ == LearningState.FIRST_LEARNING) {
            idxFirstMistakes_.Add(qidLearning_);
          }
        }
        qidPrevious_ = qidLearning_;
      }
      // Rounds change only when the queue is empty, so all of a round's mistakes are gathered
      // before they are queued again.
      if (idxRemainQuestions_.Count > 0) {
        SelectNextQuestion();
      } else {
        switch (learningState_) {
        case LearningState.WAITING_FOR_START:
          EnterLearningState(LearningState.END);
          return false;
        case LearningState.FIRST_LEARNING:
        {
          //間違った問題を
          if (idxMistakes_.Count > 0) {
            //再学習リストに入れる。そして、
            foreach (int qid in idxMistakes_) {
              idxRemainQuestions_.Add(qid);
            }
            idxMistakes_.Clear();
            EnterLearningState(LearningState.MISTAKE_LEARNING);
            SelectNextQuestion();
          } else {
            //間違いがなければ終わる
            EnterLearningState(LearningState.END);
            return false;
          }
          break;
        }
        case LearningState.MISTAKE_LEARNING:
          //再学習中
          if (idxMistakes_.Count > 0) {
            //間違った問題がまだあれば
            //もう1セット学習
            foreach (int qid in idxMistakes_) {
              idxRemainQuestions_.Add(qid);
            }
            idxMistakes_.Clear();
          } else {
            //1回目で間違えた問題を答えられたとき
            foreach (int qid in idxFirstMistakes_) {
              idxRemainQuestions_.Add(qid);
            }
            EnterLearningState(LearningState.MISTAKE_LEARNING2);
          }
          SelectNextQuestion();
          break;
        case LearningState.MISTAKE_LEARNING2:
          //1回目で間違えた問題を2回目に答えたとき
          if (idxMistakes_.Count > 0) {
            //間違い続けていれば、もう1セット追加
            foreach (int qid in idxMistakes_) {
              idxRemainQuestions_.Add(qid);
            }
            idxMistakes_.Clear();
            SelectNextQuestion();
          } else {
            //1回目で間違えた問題を答えることができて正解の時、終了
            EnterLearningState(LearningState.END);
            return false;
          }
          break;
        case LearningState.END:
          // Callers must stop after a false return, because calling again with an empty queue in
          // END throws.
          throw new Exception("終了状態において「次の問題の選択」が呼ばれました");
        default:
          EnterLearningState(LearningState.END);
          return false;
        }
      }
      return true;
    }

    #region イベント登録
    public event EventHandler TimeoutEvent;
    public event EventHandler EnterReplyStateEvent;
    #endregion
  }
}
