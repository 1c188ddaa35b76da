using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    /// <summary>
    /// Group 3 is the menu's door text. A "_door" entry is added unless it is "none" or ".".
    /// </summary>
    public class GameMenuExtractStrategy : IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            // Starts each mno_/menu_ id on a new line. The single character before the id is
            // replaced, e.g. " menu_a" becomes "\r\nmenu_a".
            content = new Regex("[^_](mno_|menu_)").Replace(content, "\r\n$1");
            // Joins a line to the next when the next is indented with spaces or tabs, so each record
            // sits on one line; the line breaks added above stay. The regex below has no Singleline
            // option.
            content = new Regex("\\n[ \\t]+").Replace(content, "");
            MatchCollection ms = new Regex(reg).Matches(content);
            string k;
            string v;
            string d;
            foreach (Match m in ms)
            {
                    k = m.Groups[1].Value;
                    v = m.Groups[2].Value.Replace('_', ' ');
                    d = m.Groups[3].Value;
                    l.Add(new Key_Value(k, v));
                    if (d.ToLower() != "none" && d != ".")
                    {
                        l.Add(new Key_Value(k + "_door", d.Replace('_', ' ')));
                    }
            }
            return l;
        }
    }
}
