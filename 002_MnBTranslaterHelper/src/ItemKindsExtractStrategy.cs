/*
 * Emits two pairs per match, the key and the key plus "_pl", both with group 2's text as value and
 * underscores made spaces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class ItemKindsExtractStrategy : IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            Regex r = new Regex(reg, RegexOptions.Singleline);
            MatchCollection ms = r.Matches(content);
            foreach (Match m in ms)
            {
                try
                {
                    l.Add(new Key_Value(m.Groups[1].Value, m.Groups[2].Value.Replace('_', ' ')));
                    // The "_pl" entry reuses group 2, so singular and plural get identical text
                    // unless the English csv holds its own value for either key.
                    l.Add(new Key_Value(m.Groups[1].Value+"_pl", m.Groups[2].Value.Replace('_', ' ')));
                }
                catch
                {
                }
            }
            return l;
        }
    }
}
