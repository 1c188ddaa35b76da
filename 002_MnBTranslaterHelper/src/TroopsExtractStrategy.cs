/*
 * Emits a pair for group 1 with group 2's text and one for group 1 plus "_pl" with group 3's,
 * underscores made spaces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class TroopsExtractStrategy : IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            MatchCollection ms = new Regex(reg).Matches(content);
            foreach (Match m in ms)
            {
                // Any key beginning with "trp_player" is skipped, so neither of its entries is
                // produced.
                if (m.Groups[1].Value.StartsWith("trp_player"))
                    continue;
                l.Add(new Key_Value(m.Groups[1].Value, m.Groups[2].Value.Replace('_', ' ')));
                l.Add(new Key_Value(m.Groups[1].Value + "_pl", m.Groups[3].Value.Replace('_', ' ')));
            }
            return l;
        }
    }
}
