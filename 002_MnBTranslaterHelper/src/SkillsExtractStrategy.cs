/*
 * Emits two pairs per match: group 1 with group 2's text, and group 1 plus "_desc" with group 3's,
 * underscores made spaces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class SkillsExtractStrategy:IExtractStrategy
    {
        #region IExtractStrategy 成员

        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            MatchCollection ms = new Regex(reg).Matches(content);
            foreach (Match m in ms)
            {
                l.Add(new Key_Value(m.Groups[1].Value, m.Groups[2].Value.Replace('_', ' ')));
                // If the pattern has no third group, Groups[3].Value is empty and the "_desc"
                // entry gets an empty value.
                l.Add(new Key_Value(m.Groups[1].Value + "_desc", m.Groups[3].Value.Replace('_', ' ')));
            }
            return l;
        }

        #endregion
    }
}
