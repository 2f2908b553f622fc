/*
 * Plain data holders: a Section gives a name to a list of Question entries. A Question carries the
 * question text, the answer and extra fields. Its helpers turn CRLF line breaks into comma
 * separators for one-line display.
 */
using System;
using System.Collections.Generic;

namespace mpss.db {
  /// <summary>
  /// 問題のかたまり
  /// </summary>
  public class Section {
    public List<Question> questions = new System.Collections.Generic.List<Question>();
    // セクションの名前
    public string name = "";
  }

   /// <summary>
   /// 問題単元。
   /// 一問分の情報を格納する
   /// </summary>
  public class Question {
    /// <summary>
    /// this問題のid。
    /// </summary>
    public int qid;
    // 問題作成時間
    public int ctime;
    // 問題更新時間
    public int utime;
    // 問題文
    public string question = "";
    // 解答
    public string answer = "";
    public string hint = "";
    public string description = "";
    public string avoicefilename = "";
    public string qvoicefilename = "";
    public string url = "";

    // 答えを改行なしで得る
    public String getAnswerNoRet() {
      return StripReturn(answer);
    }

    // 問題を改行なし、マクロ展開済みで得る
    public String getQuestionExpandedNoRet() {
      // Macro expansion runs first, so the line-break replacement applies to the expanded text.
      return StripReturn(learning.LearningUtil.ExpandMacro(question));
    }

    private String StripReturn(String s) {
      // Only the CRLF pair is replaced, and a lone CR or LF stays. For example, "a\r\nb" becomes
      // "a, b".
      return s.Replace("\r\n", ", ");      
    }
  }
}
