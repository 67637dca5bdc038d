using System.Net;

namespace DradaRen.Helper
{
    /// <summary>
    /// 读取站点设置的Cookie
    /// </summary>
    public static class CookieReader
    {
        /// <summary>
        /// 请求指定地址，返回站点设置的Cookie（Cookie请求头格式）
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <returns>Cookie请求头</returns>
        public static string GetCookie(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = new CookieContainer();
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                return request.CookieContainer.GetCookieHeader(response.ResponseUri);
            }
        }
    }
}
