/*
 * SiteItem carries a site's values between controls as a property bag.
 */
using System;

namespace DradaRen.UI.Controls.TaskCreate {
    public partial class SiteItem : IComparable<SiteItem> {
        /// <summary>
        /// Used by ToString, so this is the text shown when a SiteItem is listed in a control.
        /// </summary>
        private string name;
        /// <summary>
        /// 站点名
        /// </summary>
        public string Name { get { return name; } set { name = value; } }

        private bool useStoped;
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool UseStoped { get { return useStoped; } set { useStoped = value; } }


        private string group;
        /// <summary>
        /// 分组
        /// </summary>
        public string Group { get { return group; } set { group = value; } }


        /// <summary>
        /// Each of the Has* flags below is an independent plain bool with no checking. Every one
        /// starts false until set, so a newly created SiteItem claims none of these fields.
        /// </summary>
        private bool hasProvince;
        /// <summary>
        /// 省份
        /// </summary>
        public bool HasProvince { get { return hasProvince; } set { hasProvince = value; } }


        private bool hasMobilePhone;
        /// <summary>
        /// 移动电话
        /// </summary>
        public bool HasMobilePhone { get { return hasMobilePhone; } set { hasMobilePhone = value; } }


        private bool hasFax;
        /// <summary>
        /// 传真
        /// </summary>
        public bool HasFax { get { return hasFax; } set { hasFax = value; } }


        private bool hasPhone;
        /// <summary>
        /// 电话
        /// </summary>
        public bool HasPhone { get { return hasPhone; } set { hasPhone = value; } }


        private bool hasQQ;
        /// <summary>
        /// qq
        /// </summary>
        public bool HasQQ { get { return hasQQ; } set { hasQQ = value; } }


        private bool hasEmail;
        /// <summary>
        /// e-mail
        /// </summary>
        public bool HasEmail { get { return hasEmail; } set { hasEmail = value; } }


        private bool hasZip;
        /// <summary>
        /// 邮编
        /// </summary>
        public bool HasZip { get { return hasZip; } set { hasZip = value; } }

        private bool hasWeiXin;
        /// <summary>
        /// 微信
        /// </summary>
        public bool HasWeiXin { get { return hasWeiXin; } set { hasWeiXin = value; } }


        private bool hasLinkMan;
        /// <summary>
        /// 联系人
        /// </summary>
        public bool HasLinkMan { get { return hasLinkMan; } set { hasLinkMan = value; } }


        private bool hasCity;
        /// <summary>
        /// 城市
        /// </summary>
        public bool HasCity { get { return hasCity; } set { hasCity = value; } }


        private bool hasXian;
        /// <summary>
        /// 县
        /// </summary>
        public bool HasXian { get { return hasXian; } set { hasXian = value; } }


        private bool hasCatelog;
        /// <summary>
        /// 大分类
        /// </summary>
        public bool HasCatelog { get { return hasCatelog; } set { hasCatelog = value; } }


        private bool hasMode;
        /// <summary>
        /// 经营模式
        /// </summary>
        public bool HasMode { get { return hasMode; } set { hasMode = value; } }


        private bool hasCompType;
        /// <summary>
        /// 企业性质
        /// </summary>
        public bool HasCompType { get { return hasCompType; } set { hasCompType = value; } }


        private bool hasLegalPerson;
        /// <summary>
        /// 企业法人
        /// </summary>
        public bool HasLegalPerson { get { return hasLegalPerson; } set { hasLegalPerson = value; } }


        private bool hasJob;
        /// <summary>
        /// 联系人职务
        /// </summary>
        public bool HasJob { get { return hasJob; } set { hasJob = value; } }


        private bool hasRegCapital;
        /// <summary>
        /// 注册资金
        /// </summary>
        public bool HasRegCapital { get { return hasRegCapital; } set { hasRegCapital = value; } }

        private bool hasRegDateInterval;
        /// <summary>
        /// 注册时间
        /// </summary>
        public bool HasRegDateInterval { get { return hasRegDateInterval; } set { hasRegDateInterval = value; } }

        /// <summary>
        /// A long that is stored exactly as given; this class does not interpret it in any way.
        /// </summary>
        private long modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public long ModifyTime { get { return modifyTime; } set { modifyTime = value; } }

        private string descript;
        /// <summary>
        /// 描述
        /// </summary>
        public string Descript { get { return descript; } set { descript = value; } }

        /// <summary>
        /// Stored as a plain int with no range check, so any int value, including a negative one,
        /// is accepted.
        /// </summary>
        private int starLevel;
        /// <summary>
        /// 星级
        /// </summary>
        public int StarLevel { get { return starLevel; } set { starLevel = value; } }

        /// <summary>
        /// The CanSelect* flags work like the Has* flags: independent bools, all false on a new
        /// item, with setters that accept any combination of values.
        /// </summary>
        private bool canSelectCountry;
        /// <summary>
        /// 选择地区之（国家）
        /// </summary>
        public bool CanSelectCountry { get { return canSelectCountry; } set { canSelectCountry = value; } }


        private bool canSelectProvince;
        /// <summary>
        /// 选择地区之（省）
        /// </summary>
        public bool CanSelectProvince { get { return canSelectProvince; } set { canSelectProvince = value; } }


        private bool canSelectBigArea;
        /// <summary>
        /// 选择地区之（大区）
        /// </summary>
        public bool CanSelectBigArea { get { return canSelectBigArea; } set { canSelectBigArea = value; } }

        private bool canSelectCity;
        /// <summary>
        /// 选择地区之（市）
        /// </summary>
        public bool CanSelectCity { get { return canSelectCity; } set { canSelectCity = value; } }


        private bool canSelectprefecture;
        /// <summary>
        /// 选择地区之（区）
        /// </summary>
        public bool CanSelectprefecture { get { return canSelectprefecture; } set { canSelectprefecture = value; } }

        private bool canSelectCatelog;
        /// <summary>
        /// 选择分类之行业
        /// </summary>
        public bool CanSelectCatelog { get { return canSelectCatelog; } set { canSelectCatelog = value; } }


        private bool canSelectSubCatelog;
        /// <summary>
        /// 选择分类之主营
        /// </summary>
        public bool CanSelectSubCatelog { get { return canSelectSubCatelog; } set { canSelectSubCatelog = value; } }


        private bool canSelectSubSubCatelog;
        /// <summary>
        /// 选择分类之产品
        /// </summary>
        public bool CanSelectSubSubCatelog { get { return canSelectSubSubCatelog; } set { canSelectSubSubCatelog = value; } }

        private bool canSelectMode;
        /// <summary>
        /// 选择模式
        /// </summary>
        public bool CanSelectMode { get { return canSelectMode; } set { canSelectMode = value; } }

        private bool canSelectMemberType;
        /// <summary>
        /// 选择会员类型
        /// </summary>
        public bool CanSelectMemberType { get { return canSelectMemberType; } set { canSelectMemberType = value; } }

        private bool canSelectEmpNum;
        /// <summary>
        /// 选择员工人数
        /// </summary>
        public bool CanSelectEmpNum { get { return canSelectEmpNum; } set { canSelectEmpNum = value; } }

        private bool canSelectTurnover;
        /// <summary>
        /// 选择年营业额
        /// </summary>
        public bool CanSelectTurnover { get { return canSelectTurnover; } set { canSelectTurnover = value; } }

        private bool canSelectRegCapital;
        /// <summary>
        /// 选择注册资金
        /// </summary>
        public bool CanSelectRegCapital { get { return canSelectRegCapital; } set { canSelectRegCapital = value; } }

        /// <summary>
        /// The seven Other flags are numbered slots with no behavior of their own; only code that
        /// reads them gives them a meaning.
        /// </summary>
        private bool canSelectOther1;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther1 { get { return canSelectOther1; } set { canSelectOther1 = value; } }

        private bool canSelectOther2;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther2 { get { return canSelectOther2; } set { canSelectOther2 = value; } }

        private bool canSelectOther3;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther3 { get { return canSelectOther3; } set { canSelectOther3 = value; } }

        private bool canSelectOther4;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther4 { get { return canSelectOther4; } set { canSelectOther4 = value; } }

        private bool canSelectOther5;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther5 { get { return canSelectOther5; } set { canSelectOther5 = value; } }

        private bool canSelectOther6;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther6 { get { return canSelectOther6; } set { canSelectOther6 = value; } }

        private bool canSelectOther7;
        /// <summary>
        /// 其它选项
        /// </summary>
        public bool CanSelectOther7 { get { return canSelectOther7; } set { canSelectOther7 = value; } }


        /// <summary>
        /// Like the other flags, it starts false and is stored without any checking.
        /// </summary>
        private bool hasKeyWord;
        /// <summary>
        /// 关键词输入框
        /// </summary>
        public bool HasKeyWord { get { return hasKeyWord; } set { hasKeyWord = value; } }
        /// <summary>
        /// 返回站点名
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Calls ToString on name, so Name must be set before the item is shown or converted to
            // text; while name is null this call throws a NullReferenceException.
            return name.ToString();
        }

        /// <summary>
        /// 按站点名比较
        /// </summary>
        public int CompareTo(SiteItem other) {
            return string.CompareOrdinal(name, other.name);
        }
    }
}
