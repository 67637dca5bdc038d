namespace DradaRen.UI.Controls.TaskCreate {

    /// <summary>
    /// 用户选择发布信息的站点的异常参数
    /// </summary>
    public class SelectSiteCompletedEventArgs : System.EventArgs {
        /// <summary>
        /// Every property in this class is read-only, so these values can be set only inside the
        /// class.
        /// </summary>
        private System.Collections.Generic.List<SiteItem> selectedSites;
        private bool canSelectProvince;
        private bool canSelectCity;
        private SearchType searchType;
        /// <summary>
        /// 选中的信息列表
        /// </summary>
        public System.Collections.Generic.List<SiteItem> SelectedSites { get { return selectedSites; } }
        /// <summary>
        /// 是否可以选省
        /// </summary>
        public bool CanSelectProvince { get { return canSelectProvince; } }
        /// <summary>
        /// 是否可以选市
        /// </summary>
        public bool CanSelectCity { get { return canSelectCity; } }
        /// <summary>
        /// 选择发布的方式
        /// </summary>
        public SearchType SearchType { get { return searchType; } }

        public SelectSiteCompletedEventArgs(System.Collections.Generic.List<SiteItem> selectedSites, bool canSelectProvince, bool canSelectCity, SearchType searchType) {
            this.selectedSites = selectedSites;
            this.canSelectProvince = canSelectProvince;
            this.canSelectCity = canSelectCity;
            this.searchType = searchType;
        }
    }
}
