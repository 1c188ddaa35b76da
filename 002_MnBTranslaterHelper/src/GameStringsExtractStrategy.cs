/*
 * Maps each match of a Singleline pattern to a pair: group 1 is the key, group 2 the value with
 * underscores turned into spaces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class GameStringsExtractStrategy:IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            Regex r = new Regex(reg, RegexOptions.Singleline);
            MatchCollection ms = r.Matches(content);
            // An empty match set leaves the returned list empty.
            for (int i = 0; i < ms.Count; i++)
            {
                l.Add(new Key_Value(ms[i].Groups[1].Value,ms[i].Groups[2].Value.Replace('_',' ')));
            }
            return l;
        }
    }
}
