/*
 * Converts Chinese text to pinyin with the PinYinConverter library. GetPinyin spells out the first
 * listed reading of each character without its tone digit, and GetFirstPinyin keeps only its
 * initial letter.
 */
using System.Windows.Forms;
using Microsoft.International.Converters.PinYinConverter;

namespace 调用百度API翻译
{
    class PinYin
    {
        public static string GetPinyin(string str)
        {
            string r = string.Empty;
            for (int i = 0; i < str.Length; i++)
            {
                // Any exception the converter raises for a character makes the catch copy that
                // character unchanged.
                try
                {
                    ChineseChar chineseChar = new ChineseChar(str[i]);
                    string t = chineseChar.Pinyins[0];
                    // The last character of a reading is the tone digit, so "ZHONG1" (length 6)
                    // becomes Substring(0,5) "ZHONG" followed by a space.
                    r += t.Substring(0, t.Length - 1) + " "; //每个汉字之间用空格隔开
                }
                catch
                {
                    r += str[i].ToString();
                }
            }
            return r;
        }

        /// <summary>
        /// 获取汉字拼音简写（各个拼音首字母）
        /// </summary>
        public static string GetFirstPinyin(string str)
        {
            string r = string.Empty;
            for (int j = 0; j < str.Length; j++)
            {
                try
                {
                    ChineseChar chineseChar = new ChineseChar(str[j]);
                    string t = chineseChar.Pinyins[0];
                    // Only the initial is kept, with no separator, so "ZHONG1" adds "Z".
                    r += t.Substring(0, 1);
                }
                catch
                {
                    r += str[j].ToString();
                }
            }
            return r;
        }
    }
}
