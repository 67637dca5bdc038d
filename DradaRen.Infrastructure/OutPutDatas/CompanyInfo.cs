/*
 * Holds one collected company record as 57 read-only properties, each tagged with a Rule attribute
 * that gives a Chinese label, a group name and per-field settings, and ExtracterOutPutData and
 * ValidationerOutPutData carry it next to a Tag. Each property exposes only a getter over a
 * private field, so callers can only read values through the properties, while the stored state
 * lives in the fields. The class is marked serializable, so its fields are what binary
 * serialization writes. Across all Rule entries the seventh argument takes each integer from 0 to
 * 56 exactly once.
 */
using System;
using System.ComponentModel;

namespace DradaRen.Infrastructure.OutPutDatas
{
    [Serializable]
    public class CompanyInfo : INotifyPropertyChanged
    {
        #region 属性

        #region 规则对应属性

        /// <summary>
        /// Entries in the task group pass false as the first argument, unlike every entry in the
        /// other three groups, and SortID's seventh argument, 0, is the lowest in the class.
        /// </summary>
        [Rule(false, "排序ID", "SortID", typeof(int), 0, false, 0, "任务相关属性")]
        public int SortID
        {
            get { return sortID; }
        }
        
        /// <summary>
        /// In every entry the third argument is the property's own name spelled exactly as
        /// declared, so change both together when renaming a property.
        /// </summary>
        [Rule(false, "关 键 字", "CompKeyWord", typeof(string), 50, true, 55, "任务相关属性")]
        public string CompKeyWord
        {
            get { return compKeyWord; }
        }

        /// <summary>
        /// String entries pass true in the sixth slot and a positive fifth value, here 255, while
        /// non-string entries such as SortID pass 0 and false.
        /// </summary>
        [Rule(false, "来源网站", "CompFromSite", typeof(string), 255, true, 54, "任务相关属性")]
        public string CompFromSite
        {
            get { return compFromSite; }
        }

        /// <summary>
        /// CompTaskID and CompGroupID are Guids, and as on every entry the typeof argument matches
        /// the declared property type, including bool for Exported and DateTime for AddTime.
        /// </summary>
        [Rule(false, "任务编号", "CompTaskID", typeof(Guid), 0, false, 53, "任务相关属性")]
        public Guid CompTaskID
        {
            get { return compTaskID; }
        }

        /// <summary>
        /// The seventh argument 56 is the highest in the class, yet this entry is fifth in
        /// declaration order, so the numbering does not follow source order.
        /// </summary>
        [Rule(false, "组 编 号", "CompGroupID", typeof(Guid), 0, false, 56, "任务相关属性")]
        public Guid CompGroupID
        {
            get { return compGroupID; }
        }

        /// <summary>
        /// The three category entries count down 52, 51, 50 in the order they are declared.
        /// </summary>
        [Rule(false, "所属分类", "CompCatelog", typeof(string), 100, true, 52, "任务相关属性")]
        public string CompCatelog
        {
            get { return compCatelog; }
        }

        [Rule(false, "二级分类", "CompSubCatelog", typeof(string), 100, true, 51, "任务相关属性")]
        public string CompSubCatelog
        {
            get { return compSubCatelog; }
        }

        [Rule(false, "三级分类", "CompSubSubCatelog", typeof(string), 100, true, 50, "任务相关属性")]
        public string CompSubSubCatelog
        {
            get
            {
                return compSubSubCatelog;
            }
        }

        /// <summary>
        /// A bool that reads false until its field is set, and like the other value-type entries it
        /// passes 0 and false in the fifth and sixth slots.
        /// </summary>
        [Rule(false, "已经导出", "Exported", typeof(bool), 0, false, 49, "任务相关属性")]
        public bool Exported
        {
            get
            {
                return exported;
            }
        }

        /// <summary>
        /// The field reads DateTime.MinValue until assigned, and this is the only DateTime entry,
        /// since CompCreateTime and MemberRegTime hold times as strings.
        /// </summary>
        [Rule(false, "添加时间", "AddTime", typeof(DateTime), 0, false, 48, "任务相关属性")]
        public DateTime AddTime
        {
            get
            {
                return addTime;
            }
        }

        /// <summary>
        /// This is the first of seventeen contact-group entries, numbered 2 to 18 in declaration
        /// order.
        /// </summary>
        [Rule(true, "联系人名", "CompLinkMan", typeof(string), 255, true, 2, "联系信息")]
        public string CompLinkMan
        {
            get { return compLinkMan; }
        }

        [Rule(true, "联系职务", "CompJob", typeof(string), 100, true, 3, "联系信息")]
        public string CompJob
        {
            get { return compJob; }
        }

        /// <summary>
        /// The fifth value is set per field rather than per group: mobile, zip and QQ use 50, while
        /// phone, fax and mail use 100.
        /// </summary>
        [Rule(true, "联系手机", "CompMobilePhone", typeof(string), 50, true, 4, "联系信息")]
        public string CompMobilePhone
        {
            get { return compMobilePhone; }
        }

        [Rule(true, "联系部门", "CompLinkManDepatment", typeof(string), 100, true, 5, "联系信息")]
        public string CompLinkManDepatment
        {
            get { return compLinkManDepatment; }
        }

        [Rule(true, "联系电话", "CompPhone", typeof(string), 100, true, 6, "联系信息")]
        public string CompPhone
        {
            get { return compPhone; }
        }

        [Rule( true, "联系传真", "CompFax", typeof(string), 100, true, 7, "联系信息")]
        public string CompFax
        {
            get { return compFax; }
        }

        [Rule( true, "联系邮箱", "CompMail", typeof(string), 100, true, 8, "联系信息")]
        public string CompMail
        {
            get { return compMail; }
        }

        [Rule( true, "联系网址", "CompWebSite", typeof(string), 255, true, 9, "联系信息")]
        public string CompWebSite
        {
            get { return compWebSite; }
        }

        [Rule(true, "联系邮编", "CompZip", typeof(string), 50, true, 10, "联系信息")]
        public string CompZip
        {
            get { return compZip; }
        }

        [Rule(true, "联系QQ", "CompQQ", typeof(string), 50, true, 11, "联系信息")]
        public string CompQQ
        {
            get { return compQQ; }
        }

        [Rule(true, "联系微信", "CompWeiXin", typeof(string), 255, true, 12, "联系信息")]
        public string CompWeiXin
        {
            get { return compWeiXin; }
        }

        [Rule( true, "所在国家", "CompAreaCountry", typeof(string), 100, true, 13, "联系信息")]
        public string CompAreaCountry 
        {
            get { return compAreaCountry; }
        }

        /// <summary>
        /// CompAreaBigPartition is numbered between country and province and uses 50 in the fifth
        /// slot, against 100 for country, province and city.
        /// </summary>
        [Rule( true, "所在区域", "CompAreaBigPartition", typeof(string), 50, true, 14, "联系信息")]
        public string CompAreaBigPartition 
        {
            get { return compAreaBigPartition; }
        }

        [Rule(true, "所在省份", "CompAreaProvince", typeof(string), 100, true, 15, "联系信息")]
        public string CompAreaProvince 
        {
            get { return compAreaProvince; }
        }

        [Rule(true, "所在城市", "CompAreaCity", typeof(string), 100, true, 16, "联系信息")]
        public string CompAreaCity 
        {
            get { return compAreaCity; }
        }

        /// <summary>
        /// CompAreaXian passes 255, more than the province and city entries above it.
        /// </summary>
        [Rule(true, "所在县名", "CompAreaXian", typeof(string), 255, true, 17, "联系信息")]
        public string CompAreaXian 
        {
            get { return compAreaXian; }
        }

        [Rule(true, "企业地址", "CompAddress", typeof(string), 255, true, 18, "联系信息")]
        public string CompAddress
        {
            get { return compAddress; }
        }

        /// <summary>
        /// CompName is numbered 1, lower than the contact entries 2 to 18 declared before it, and
        /// starts the main company group, whose other entries run from 19 to 28.
        /// </summary>
        [Rule( true, "企业名称", "CompName", typeof(string), 255, true, 1, "主要企业信息")]
        public string CompName
        {
            get { return compName; }
        }
        
        /// <summary>
        /// 1000 is the largest fifth value in the class, and every other string entry uses 255 or
        /// less.
        /// </summary>
        [Rule(true, "企业介绍", "CompDemo", typeof(string), 1000, true, 19, "主要企业信息")]
        public string CompDemo
        {
            get { return compDemo; }
        }

        [Rule(true, "主营产品", "CompProduct", typeof(string), 255, true, 20, "主要企业信息")]
        public string CompProduct
        {
            get { return compProduct; }
        }

        [Rule( true, "主营行业", "CompIndstry", typeof(string), 255, true, 21, "主要企业信息")]
        public string CompIndstry
        {
            get { return compIndstry; }
        }

        [Rule( true, "经营模式", "CompMode", typeof(string), 100, true, 22, "主要企业信息")]
        public string CompMode
        {
            get { return compMode; }
        }

        [Rule(true, "法人代表", "LegalPerson", typeof(string), 100, true, 23, "主要企业信息")]
        public string LegalPerson
        {
            get { return legalPerson; }
        }

        [Rule(true, "企业类型", "CompType", typeof(string), 100, true, 24, "主要企业信息")]
        public string CompType
        {
            get { return compType; }
        }

        /// <summary>
        /// CompRegCapital, CompEmpNum and the other amount-like fields are declared as string, and
        /// their Rule entries pass typeof(string) to match.
        /// </summary>
        [Rule(true, "注册资本", "CompRegCapital", typeof(string), 100, true, 25, "主要企业信息")]
        public string CompRegCapital
        {
            get { return compRegCapital; }
        }

        [Rule(true, "员工人数", "CompEmpNum", typeof(string), 50, true, 26, "主要企业信息")]
        public string CompEmpNum
        {
            get { return compEmpNum; }
        }

        /// <summary>
        /// CompCreateTime is text, not DateTime, and passes 255 in the fifth slot.
        /// </summary>
        [Rule(true, "成立时间", "CompCreateTime", typeof(string), 255, true, 27, "主要企业信息")]
        public string CompCreateTime
        {
            get
            {
                return compCreateTime;
            }
        }

        /// <summary>
        /// 150 here is the only use of that value in the class.
        /// </summary>
        [Rule(true, "年营业额", "CompTurator", typeof(string), 150, true, 28, "主要企业信息")]
        public string CompTurator
        {
            get
            {
                return compTurator;
            }
        }

        /// <summary>
        /// Opens the secondary group, numbered 29 to 47 in declaration order with no gaps,
        /// continuing straight on from the main group's 28.
        /// </summary>
        [Rule(true, "注册编号", "CompRegNo", typeof(string), 100, true, 29, "次要企业信息")]
        public string CompRegNo
        {
            get
            {
                return compRegNo;
            }
        }

        [Rule(true, "登记机关", "CompRegOffice", typeof(string), 255, true, 30, "次要企业信息")]
        public string CompRegOffice
        {
            get
            {
                return compRegOffice;
            }
        }

        [Rule(true, "营业期限", "CompOperationPeriod", typeof(string), 255, true, 31, "次要企业信息")]
        public string CompOperationPeriod
        {
            get
            {
                return compOperationPeriod;
            }
        }

        [Rule(true, "经营范围", "CompBusinessScope", typeof(string), 255, true, 32, "次要企业信息")]
        public string CompBusinessScope
        {
            get
            {
                return compBusinessScope;
            }
        }

        [Rule(true, "经营地址", "CompRegAddress", typeof(string), 255, true, 33, "次要企业信息")]
        public string CompRegAddress
        {
            get
            {
                return compRegAddress;
            }
        }

        /// <summary>
        /// MemberID is a string with 100 in the fifth slot and is separate from the Guid task and
        /// group identifiers in the task group.
        /// </summary>
        [Rule(true, "会员ID", "MemberID", typeof(string), 100, true, 34, "次要企业信息")]
        public string MemberID
        {
            get
            {
                return memberID;
            }
        }

        [Rule(true, "会员注册时间", "MemberRegTime", typeof(string), 100, true, 35, "次要企业信息")]
        public string MemberRegTime
        {
            get
            {
                return memberRegTime;
            }
        }

        [Rule(true, "会员类型", "CompMemberType", typeof(string), 100, true, 36, "次要企业信息")]
        public string CompMemberType
        {
            get
            {
                return compMemberType;
            }
        }

        [Rule(true, "诚信通年限", "CompVipLong", typeof(string), 50, true, 37, "次要企业信息")]
        public string CompVipLong
        {
            get
            {
                return compVipLong;
            }
        }

        [Rule(true, "ISO认证", "IsoCertified", typeof(string), 100, true, 38, "次要企业信息")]
        public string IsoCertified
        {
            get
            {
                return isoCertified;
            }
        }

        [Rule(true, "微博", "Weibo", typeof(string), 255, true, 39, "次要企业信息")]
        public string Weibo
        {
            get
            {
                return weibo;
            }
        }

        [Rule(true, "研发人数", "RdNum", typeof(string), 100, true, 40, "次要企业信息")]
        public string RdNum
        {
            get
            {
                return rdNum;
            }
        }

        [Rule(true, "厂房面积", "PlantArea", typeof(string), 100, true, 41, "次要企业信息")]
        public string PlantArea
        {
            get
            {
                return plantArea;
            }
        }

        [Rule(true, "体系认证", "SysCertification", typeof(string), 255, true, 42, "次要企业信息")]
        public string SysCertification
        {
            get
            {
                return sysCertification;
            }
        }

        [Rule(true, "提供OEM", "Oem", typeof(string), 100, true, 43, "次要企业信息")]
        public string Oem
        {
            get
            {
                return oem;
            }
        }

        [Rule(true, "销售区域", "SellArea", typeof(string), 255, true, 44, "次要企业信息")]
        public string SellArea
        {
            get
            {
                return sellArea;
            }
        }

        [Rule(true, "客户群体", "CustomerGroups", typeof(string), 255, true, 45, "次要企业信息")]
        public string CustomerGroups
        {
            get
            {
                return customerGroups;
            }
        }

        [Rule(true, "品牌名称", "BrandName", typeof(string), 100, true, 46, "次要企业信息")]
        public string BrandName
        {
            get
            {
                return brandName;
            }
        }

        /// <summary>
        /// Last entry, with seventh argument 47, and since 0 to 56 are each used once, a new entry
        /// needs a number outside that range or a renumbering to keep them unique.
        /// </summary>
        [Rule(true, "年出口额", "ExportAmount", typeof(string), 100, true, 47, "次要企业信息")]
        public string ExportAmount
        {
            get
            {
                return exportAmount;
            }
        }

        #endregion


        #region 字段

        /// <summary>
        /// Backing fields for the getters above, listed in their own order, and because the
        /// properties have no setters these fields are the only state the record holds.
        /// </summary>
        private string compName;

        private string compAddress;

        private string compJob;

        private string compWebSite;

        private string compQQ;

        private string compWeiXin;

        private string compMobilePhone;

        private string compPhone;

        private string compFax;

        private string compMail;

        private string compZip;

        private string compLinkManDepatment;

        private string compLinkMan;

        private string compAreaCountry;

        private string compAreaProvince;

        private string compAreaBigPartition;

        private string compAreaCity;

        private string compAreaXian;

        private string compCatelog;

        private string compSubCatelog;

        private string compSubSubCatelog;

        private string compMode;

        private string compType;

        private string legalPerson;

        private string compMemberType;

        private string compRegCapital;

        private string compRegNo;

        private string compRegOffice;

        private string compOperationPeriod;

        private string compBusinessScope;

        private string compRegAddress;

        private string compKeyWord;

        private string compFromSite;
        
        private Guid compTaskID;
        
        private Guid compGroupID;
        
        /// <summary>
        /// sortID, exported and addTime are value types and always hold a value, unlike the string
        /// fields, which read null until assigned.
        /// </summary>
        private int sortID;
        
        private bool exported;
        
        private DateTime addTime;
        
        private string compDemo;
        
        private string compProduct;
        
        private string compIndstry;
        
        private string compEmpNum;
        
        private string compCreateTime;
        
        private string compTurator;

        private string memberID;

        private string memberRegTime;

        private string compVipLong;

        private string isoCertified;

        private string weibo;

        private string rdNum;

        private string plantArea;

        private string sysCertification;

        private string oem;

        private string sellArea;

        private string customerGroups;

        private string brandName;

        /// <summary>
        /// Every private field here has a matching getter, so adding a datum means adding a field,
        /// a property and a Rule entry together.
        /// </summary>
        private string exportAmount;
                
        #endregion
        /// <summary>
        /// Kept out of binary serialization so that handlers subscribed to the event, and the
        /// objects behind them, are not written out with the record or required to be serializable.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
       #endregion
    }
}
