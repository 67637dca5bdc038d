using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DradaRen.Infrastructure.Rules
{
    #region 站点采集静态规则

    /// <summary>
    /// 网站采集规则静态类
    /// </summary>
    [Serializable]
    public partial class SiteRule : INotifyPropertyChanged, ICloneable, System.Runtime.Serialization.ISerializable
    {
        #region Definitions

        /// <summary>
        /// 基础拦快解析规则集合
        /// </summary>
        private Dictionary<string, string> blockContentExtraRules;
        /// <summary>
        /// 基础拦快解析规则集合
        /// </summary>
        public Dictionary<string, string> BlockContentExtraRules
        {
            get { return blockContentExtraRules; }
            set { blockContentExtraRules = value; }
        }

        /// <summary>
        /// 基于原始子URL特征的模板集合
        /// </summary>
        private Dictionary<string, PageTemplate> fromUrlTemplateCollect;
        /// <summary>
        /// 基于原始子URL包含某关键字的原始子URL时的模板集合，仅仅是模板集合不包含其他内容。如子URL为：http://www.abc.com/default.aspx，这时它的值被设置为default
        /// </summary>
        public Dictionary<string, PageTemplate> FromUrlTemplateCollect
        {
            get { return fromUrlTemplateCollect; }
            set { fromUrlTemplateCollect = value; }
        }

        /// <summary>
        /// 基于子页面内容信息的模板集合
        /// </summary>
        private Dictionary<string, PageTemplate> fromSubPageContentTemplateCollect;
        /// <summary>
        /// 基于子页面内容信息,是的模板集合，仅仅是模板集合不包含其他内容
        /// 该集合将基于一下情况下生成模板：当子URL包含子URL（这时请求该URL后返回的内容中已经包含另外一个子URL），而该子URL(或者由该url特征生成)不是一个可以响应网站的URL
        /// 这时将网页上的子页面中的内容进行匹配判断
        /// </summary>
        public Dictionary<string, PageTemplate> FromSubPageContentTemplateCollect
        {
            get { return fromSubPageContentTemplateCollect; }
            set { fromSubPageContentTemplateCollect = value; }
        }

        /// <summary>
        /// 基于特定快特征的模板集合
        /// </summary>
        private Dictionary<string, PageTemplate> fromBlockTemplateCollect;
        /// <summary>
        /// 基于特定快特征的模板集合仅仅是模板集合不包含其他内容,用来匹配解析块中的内容
        /// </summary>
        public Dictionary<string, PageTemplate> FromBlockTemplateCollect
        {
            get { return fromBlockTemplateCollect; }
            set { fromBlockTemplateCollect = value; }
        }

        /// <summary>
        /// 模板集合从3个模板集合中的集合类型
        /// </summary>
        private Dictionary<string, TemplateFrom> templateFromCollects;
        /// <summary>
        /// 模板集合从3个模板集合中的集合类型
        /// Key中为模板名称；Value为集合类型
        /// </summary>
        public Dictionary<string, TemplateFrom> TemplateFromCollects
        {
            get { return templateFromCollects; }
            set { templateFromCollects = value; }
        }

        /// <summary>
        /// 特殊子页面Http request请求头方法编码
        /// 用于特殊站点的导航页面使用POST方式，且响应页面返回的子URL有特殊请求要求时使用
        /// </summary>
        private byte[] getSpecialSubPageRequestHeadersMethod;
        /// <summary>
        /// 特殊子页面Http request请求头方法编码
        /// 用于特殊站点的导航页面使用POST方式，且响应页面返回的子URL有特殊请求要求时使用
        /// </summary>
        public byte[] GetSpecialSubPageRequestHeadersMethod
        {
            get { return getSpecialSubPageRequestHeadersMethod; }
        }


        /// <summary>
        /// 特殊GetSpecialSubPagePostDatasMethod POST提交时提交至下级页面数据编码
        /// 用于特殊站点的导航页面使用POST方式时使用
        /// </summary>
        private byte[] getSpecialSubPageRequestPostDatasMethod;
        /// <summary>
        /// 特殊GetSpecialSubPagePostDatasMethod POST提交时提交至下级页面数据编码
        /// 用于特殊站点的导航页面使用POST方式时使用
        /// </summary>
        public byte[] GetSpecialSubPageRequestPostDatasMethod
        {
            get { return getSpecialSubPageRequestPostDatasMethod; }
        }


        /// <summary>
        /// 特殊GetSpecialPageTemplateAndSubUrlsMethod，单块匹配多模板
        /// </summary>
        private byte[] getSpecialPageTemplateAndSubUrlsMethod;
        /// <summary>
        /// 特殊GetSpecialPageTemplateAndSubUrlsMethod，单块匹配多模板
        /// </summary>
        public byte[] GetSpecialPageTemplateAndSubUrlsMethod
        {
            get { return getSpecialPageTemplateAndSubUrlsMethod; }
        }
        #endregion



        #region OptionNames

        /// <summary>
        /// 站点名称
        /// </summary>
        private string siteName;
        /// <summary>
        /// 站点名称
        /// </summary>
        public string SiteName
        {
            get { return siteName; }
        }


        /// <summary>
        /// 站点的主页
        /// </summary>
        private string mainPage;
        /// <summary>
        /// 站点的主页
        /// </summary>

        public string MainPage
        {
            get { return mainPage; }
        }


        /// <summary>
        /// 组名
        /// </summary>
        private string groupName;
        /// <summary>
        /// 组名
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
        }
        /// <summary>
        /// 该站点的导航规则
        /// </summary>
        private NavRule siteNavRule;
        /// <summary>
        /// 该站点的导航规则
        /// </summary>
        public NavRule SiteNavRule
        {
            get { return siteNavRule; }
            set { siteNavRule = value; }
        }


        /// <summary>
        /// 来自中国的固定电话可以自动补走头部区号
        /// </summary>
        private bool isChinaPhoneNo;
        /// <summary>
        /// 来自中国的固定电话可以自动补走头部区号,该值必须被设置为true
        /// </summary>
        public bool IsChinaPhoneNo
        {
            get { return isChinaPhoneNo; }
        }


        /// <summary>
        /// 是否停用,由搜索器读取的配置文件进行配置
        /// </summary>
        private bool useStoped;
        /// <summary>
        /// 是否停用,由搜索器读取的配置文件进行配置
        /// </summary>
        public bool UseStoped
        {
            get { return useStoped; }
        }

        /// <summary>
        /// 站点描述,将显示于采集站点选择列表中鼠标停留时的时间
        /// </summary>
        private string descript;
        /// <summary>
        /// 站点描述
        /// </summary>
        public string Descript
        {
            get
            {
                return descript;
            }
        }
        /// <summary>
        /// 默认关键词
        /// </summary>
        private string defaultKeyWord;

        /// <summary>
        /// 默认关键词
        /// </summary>
        public string DefaultKeyWord
        {
            get
            {
                return defaultKeyWord;
            }
        }

        /// <summary>
        /// 站点推荐星级
        /// </summary>
        private int starLevel;

        /// <summary>
        /// 站点推荐星级
        /// </summary>
        public int StarLevel
        {
            get
            {
                return starLevel;
            }
        }

        /// <summary>
        /// 应该采集的时间间隔，单位为天
        /// </summary>
        private int recommendInternal;
        /// <summary>
        /// 应该采集的时间间隔，单位为天
        /// </summary>
        public int RecommendInternal
        {
            get { return recommendInternal; }
        }
        /// <summary>
        /// 保留字段
        /// </summary>
        private byte[] reservedField2;
        /// <summary>
        /// 保留字段
        /// </summary>
        public byte[] ReservedField2
        {
            get { return reservedField2; }
        }
        /// <summary>
        /// 保留字段
        /// </summary>
        private byte[] reservedField1;
        /// <summary>
        /// 保留字段
        /// </summary>
        public byte[] ReservedField1
        {
            get { return reservedField1; }
        }

        /// <summary>
        /// CDS文件
        /// </summary>
        private byte[] cdsFile;
        /// <summary>
        /// CDS文件
        /// </summary>
        public byte[] CdsFile
        {
            get { return cdsFile; }
        }

        /// <summary>
        ///推荐关键词
        /// </summary>
        private string propositionalKeyWords;
        /// <summary>
        ///推荐关键词
        /// </summary>
        public string PropositionalKeyWords
        {
            get
            {
                return propositionalKeyWords;
            }
        }

        /// <summary>
        /// 模拟浏览器User Agent
        /// </summary>
        private string defaultUserAgent;
        /// <summary>
        /// 模拟浏览器User Agent
        /// </summary>
        public string DefaultUserAgent
        {
            get
            {
                return defaultUserAgent;
            }
        }
        /// <summary>
        /// 指定采集的电话号码是否采用程序的自动格式化机制进行规范
        /// </summary>
        private bool canFormatPhone;
        /// <summary>
        /// 指定采集的电话号码是否采用程序的自动格式化机制进行规范
        /// </summary>
        public bool CanFormatPhone
        {
            get { return canFormatPhone; }
        }
        /// <summary>
        /// 指定采集的传真号码是否采用程序的自动格式化机制进行规范
        /// </summary>
        private bool canFormatFax;
        /// <summary>
        /// 指定采集的传真号码是否采用程序的自动格式化机制进行规范
        /// </summary>
        public bool CanFormatFax
        {
            get { return canFormatFax; }
        }
        /// <summary>
        /// 指定采集的手机号码是否采用程序的自动格式化机制进行规范
        /// </summary>
        private bool canFormatMobile;
        /// <summary>
        /// 指定采集的手机号码是否采用程序的自动格式化机制进行规范
        /// </summary>
        public bool CanFormatMobile
        {
            get { return canFormatMobile; }
        }
        #endregion
        /// <summary>
        /// 属性变更检查
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    #endregion
}
