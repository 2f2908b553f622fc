/*
 * Expands question text by turning the two characters backslash and n into CRLF.
 */
using System;

namespace mpss.learning {
  public static class LearningUtil {
    /// <summary>
    /// 問題文のマクロを展開する。「\n」の2文字は改行になる。
    /// </summary>
    public static String ExpandMacro(String s) {
      return s.Replace("\\n", "\r\n");
    }
  }
}
