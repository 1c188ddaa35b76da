/*
 * Turns each regex match into a key and value pair, group 1 the key and group 2 the value with
 * underscores as spaces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MnB_Translater_Helper
{
    public class DefaultExtractorStrategy: IExtractStrategy
    {
        List<Key_Value> IExtractStrategy.Extract(string reg, string content)
        {
            List<Key_Value> l = new List<Key_Value>();
            // Singleline lets '.' in the pattern match line breaks, so one record may span several
            // lines.
            Regex r = new Regex(reg, RegexOptions.Singleline);
            MatchCollection ms = r.Matches(content);
            string key;
            string v;
            foreach (Match m in ms)
            {
                key = m.Groups[1].Value;
                v = m.Groups[2].Value.Replace('_',' ');
                l.Add(new Key_Value(key,v));
            }
            return l;
        }
    }
}
