using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace DradaRen.Infrastructure.Rules
{
	/// <summary>
	/// 导航规则类
	/// </summary>
	[Serializable]
	public partial class NavRule : INotifyPropertyChanged,ICloneable, System.Runtime.Serialization.ISerializable
	{
		#region definitions
		/// <summary>
		/// 导航页面请求类型
		/// </summary>
		private string requestMethod;
		/// <summary>
		/// 导航页面请求类型
		/// </summary>
		public string RequestMethod
		{
			get { return requestMethod; }
		}

		/// <summary>
		/// 导航页面响应编码类型
		/// </summary>
		private int navPageEncoding;
		/// <summary>
		/// 导航页面响应编码类型
		/// </summary>
		public int NavPageEncoding
		{
			get { return navPageEncoding; }
		}

		/// <summary>
		/// 子页面响应编码类型
		/// </summary>
		private int subPageEncoding;
		/// <summary>
		/// 子页面响应编码类型
		/// </summary>
		public int SubPageEncoding
		{
			get { return subPageEncoding; }
		}
		/// <summary>
		/// 导航页面模式catelog
		/// </summary>
		private string navPattern;
		/// <summary>
		/// 导航页面模式
		/// </summary>
		public string NavPattern
		{
			get { return navPattern; }
		}

		/// <summary>
		/// 生成导航页面URL方法
		/// 前12位为最后修改时间，其后为方法体IL Code
		/// </summary>
		private byte[] generateNavUrlMethod;
		/// <summary>
		/// 生成导航页面URL方法
		/// 前12位为最后修改时间，其后为方法体IL Code
		/// </summary>
		public byte[] GenerateNavUrlMethod
		{
			get { return generateNavUrlMethod; }
		}

		/// <summary>
		/// 自动加载Cookie
		/// </summary>
		private bool autoLoadCookie;
		/// <summary>
		/// 自动加载Cookie
		/// 
		/// 自动加载包括AutoLoadCookie与GenerateCookieMethod两个属性,不允许同时被设置。
		/// 
		/// 1.如果该属性设为true，则启动自动加载cookie,这时,GenerateCookieMethod属性失效。
		/// 2.如果该属性设为false，GenerateCookieMethod属性设值失效。
		/// 
		/// 搜索器将自动加载Cookie并在请求是在请求头加入Cookie,以达到模拟浏览器加载Cookie的过程。
		/// </summary>
		public bool AutoLoadCookie
		{
			get { return autoLoadCookie; }
		}

		/// <summary>
		/// 请求是加入Cookie方法
		/// 
		/// 自动加载包括AutoLoadCookie与GenerateCookieMethod两个属性,不允许同时被设置。
		/// 
		/// 1.如果该属性设为true，则启动自动加载cookie,这时,GenerateCookieMethod属性失效。
		/// 2.如果该属性设为false，GenerateCookieMethod属性设值失效。
		/// </summary>
		private byte[] generateCookieMethod;
		/// <summary>
		/// 请求是加入Cookie方法
		/// </summary>
		public byte[] GenerateCookieMethod
		{
			get { return generateCookieMethod; }
		}


		/// <summary>
		/// POST方式下的关键词页面模式
		/// </summary>
		private string postPattern;
		/// <summary>
		/// POST方式下的关键词页面模式
		/// </summary>
		public string PostPattern
		{
			get { return postPattern; }
		}


		/// <summary>
		/// POST方式下关键词提交数据生成方法
		/// </summary>
		private byte[] generatePostDataMethod;
		/// <summary>
		/// POST方式下关键词提交数据生成方法
		/// </summary>
		public byte[] GeneratePostDataMethod
		{
			get { return generatePostDataMethod; }
		}

		/// <summary>
		/// 特殊的header请求设置
		/// </summary>
		private Dictionary<string, string> specialRequestHeaders;
		/// <summary>
		/// 特殊的header请求设置
		/// 这些header将始终加在header中，不理睬用户的设置
		/// </summary>
		public Dictionary<string, string> SpecialRequestHeaders
		{
			get { return specialRequestHeaders; }
			set { specialRequestHeaders = value; }
		}

		/// <summary>
		/// 获取搜索结果总页数的方式
		/// </summary>
		private ObtainNavPageNumMethod getPageNumMethod;
		/// <summary>
		/// 获取搜索结果总页数的方式
		/// </summary>
		public ObtainNavPageNumMethod GetPageNumMethod
		{
			get { return getPageNumMethod; }
		}
		/// <summary>
		/// 页数描述
		/// </summary>
		private string pageNumPattern;
		/// <summary>
		/// 页数描述
		/// </summary>
		public string PageNumPattern
		{
			get { return pageNumPattern; }
		}
		/// <summary>
		/// 记录数描述
		/// </summary>
		private string recordNumPattern;
		/// <summary>
		/// 记录数描述
		/// </summary>
		public string RecordNumPattern
		{
			get { return recordNumPattern; }
		}

		/// <summary>
		/// 记录数/页数 
		/// </summary>
		private int recordPrePage;
		/// <summary>
		/// 记录数/页数 
		/// </summary>
		public int RecordPrePage
		{
			get { return recordPrePage; }
		}

		/// <summary>
		/// 能提供最大页数
		/// </summary>
		private int maxPageLimit;
		/// <summary>
		/// 能提供最大页数
		/// </summary>
		public int MaxPageLimit
		{
			get { return maxPageLimit; }
		}

		/// <summary>
		/// 采用固定的页数，不管反馈的总页数多少。当为0时表示使用从远程站点接受到的页数
		/// </summary>
		private int fixPageNum;
		/// <summary>
		/// 采用固定的页数，不管反馈的总页数多少。当为0时表示使用从远程站点接受到的页数
		/// </summary>
		public int FixPageNum
		{
			get { return fixPageNum; }
		}

		/// <summary>
		/// 是否必须使用关键词
		/// </summary>
		private bool mustUseKeyWord;

		/// <summary>
		/// 地区选项
		/// </summary>
		private string optionArea;
		/// <summary>
		/// 地区选项
		/// </summary>
		public string OptionArea
		{
			get { return optionArea; }
		}

		/// <summary>
		/// 行业选项
		/// </summary>
		private string optionCatelog;
		/// <summary>
		/// 行业选项
		/// </summary>
		public string OptionCatelog
		{
			get { return optionCatelog; }
		}

		/// <summary>
		/// 经营模式选项
		/// </summary>
		private string optionMode;
		/// <summary>
		/// 经营模式选项
		/// </summary>
		public string OptionMode
		{
			get { return optionMode; }
		}

		/// <summary>
		/// 会员类型选项
		/// </summary>
		private string optionMemberType;
		/// <summary>
		/// 会员类型选项
		/// </summary>
		public string OptionMemberType
		{
			get { return optionMemberType; }
		}

		/// <summary>
		/// 其他选项7
		/// </summary>
		private string optionOther7;
		/// <summary>
		/// 其他选项7
		/// </summary>
		public string OptionOther7
		{
			get { return optionOther7; }
		}

		/// <summary>
		/// 其他选项6
		/// </summary>
		private string optionOther6;
		/// <summary>
		/// 其他选项6
		/// </summary>
		public string OptionOther6
		{
			get { return optionOther6; }
		}

		/// <summary>
		/// 其他选项5
		/// </summary>
		private string optionOther5;
		/// <summary>
		/// 其他选项5
		/// </summary>
		public string OptionOther5
		{
			get { return optionOther5; }
		}

		/// <summary>
		/// 排队资本选项
		/// </summary>
		private string optionRegCapital;
		/// <summary>
		/// 排队资本选项
		/// </summary>
		public string OptionRegCapital
		{
			get { return optionRegCapital; }
		}
		/// <summary>
		/// 员工人数选项
		/// </summary>
		private string employeeNum;
		/// <summary>
		/// 员工人数选项
		/// </summary>
		public string EmployeeNum
		{
			get { return employeeNum; }
		}

		/// <summary>
		/// 年营业额选项
		/// </summary>
		private string turnover;
		/// <summary>
		/// 年营业额选项
		/// </summary>
		public string Turnover
		{
			get { return turnover; }
		}
		/// <summary>
		/// 其他选项1
		/// </summary>
		private string optionOther1;
		/// <summary>
		/// 其他选项1
		/// </summary>
		public string OptionOther1
		{
			get { return optionOther1; }
		}

		/// <summary>
		/// 其他选项2
		/// </summary>
		private string optionOther2;
		/// <summary>
		/// 其他选项2
		/// </summary>
		public string OptionOther2
		{
			get { return optionOther2; }
		}

		/// <summary>
		/// 其他选项3
		/// </summary>
		private string optionOther3;
		/// <summary>
		/// 其他选项3
		/// </summary>
		public string OptionOther3
		{
			get { return optionOther3; }
		}

		/// <summary>
		/// 其他选项4
		/// </summary>
		private string optionOther4;
		/// <summary>
		/// 其他选项4
		/// </summary>
		public string OptionOther4
		{
			get { return optionOther4; }
		}

        /// <summary>
        /// 子页面URL分隔符
        /// </summary>
        private string subUrlSpliter;
        /// <summary>
        /// 子页面URL分隔符
        /// </summary>
        public string SubUrlSpliter
        {
            get { return subUrlSpliter; }
        }

        /// <summary>
        /// 子页面URL解析规则
        /// </summary>
        private string subUrlPattern;
        /// <summary>
        /// 子页面URL解析规则
        /// </summary>
        public string SubUrlPattern
        {
            get { return subUrlPattern; }
        }

        /// <summary>
        /// 主页面请求类型
        /// </summary>
        private string mainPageRequestMethod;
        /// <summary>
        /// 主页面请求类型
        /// </summary>
        public string MainPageRequestMethod
        {
            get { return mainPageRequestMethod; }
        }
        /// <summary>
		/// 是否必须使用关键词
		/// </summary>
        public bool MustUseKeyWord
        {
            get { return mustUseKeyWord; }
        }



        #endregion

        #region Members
        /// <summary>
        /// 属性变更检查
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
	}
}
