/*
 * Holds study results as plain data. A SectionLog keeps a list of DailySectionLog entries, and
 * each DailySectionLog keeps a list of QuestionLog entries. Its four count properties total that
 * list's per-question counters.
 */
using System;
using System.Collections.Generic;

namespace mpss.db {
  /// <summary>
  /// 学習履歴。
  /// 一セクション分の学習履歴。
  /// </summary>
  class SectionLog {
    public List<DailySectionLog> dailyLog_ = new List<DailySectionLog>();
  }

  /// <summary>
  /// 問題単元の一回分の学習履歴
  /// ファイル名はabc.20160921.hstlog
  /// </summary>
  public class DailySectionLog {
    /// <summary>
    /// Each total is worked out again on every read by walking questionLog_. The byte counters are
    /// added into an int, so a total can exceed 255.
    /// </summary>
    public int nc1 {
      get {
        int sum = 0;
        foreach (QuestionLog ql in questionLog_) {
          sum += ql.nc1;
        }
        return sum;
      }
    }
    public int ni1 {
      get {
        int sum = 0;
        foreach (QuestionLog ql in questionLog_) {
          sum += ql.ni1;
        }
        return sum;
      }
    }
    public int nc2 {
      get {
        int sum = 0;
        foreach (QuestionLog ql in questionLog_) {
          sum += ql.nc2;
        }
        return sum;
      }
    }
    public int ni2 {
      get {
        int sum = 0;
        foreach (QuestionLog ql in questionLog_) {
          sum += ql.ni2;
        }
        return sum;
      }
    }

    public List<QuestionLog> questionLog_ = new List<QuestionLog>();
  }

  /// <summary>
  /// 問題記録
  /// </summary>
  public class QuestionLog {
    /// <summary>
    /// LearningManager raises these by one per counted reply: nc for a correct reply and ni
    /// otherwise, with 1 for the first round and 2 for later rounds.
    /// </summary>
    public byte nc1;
    public byte ni1;
    public byte nc2;
    public byte ni2;
    public DateTime lastStudyTime;
    public double replySec_;
  }
}
