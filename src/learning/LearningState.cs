namespace mpss.learning {
  /// <summary>
  /// 解答の正誤
  /// </summary>
  public enum AnswerState {
    CORRECT,
    MISTAKE,
  }

  /// <summary>
  /// 学習の段階（既定値が WAITING_FOR_START であること）
  /// </summary>
  public enum LearningState {
    WAITING_FOR_START,
    FIRST_LEARNING,
    MISTAKE_LEARNING,
    MISTAKE_LEARNING2,
    END,
  }

  /// <summary>
  /// 一問ごとの解答の状態
  /// </summary>
  public enum ReplyState {
    WAITING_FOR_START,
    LEARNING,
    RE_LEARNING,
    WAITING_FOR_NEXT_TRIGGER,
    END,
  }
}
