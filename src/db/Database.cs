using System;
using System.Collections.Generic;
using System.IO;

namespace mpss.db {
    class Database {
    // 問題DB配列
    public List<DatabaseItem> sections = new List<DatabaseItem>();

    /// <summary>
    /// Looks only one folder level down; a file is kept only if its section name can be read and is
    /// not empty.
    /// </summary>
    internal bool loadSectionFiles(String a_strDataFolder) {
      var di = new DirectoryInfo(a_strDataFolder);
      foreach (var sdi in di.GetDirectories()) {
        foreach (var sfi in sdi.GetFiles("*.pssdb7x")) {
          var dbi = new DatabaseItem(sfi.FullName);
          var strSectionName = dbi.getSectionName();
          if (!String.IsNullOrEmpty(strSectionName)) {
            sections.Add(dbi);
          }
        }
      }
      // The sort by full path gives a fixed order on each run, whatever order the directory
      // listing returns.
      sections.Sort(CompareByPathname);
      return 0 < sections.Count;
    }

    /// <summary>
    /// 問題DB「パス名」比較関数
    /// </summary>
    static int CompareByPathname(
      DatabaseItem x,
      DatabaseItem y) {
        return x.strFilepath_.CompareTo(y.strFilepath_);
    }
  }
}
