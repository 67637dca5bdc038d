using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaRen.UI.Controls;
using DradaRen.UI.Controls.MyRadioButton;
using DradaRen.UI.Controls.TaskCreate;
using Xunit;

namespace DradaRen.Tests
{
    /// <summary>
    /// Choosing sites: the shipped site list, its check filters, the keyword, a click on a site, and
    /// SearchControl's stop button and category pickers.
    /// </summary>
    public class SiteSelectionTests
    {
        public SiteSelectionTests()
        {
            // The runner's folder is the program folder here: put the shipped list where DirectoryHelper looks.
            Directory.CreateDirectory(Path.GetDirectoryName(DirectoryHelper.RuleXmlFileName));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rules", "SiteRules.xml"), DirectoryHelper.RuleXmlFileName, true);
        }

        static string[] Names(SiteListItemCollect items)
        {
            return items.Cast<SiteItem>().Select(s => s.Name).ToArray();
        }

        static Form Show(Control control)
        {
            Form form = new Form { ClientSize = new Size(760, 400) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Click(SiteListControl list, Point location)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0) });
        }

        static Point CenterOfItem(SiteListControl list, int index)
        {
            Rectangle rect = Fields.Get<List<Rectangle>>(list, "rects")[index];
            return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }

        [Fact]
        public void Filters_AllCheckedMustHold_AndUncheckingRestoresTheList()
        {
            SelectSiteControlEx ctl = new SelectSiteControlEx();
            SiteListControl list = Fields.Get<SiteListControl>(ctl, "siteListControl1");
            CheckButton mobile = Fields.Get<CheckButton>(ctl, "chkHasMobile");
            mobile.Checked = true;
            Fields.Get<CheckButton>(ctl, "chkHasCity").Checked = true;
            Assert.Equal(new[] { "企业名录网", "北方企业库" }, Names(list.Items));
            Fields.Get<CheckButton>(ctl, "chkHasQQ").Checked = true;
            Assert.Empty(Names(list.Items));
            Fields.Get<CheckButton>(ctl, "chkHasQQ").Checked = false;
            Fields.Get<CheckButton>(ctl, "chkHasCity").Checked = false;
            mobile.Checked = false;
            Assert.Equal(7, list.Items.Count);
        }

        [Fact]
        public void ClickingASite_RaisesSelectSiteCompletedWithIt()
        {
            SelectSiteControlEx2 ctl = new SelectSiteControlEx2();
            using (Show(ctl))
            {
                SiteListControl list = Fields.Get<SiteListControl>(ctl, "siteListControl1");
                Fields.Get<CheckButton>(ctl, "chkHasFax").Checked = true;
                List<SelectSiteCompletedEventArgs> raised = new List<SelectSiteCompletedEventArgs>();
                ctl.SelectSiteCompleted += (s, e) => raised.Add(e);

                Click(list, CenterOfItem(list, 2));
                Click(list, new Point(700, 380));

                SelectSiteCompletedEventArgs args = Assert.Single(raised);
                Assert.Equal("化工贸易网", Assert.Single(args.SelectedSites).Name);
                Assert.Same(args.SelectedSites[0], list.SelectedItem);
                Assert.True(args.CanSelectProvince);
                Assert.False(args.CanSelectCity);
                Assert.Equal(SearchType.HasFax, args.SearchType);
            }
        }

        [Fact]
        public void Keyword_NarrowsTheShownSites_AndWaitsForResumePaint()
        {
            SelectSiteControlEx2 ctl = new SelectSiteControlEx2();
            using (Show(ctl))
            {
                SiteListControl list = Fields.Get<SiteListControl>(ctl, "siteListControl1");
                Assert.Equal(7, list.CurrentSiteNumber);
                Fields.Get<TextBox>(Fields.Get<DradaRen.UI.Controls.MyTextBoxEx.MyTextBoxEx>(ctl, "myTextBoxEx1"), "textBox1").Text = "商务";
                Assert.Equal(2, list.CurrentSiteNumber);
                Click(list, CenterOfItem(list, 1));
                Assert.Equal("机电商务网", list.SelectedItem.Name);

                list.SuspendPaint();
                list.Search("网");
                Assert.Equal(2, list.CurrentSiteNumber);
                list.ResumePaint();
                Assert.Equal(5, list.CurrentSiteNumber);
                list.Search("");
                Assert.Equal(7, list.CurrentSiteNumber);
            }
        }

        [Fact]
        public void SearchControl_ButtonsRaiseTheirEvents()
        {
            SearchControl ctl = new SearchControl();
            string raised = "";
            ctl.StopAllBtnClick += (s, e) => raised += "stop ";
            ctl.ChangeSiteBtnClick += (s, e) => raised += "site ";
            ctl.DeleteRepeatBtnClick += (s, e) => raised += "repeat ";
            ctl.SetSpeedBtnClick += (s, e) => raised += "speed";
            foreach (string name in new[] { "btnStop", "btnChangeSite", "btnDelRepeat", "btnSpeed" })
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Fields.Get<Control>(ctl, name), new object[] { EventArgs.Empty });
            Assert.Equal("stop site repeat speed", raised);
        }

        [Fact]
        public void MainWindow_ChangeSiteShowsTheSiteList_TheChoiceClosesItAndSetsTheCategoryPickers()
        {
            TestDb.Create();
            bool loaded = false;
            EventHandler<DradaRen.Module.ManagerTaskItemsLoadedEventArgs> onLoaded = (s, e) => loaded = true;
            DradaRen.Module.TaskManager.ManagerTaskItemsLoaded += onLoaded;
            MainUIControlEx main = new MainUIControlEx();
            using (Show(main))
            {
                MainWindowTests.PumpUntil(() => loaded);
                DradaRen.Module.TaskManager.ManagerTaskItemsLoaded -= onLoaded;
                SearchControl search = Fields.Get<SearchControl>(main, "searchControl1");
                FlashControlBase contain = Fields.Get<FlashControlBase>(main, "contain");
                Fields.Get<Button>(search, "btnChangeSite").PerformClick();
                Assert.True(contain.Visible);
                MainWindowTests.Raise(contain, "HideContainer", EventArgs.Empty);
                Assert.False(contain.Visible);

                Fields.Get<Button>(search, "btnChangeSite").PerformClick();
                MainWindowTests.Raise(Fields.Get<SelectSiteControlEx2>(main, "selectSiteCtl"), "SelectSiteCompleted", new SelectSiteCompletedEventArgs(new List<SiteItem>
                {
                    new SiteItem { Name = "a", CanSelectCatelog = true, CanSelectSubCatelog = true },
                    new SiteItem { Name = "b", CanSelectCatelog = true, CanSelectSubSubCatelog = true },
                }, false, false, SearchType.HasFax));
                Assert.False(contain.Visible);
                Assert.True(Fields.Get<OptionDropDownControl>(search, "oddCatagory").Enabled);
                Assert.False(Fields.Get<OptionDropDownControl>(search, "oddSubCatagory").Enabled);
                Assert.False(Fields.Get<OptionDropDownControl>(search, "oddSubSubCatagory").Enabled);
            }
        }
    }
}
