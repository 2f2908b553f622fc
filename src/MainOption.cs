/*
 * Keeps two settings, the folder of question books and the learning mode, and stores them as XML
 * in a file beside the running assembly. A missing file leaves the field initializers in place,
 * and save writes every public field of this object. Both paths are worked out again from the
 * assembly location at each call.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace mpss
{
    /// <summary>
    /// 学習モード
    /// </summary>
    public enum LearningMode
    {
        LM_CARD,
        LM_CARDR,
        LM_SELECT4,
        LM_SELECT4R,
    }

    /// <summary>
    /// アプリケーションの基本設定。mpss.exe と同じフォルダの mpss.option.xml に保存します。
    /// </summary>
    public class MainOption
    {
        // 問題集フォルダ
        public string strDataFolderPath = Path.Combine(ExeFolder(), "data");
        // 学習モード
        public LearningMode learningMode = LearningMode.LM_CARD;

        private static string ExeFolder()
        {
            return Path.GetDirectoryName(typeof(MainOption).Assembly.Location);
        }

        private static string OptionFilePath()
        {
            return Path.Combine(ExeFolder(), "mpss.option.xml");
        }

        /// <summary>
        /// 設定ファイルを読み込む（無ければ初期値のまま）
        /// </summary>
        public void load()
        {
            // With no file yet, the defaults stay: the data folder under the exe folder and
            // LM_CARD.
            if (!File.Exists(OptionFilePath()))
            {
                return;
            }
            using (FileStream fs = File.OpenRead(OptionFilePath()))
            {
                // Deserializing makes a separate instance whose two fields then replace these, so
                // a malformed file throws here and leaves both fields unchanged.
                MainOption loaded = (MainOption)new XmlSerializer(typeof(MainOption)).Deserialize(fs);
                strDataFolderPath = loaded.strDataFolderPath;
                learningMode = loaded.learningMode;
            }
        }

        /// <summary>
        /// 設定ファイルに書き込む
        /// </summary>
        public void save()
        {
            // File.Create replaces any earlier file, so each save is a full rewrite.
            using (FileStream fs = File.Create(OptionFilePath()))
            {
                new XmlSerializer(typeof(MainOption)).Serialize(fs, this);
            }
        }
    }
}
