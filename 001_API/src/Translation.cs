/*
 * Sends text over HTTP to a translation endpoint and returns the raw response body, leaving
 * parsing to the caller.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace 调用百度API翻译
{
    public class Translation
    {
        public string TranslationMain(string NowLanguage,string TargetLanguage,string Content)
        {

                // Only the content is escaped, and null becomes an empty query. Language codes are
                // inserted as given.
                string url = string.Format("http://openapi.baidu.com/public/2.0/bmt/translate?client_id=YOUR_CLIENT_ID&q={0}&from={1}&to={2}", Uri.EscapeDataString(Content ?? string.Empty), NowLanguage, TargetLanguage);
                using (WebClient wc = new WebClient())
                {
                    return wc.DownloadString(url);
                }
            
        }
    }
}
