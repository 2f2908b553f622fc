/*
 * Represents one XML question-database file by its path and reads it lazily. getSectionName reads
 * only the name element that follows element-info and caches it. getSection parses the whole file
 * into a Section of question and answer pairs on its first call and keeps the result. Each load
 * opens the file again, and XmlResolver is set to null so that no external resources are fetched.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace mpss.db {
  /// <summary>
  /// 問題データのリストを、Xml形式データファイルから取得し、保持します。
  /// </summary>
  public class DatabaseItem {
    /// <summary>データベース・フルパス名</summary>
    public string strFilepath_;
    private string strSectionName_;
    Section section_ = null;
    internal SectionLog sectionLog_ = new SectionLog();

    public DatabaseItem(string a_strFilepath) {
      this.strFilepath_ = a_strFilepath;
    }

    /// <summary>
    /// Returns false when the reader throws XmlException, for example when name is not the next
    /// element after element-info. A file that cannot be opened throws from the FileStream
    /// constructor, which runs before the try block.
    /// </summary>
    private bool loadSectionName() {
      FileStream fs = new FileStream(strFilepath_, FileMode.Open, FileAccess.Read);
      XmlTextReader xml_reader = new XmlTextReader(fs);
      xml_reader.XmlResolver = null;
      try {
        xml_reader.ReadToFollowing("element-info");
        xml_reader.Read();// <element-info> before <name>
        strSectionName_ = xml_reader.ReadElementString("name");
        return true;
      } catch (XmlException) {
        return false;
      } finally {
        fs.Close();
      }
    }

    /// <summary>
    /// データベースの名前（無ければnull）
    /// </summary>
    /// <returns></returns>
    public String getSectionName() {
      // An empty cached name counts as not loaded, so a file with an empty name is read again on
      // every call.
      if (strSectionName_ == null || strSectionName_.Length == 0) {
        if (!loadSectionName()) { //xml読み込み失敗時はnullを返す。
          strSectionName_ = null;
        }
      }
      return strSectionName_;
    }

    /// <summary>
    /// DBのセクションのインスタンスを返す。
    /// まだ、ロードしていなければ、ロードする。
    /// </summary>
    /// <returns></returns>
    public Section getSection() {
      // Loads only once, and later calls return the same cached Section even if the file has
      // changed.
      if (section_ == null) {
        loadQuestions();
      }
      return section_;
    }
    

  #region Section のロード

    /// <summary>
    /// Reuses any existing Section and empties its question list, so a reload replaces the
    /// questions rather than adding to them. It returns true whenever it finishes, and read errors
    /// reach the caller as exceptions.
    /// </summary>
    private bool loadQuestions() {
      if (section_ == null) {
        section_ = new Section();
      }
      if (section_.questions != null) {
        section_.questions.Clear();
      } else {
        section_.questions = new List<Question>();
      }

      //load
      FileStream fs = new FileStream(strFilepath_, FileMode.Open, FileAccess.Read);
      try {
        using (XmlTextReader xml_reader = new XmlTextReader(fs)) {
          xml_reader.XmlResolver = null;
          xml_reader.ReadToFollowing("element-info");
          xml_reader.Read();// <element-info> before <name>
          section_.name = xml_reader.ReadElementString("name");

          while (xml_reader.ReadToFollowing("problem")) {
            // The step past the problem start tag lands on <question> itself when no whitespace
            // stands between the tags; the search runs only otherwise, as it never matches the
            // tag it stands on.
            xml_reader.Read(); //<problem>次が
            Question q = new Question();
            //question
            if (xml_reader.Name != "question") {
              xml_reader.ReadToFollowing("question");
            }
            q.question = xml_reader.ReadString();
            //anser
            xml_reader.ReadToFollowing("answer");
            q.answer = xml_reader.ReadString();
            section_.questions.Add(q);
          }
        }
      } finally {
        fs.Close();
      }
      return true;
    }
  #endregion
  }
}
