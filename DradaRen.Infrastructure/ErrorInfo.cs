using System;

namespace DradaRen.Infrastructure
{
    /// <summary>
    /// 用来系列化错误报告
    /// </summary>
    [Serializable]
   public partial class ErrorInfo
    {
        /// <summary>
       /// 产生错误的模块名称
       /// </summary>
        public string ModuleName;

        /// <summary>
        /// 引起错误的方法名称
        /// </summary>
        public string MethodName;

        /// <summary>
        /// 错误描述
        /// </summary>
        public string ExceptionDiscribe;

        /// <summary>
        /// 错误详细内容
        /// </summary>
        public string ErrorDetail;

        /// <summary>
        /// 错误编码:空核心无错误
        /// </summary>
        public ErrorCode Code = ErrorCode.Normal;

        /// <summary>
        /// 新建一个空的错误报告
        /// </summary>
        public ErrorInfo()
        {
        }

        /// <summary>
        /// 根据错误组件名称及错误方法名称新建一个错误报告
        /// </summary>
        /// <param name="moduleName">错误产生的模块名称</param>
        /// <param name="methodName">错误产生的方法名称</param>
        public ErrorInfo(string moduleName, string methodName)
        {
            this.ModuleName = moduleName;
            this.MethodName = methodName;
        }

        /// <summary>
        /// 根据指定的错误组件名称及错误方法名称新建一个错误报告
        /// </summary>
        /// <param name="moduleName">错误产生的模块名称</param>
        /// <param name="methodName">错误产生的方法名称</param>
        /// <returns>错误报告</returns>
        public static ErrorInfo CreateNormalError(string moduleName, string methodName)
        {
            return new ErrorInfo(moduleName, methodName);
        }

    }

    /// <summary>
    /// 错误编码
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// 最大并发限制
        /// </summary>
        MaxTaskNum,

        /// <summary>
        /// 正常，无错误
        /// </summary>
        Normal,

        /// <summary>
        /// 提交的POST数据有误
        /// </summary>
        PostDataError,
        /// <summary>
        /// 获取响应流及其有关对象时出错，如right域名不能被解析，超时等等。
        /// </summary>
        GetResponseAndResponseStream,
        /// <summary>
        /// 块分隔时无子URL
        /// </summary>
        NonSubUrlInBlock,

        /// <summary>
        /// 未采集到可用模板进行匹配
        /// </summary>
        NonTemplateDiscriminatePattern,

        /// <summary>
        /// 模板ID不存在于ID标识集合中
        /// </summary>
        NonTemplateIDInIDentityCollect,

        /// <summary>
        /// 重定向后，响应URL为空
        /// </summary>
        NonResponseUrlReturn,

        /// <summary>
        /// 重定向后，响应URL中未返回内容
        /// </summary>
        NonResponseUrlContentReturn,

        /// <summary>
        /// 子URL替换时出错
        /// </summary>
        SubUrlReplaceFail,
        /// <summary>
        /// 加载规则失败
        /// </summary>
        LoadRuleFail,

        /// <summary>
        /// 当前task以在运行
        /// </summary>
        AlreadyRunning,

        /// <summary>
        /// Task 已经完成，除非重新启动刷新才可运行
        /// </summary>
        AlreadyFinish,

        /// <summary>
        /// 未知
        /// </summary>
        UnKnown,

        /// <summary>
        /// 任务停止
        /// </summary>
        Stoped,

        /// <summary>
        /// 获取特殊页面模板及其匹配子URL方法失败
        /// </summary>
        GetSpecialPageTemplateAndSubUrlsError,

        /// <summary>
        /// 采用网站为多网站，但未指定搜索省份或地市
        /// </summary>
        NoProvinceOrCityOnMutileSite,

        /// <summary>
        /// 网站响应超时
        /// </summary>
        ReadTimeOut
    }
}
