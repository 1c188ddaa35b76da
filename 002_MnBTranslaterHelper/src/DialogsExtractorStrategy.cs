/*
 * Builds pairs from regex matches, group 1 as key and group 2 as value with underscores made
 * spaces, collapsing repeats.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class DialogsExtractorStrategy: IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            Regex r = new Regex(reg, RegexOptions.Singleline);
            MatchCollection ms = r.Matches(content);
            string key;
            string v;
            foreach (Match m in ms)
            {
                key = m.Groups[1].Value;
                v = m.Groups[2].Value.Replace('_', ' ');
                // IndexOf compares both fields of the struct, so only an identical pair is
                // overwritten; a repeated key with a different value is appended.
                int i = l.IndexOf(new Key_Value(key, v));
                if (i == -1)
                    l.Add(new Key_Value(key, v));
                else
                    l[i] = new Key_Value(key, v);
            }
            return l;
        }
    }
}
