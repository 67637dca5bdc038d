/*
 * Supplies fixed text used when generating C# source at run time: the namespace line, the names of
 * the methods a generated type must expose, and matching signature lines. Each name constant pairs
 * with a signature constant that declares a method of the same name, so a lookup by name finds the
 * method the signature produced. All members are static and return literals, so the class keeps no
 * state.
 */
using System.Collections.Generic;

namespace DradaRen.Infrastructure.Rules
{
  public  class DynamiAssemblyName
    {
      #region Members
      /// <summary>
      /// 获取生成Code头部
      /// </summary>
      /// <returns></returns>
      public static string GetNampspace()
      {
          // The line carries no braces, so whoever builds the source must add the body block after
          // it.
          return @"namespace DradaRen.Infrastructure.Rules";
      }

      /// <summary>
      /// 获取生成导航页面URL方法名称
      /// 该方法只能使用静态方法。该方法采用C#进行编码
      /// 
      /// 方法采用静态方法，返回值为string类型，参数为int类型，数值从1开始，
      /// 方法名称必须为GenerateNavUrlMethod
      /// </summary>
      public static string GenerateNavUrlMethodName
      {
          // Must equal the identifier in the signature below; changing one without the other
          // leaves the lookup by name without a match.
          get { return "GenerateNavUrlMethod"; }
      }

      /// <summary>
      /// 获取生成导航页面URL方法名称
      /// </summary>
      public static string GetGenerateNavUrlMethodNameMethodSing
      {
          get
          {
              return @"public  static string GenerateNavUrlMethod(int pageIndex)";
          }
      }

      /// <summary>
      /// 获取POST方式下，生成POST提交数据方法名称
      /// 采用C#方式进行编码
      /// 方法采用静态方法，返回值为byte[]类型，参数为string类型,数值为关键词
      /// 方法名称必须为GeneratePostDataMethod
      /// </summary>
      public static string GeneratePostDataMethodName
      {
          get
          {
              return "GeneratePostDataMethod";
          }
      }

      /// <summary>
      ///  获取POST方式下，生成POST提交数据方法名称
      ///  用于基类继承新类时生成方法
      /// </summary>
      public static string GetGeneratePostDataMethodNameMethodSing
      {
          get
          {
              // Takes the keyword as a string and returns the POST body as bytes.
              return @"public  static byte[] GeneratePostDataMethod(string keyWord)";
          }
      }

      /// <summary>
      /// 生成Cookie方法名称
      /// </summary>
      public static string GenerateCookieMethodName
      {
          get
          {
              return "GenerateCookieMethod";
          }
      }
      /// <summary>
      /// 生成Cookie方法说明
      /// </summary>
      public static string GetGenerateCookieMethodNameMethodSing
      {
          get
          {
              // Unlike the others, this signature takes no arguments.
              return @"public static byte[] GenerateCookieMethod()";
          }
      }


      /// <summary>
      /// 获取特殊子页面Http request头方法名称
      /// </summary>
      public static string GetSpecialSubPageRequestHeaders
      {
          get
          {
              return @"GetSpecialSubPageRequestHeadersMethod";
          }
      }
      /// <summary>
      /// 获取特殊子页面Http request头方法签名
      /// </summary>
      public static string GetSpecialSubPageRequestHeadersMethodSing
      {
          get
          {
              // Takes and returns string-to-string dictionaries, so the generated source has to
              // resolve Dictionary, and List for the signatures below.
              return @"public static Dictionary<string,string> GetSpecialSubPageRequestHeadersMethod(Dictionary<string,string> keyValue)";
          }
      }


      /// <summary>
      /// 获取特殊子页面POST类型搜索时的POST数据
      /// </summary>
      public static string GetSpecialSubPageRequestPostDatas
      {
          get
          {
              return @"GetSpecialSubPageRequestPostDatasMethod";
          }
      }
      /// <summary>
      /// 获取特殊子页面POST类型搜索时的POST数据方法签名
      /// </summary>
      public static string GetSpecialSubPageRequestPostDatasMethodSing
      {
          get
          {
              // Returns a list of strings for the given keyword.
              return @"public static List<string> GetSpecialSubPageRequestPostDatasMethod(string keyWord)";
          }
      }


      /// <summary>
      /// 获取特殊页面模板及其匹配子URL方法
      /// </summary>
      public static string GetSpecialPageTemplateAndSubUrls
      {
          get
          {
              return @"GetSpecialPageTemplateAndSubUrlsMethod";
          }
      }
      /// <summary>
      /// 获取特殊子页面模板及其匹配的子URL方法名称签名
      /// </summary>
      public static string GetSpecialSubPageTemplateAndSubUrlsMethodSing
      {
          get
          {
              // Maps each block key to a list of strings on input and returns a string-to-string
              // dictionary.
              return @"public static Dictionary<string,string> GetSpecialPageTemplateAndSubUrlsMethod(Dictionary<string,List<string>> block)";
          }
      }
      #endregion
    }
}
