/*
 * Turns each Singleline regex match into one pair, group 1 as key and group 2 as value with
 * underscores as spaces; no entries are filtered or added.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class SkinsExtractStrategy : IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            Regex r = new Regex(reg, RegexOptions.Singleline);
            MatchCollection ms = r.Matches(content);
            foreach (Match m in ms)
            {
                l.Add(new Key_Value(m.Groups[1].Value, m.Groups[2].Value.Replace('_', ' ')));
            }
            return l;
        }
    }
}
