/*
 * Defines the event-data classes passed between pipeline stages. The root derives from EventArgs
 * and holds nothing. The module level adds task id, site name and module name. The searcher and
 * navigator bases each pass a fixed module name up to it, so handlers can tell which stage raised
 * an event. Leaf classes add stage-specific results: sub-URLs and template origin for the
 * searcher, and page number, headers and navigation URL for the navigator. Every value is exposed
 * through a get-only property over a private field.
 */
using System;

using DradaRen.Infrastructure;
using DradaRen.Infrastructure.Rules;

namespace DradaRen.Module.MMSearchEventArgs
{
    /// <summary>
    /// 事件参数基类
    /// </summary>
    public class MMSearchEventArgs : EventArgs
    {
        /// <summary>
        /// Takes no arguments and stores nothing; derived classes carry all the data.
        /// </summary>
        public MMSearchEventArgs()
        { 
        }
    }


    /// <summary>
    /// 模块事件参数类型；
    /// </summary>
    /// <remarks>当为模块类型的时候可以基类、否则应该自定义导出类</remarks>
    public partial class ModuleEventArgs : MMSearchEventArgs
    {
        #region 字段-任务ID
        private Guid taskID;
        /// <summary>
        /// Get-only, like every property here, so the value can't be reassigned through the event
        /// object once it is built.
        /// </summary>
        public Guid TaskID
        {
            get { return taskID; }
        }
        #endregion

        #region 站点名
        private string siteName;
        public string SiteName
        {
            get { return siteName; }
        }
        #endregion

        #region 接收器名
        private string moduleName;
        public string ModuleName
        {
            get { return moduleName; }
        }
        #endregion

        public ModuleEventArgs(Guid taskID, string siteName, string moduleName)
        {
            this.taskID = taskID;
            this.siteName = siteName;
            this.moduleName = moduleName;
        }
    }


    /// <summary>
    /// 抓取模块事件参数类,用于模块抓取过程的事件参数
    /// </summary>
    public class SearcherModuleEventArgsBase : ModuleEventArgs
    {
        /// <summary>
        /// Forwards the caller's task id and site name and hard-codes the module name, so
        /// ModuleName is always "SearcherModule" for this branch.
        /// </summary>
        public SearcherModuleEventArgsBase(Guid taskID, string siteName)
            : base(taskID, siteName, "SearcherModule")
        { 
        }

    }

    //========================================================
    // 抓取模块事件参数


    /// <summary>
    /// 接收到内容模板和子地址的事件参数
    /// </summary>
    public partial class SearcherReceivedTemplateAndUrlsEventArgs : SearcherModuleEventArgsBase
    {
        #region 字段-originalSubUrl
        private string originalSubUrl;
        public string OriginalSubUrl
        {
            get { return originalSubUrl; }
        }
        #endregion


        #region 字段-subUrls
        private string[] subUrls;
        public string[] SubUrls
        {
            get { return subUrls; }
        }
        #endregion

        #region 字段-TemplateFrom
        private TemplateFrom templateOrigin;
        public TemplateFrom TemplateOrigin
        {
            get { return templateOrigin; }
        }
        #endregion

        #region 字段-TemplateIdentity
        private string templateIdentity;
        public string TemplateIdentity
        {
            get { return templateIdentity; }
        }
        #endregion

        public SearcherReceivedTemplateAndUrlsEventArgs(Guid taskID, string siteName, string originalSubUrl, string[] subUrls, TemplateFrom templateOrigin, string templateIdentity)
            : base(taskID, siteName)
        {
            this.originalSubUrl = originalSubUrl;
            this.subUrls = subUrls;
            this.templateOrigin = templateOrigin;
            this.templateIdentity = templateIdentity;
        }

    }

    //========================================================
    // 导航器模块事件参数

    /// <summary>
    /// 导航器模块事件参数
    /// </summary>
    public class NavModuleEventArgsBase : ModuleEventArgs
    {
        /// <summary>
        /// Same pattern as the searcher base, but it stamps "NavigitionModule" as the module name,
        /// spelled as it stands, so comparisons must match that exact text.
        /// </summary>
        public NavModuleEventArgsBase(Guid taskID, string siteName)
            : base(taskID, siteName, "NavigitionModule")
        { 
        }
    }

    /// <summary>
    /// 导航器接收到抓取表头的参数.
    /// </summary>
    public partial class NavReceivedHeadersEventArgs : NavModuleEventArgsBase
    {
        #region 字段-curPageNo
        private int curPageNo;
        public int CurPageNo
        {
            get { return curPageNo; }
        }
        #endregion

        #region 字段-headers
        private string[] headers;
        public string[] Headers
        {
            get { return headers; }
        }
        #endregion

        #region 字段-navUrl
        private string navUrl;
        public string NavUrl
        {
            get { return navUrl; }
        }
        #endregion

        public NavReceivedHeadersEventArgs(Guid taskID, string siteName, int curPageNo, string[] headers, string navUrl)
            : base(taskID, siteName)
        {
            this.curPageNo = curPageNo;
            this.headers = headers;
            this.navUrl = navUrl;
        }

    }
}
