/*
 * Runs one extraction job: a strategy pulls key and value pairs from the source file with the
 * job's pattern, values found in the matching English csv under languages\en replace extracted
 * ones by key, and SaveToFile writes the result as UTF-8 "key|value" lines. Extract must run
 * before SaveToFile, since the list it stores is what gets written. Each step raises an event
 * carrying the job's Name.
 */
using CCWin;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MnB_Translater_Helper
{
    public struct Key_Value
    {
        public string Key;
        public string Value;
        public Key_Value(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
    internal class Index_Value
    {
        public string value;
        public List<int> indexes;
        public Index_Value(string v, List<int> l)
        {
            value = v;
            indexes = l;
        }
    }
    public class ExtractEventArgs : EventArgs
    {
        private string _extractorName;
        public string ExtractorName
        {
            get { return _extractorName; }
        }
        public ExtractEventArgs(string extractorName)
        {
            _extractorName = extractorName;
        }
    }
    public delegate void ExtractEventHandler(ExtractEventArgs e);
    public class LanguageFileExtractor
    {
        string reg;
        string srcFile;
        string targetFilename;
        IExtractStrategy extractor;
        /// <summary>
        /// Set by Extract to the same list it returns, so the English-csv replacements also reach
        /// SaveToFile; null until then.
        /// </summary>
        List<Key_Value> Dic;
        public string Name;
        /// <summary>
        /// 在解析开始时调用
        /// </summary>
        public event ExtractEventHandler OnExtractStart;
        /// <summary>
        /// 在解析完成时调用
        /// </summary>
        public event ExtractEventHandler OnExtractCompleted;
        /// <summary>
        /// 在文件保存时调用
        /// </summary>
        public event ExtractEventHandler OnFileSaved;
        public LanguageFileExtractor(string name, string regex, string srcFile, string target, IExtractStrategy ext)
        {
            reg = regex;
            this.srcFile = srcFile;
            this.targetFilename = target;
            extractor = ext;
            Name = name;
        }
        public List<Key_Value> Extract()
        {
            // The events are invoked with no null check, so each needs a subscriber before Extract
            // or SaveToFile runs.
            OnExtractStart.Invoke(new ExtractEventArgs(Name));
            if (!File.Exists(srcFile))
                throw new Exception("文件：“" + srcFile + "”不存在！");
            string content = File.ReadAllText(srcFile, Encoding.Default);
            List<Key_Value> l = extractor.Extract(reg, content);
            Dic = l;
            // Example: srcFile "C:\mod\skills.txt" with Name "skills" gives
            // "C:\mod\languages\en\skills.csv"; with no backslash in srcFile the path is relative
            // to the working directory.
            string enFile = srcFile.Substring(0, srcFile.LastIndexOf("\\") + 1) + "languages\\en\\" + Name + ".csv";
            if (File.Exists(enFile))
            {
                // The English file is parsed by the same strategy, so its skipped keys, added
                // suffix entries and underscore replacement apply there as well.
                content = File.ReadAllText(enFile, Encoding.Default);
                // One match per "key|value" line; the value stops at the line break, "\r\n" or "\n".
                List<Key_Value> l2 = extractor.Extract("(\\S+)\\|([^\\r\\n]+)", content);
                //替换相同的
                for (int i = 0; i < l.Count; i++)
                {
                    for (int j = 0; j < l2.Count; j++)
                    {
                        // When several English entries share a key the last one wins; English keys
                        // that are not in the extraction are dropped.
                        if (l[i].Key == l2[j].Key)
                        {
                            l[i] = l2[j];
                        }
                    }
                }
            }
            OnExtractCompleted.Invoke(new ExtractEventArgs(Name));
            return l;
        }
        public void SaveToFile()
        {
            if (Dic == null)
                throw new Exception("请提取后再保存");
            StringBuilder sb = new StringBuilder();
            foreach (Key_Value pair in Dic)
            {
                sb.AppendLine(string.Format("{0}|{1}", pair.Key, pair.Value));
            }
            File.WriteAllText(targetFilename, sb.ToString(), Encoding.UTF8);
            OnFileSaved.Invoke(new ExtractEventArgs(Name));
        }
    }
}
