// Stand-in for the PinYinConverter library's ChineseChar (not served here). It hands the
// reading on to ICU4N's Han-Latin transliterator.
using System;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using ICU4N.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        static readonly Transliterator toPinyin = Transliterator.GetInstance("Han-Latin; Latin-NumericPinyin");

        /// <summary>
        /// The readings as upper-case syllables with the tone digit 1 to 5 at the end, 5 for the
        /// neutral tone, e.g. "ZHONG1".
        /// </summary>
        public ReadOnlyCollection<string> Pinyins { get; }

        public ChineseChar(char ch)
        {
            string s = ch.ToString();
            string t = toPinyin.Transliterate(s);
            if (t == s || !Regex.IsMatch(t, @"^\p{L}+[1-4]?$"))
                throw new NotSupportedException("不是汉字：" + ch);
            if (!char.IsDigit(t[t.Length - 1]))
                t += "5";
            Pinyins = new ReadOnlyCollection<string>(new[] { t.ToUpperInvariant() });
        }
    }
}
