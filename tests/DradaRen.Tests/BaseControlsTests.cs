using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DradaRen.UI.Controls;
using DradaRen.UI.Controls.Dialog;
using DradaRen.UI.Controls.TaskCreate;
using Xunit;

namespace DradaRen.Tests
{
    /// <summary>
    /// The dialogs (ask-login, export, replace, message, update, answer), the drop-down picker, the
    /// text box with a button, the login control's panels and the header/container pictures.
    /// </summary>
    public class BaseControlsTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Calls a control's protected OnXxx method.</summary>
        static void Raise(Control c, string method, object args)
        {
            typeof(Control).GetMethod(method, Private).Invoke(c, new[] { args });
            Application.DoEvents();
        }

        static void Click(Control c)
        {
            Raise(c, "OnClick", EventArgs.Empty);
        }

        static void HeaderClose(Form form)
        {
            Click(Fields.Get<Control>(Fields.Get<MsgFormHeaderControl>(form, "msgFormHeaderControl1"), "picClose"));
        }

        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Presses the picker and clicks the option at index in its popup.</summary>
        static void Choose(OptionDropDownControl picker, int index)
        {
            Raise(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Control popup = Fields.Get<Control>(picker, "popupForm");
            Raise(popup, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, index * picker.ItemHeight + picker.ItemHeight / 2, 0));
        }

        [Fact]
        public void AskLoginForm_EachButtonSetsActiveTypeAndOk()
        {
            using (AskLoginForm form = Shown(new AskLoginForm()))
            {
                Fields.Get<Button>(form, "btnLogin").PerformClick();
                Assert.Equal(AskLoginForm.SelectedActive.Login, form.ActiveType);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.DialogResult = DialogResult.None;
                Fields.Get<Button>(form, "btnReg").PerformClick();
                Assert.Equal(AskLoginForm.SelectedActive.Reg, form.ActiveType);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void ExportFrm_CloseAndCancelGiveCancel()
        {
            using (ExportFrm form = Shown(new ExportFrm()))
            {
                HeaderClose(form);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                form.DialogResult = DialogResult.None;
                Fields.Get<Button>(form, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.Null(form.Option);
            }
        }

        [Fact]
        public void ExportFrm_ExportButtonsFillOptionFromTheirGroup()
        {
            // button, type, then (check box, option property) pairs of its group
            object[][] groups =
            {
                new object[] { "btnExportExcel", ExportType.ExcelFile },
                new object[] { "btnExportMobile", ExportType.MobileTextFile, "chkFormatMobile", "IsFormat", "chkExportMobileWithLinkMan", "ExportWithLinkMan", "chkDeleteInvalidMobile", "DeleteInvalidRecord" },
                new object[] { "btnExportFax", ExportType.FaxTextFile, "chkFormatFax", "IsFormat", "chkExportFaxWithCompName", "ExportWithCompName", "chkDeleteInvalidFax", "DeleteInvalidRecord" },
                new object[] { "btnExportEmail", ExportType.EmailTextFile, "chkFormatEmail", "IsFormat", "chkExportEmailWithLinkMan", "ExportWithLinkMan", "chkDeleteInvalidEmail", "DeleteInvalidRecord" },
                new object[] { "btnExportQQ", ExportType.QQTextFile, "chkExportQQWithLinkMan", "ExportWithLinkMan" },
            };
            using (ExportFrm form = Shown(new ExportFrm()))
            {
                CheckedListBox fields = Fields.Get<CheckedListBox>(form, "checkedListBox1");
                for (int i = 2; i < fields.Items.Count; i++)
                    fields.SetItemChecked(i, false);
                foreach (object[] group in groups)
                {
                    foreach (bool on in new[] { true, false })
                    {
                        // this group's boxes set to "on", every other box in the form to the opposite
                        foreach (FieldInfo f in typeof(ExportFrm).GetFields(Private))
                            if (f.FieldType == typeof(CheckBox))
                                ((CheckBox)f.GetValue(form)).Checked = !on;
                        for (int i = 2; i < group.Length; i += 2)
                            Fields.Get<CheckBox>(form, (string)group[i]).Checked = on;
                        form.DialogResult = DialogResult.None;
                        Fields.Get<Button>(form, (string)group[0]).PerformClick();

                        ExportFrm.ExportOption option = form.Option;
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                        Assert.Equal(group[1], option.ExportDataType);
                        Assert.Equal(new[] { fields.Items[0], fields.Items[1] }, option.ExportFields.ToArray());
                        Assert.Equal(!on, option.OnlyExportNoExported);
                        for (int i = 3; i < group.Length; i += 2)
                            Assert.Equal(on, (bool)typeof(ExportFrm.ExportOption).GetProperty((string)group[i]).GetValue(option));
                    }
                }
            }
        }

        [Fact]
        public void ReplaceContentFrm_ClosePathsCancel_ReplaceAndDeleteRepeatFillResults()
        {
            using (ReplaceContentFrm form = Shown(new ReplaceContentFrm()))
            {
                HeaderClose(form);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                foreach (string name in new[] { "btnCancel", "btnClose" })
                {
                    form.DialogResult = DialogResult.None;
                    Fields.Get<Button>(form, name).PerformClick();
                    Assert.Equal(DialogResult.Cancel, form.DialogResult);
                }

                OptionDropDownControl field = Fields.Get<OptionDropDownControl>(form, "optReplaceField");
                Choose(field, 2);
                Choose(Fields.Get<OptionDropDownControl>(form, "optReplaceMethod"), 1);
                Fields.Get<TextBox>(form, "txtFind").Text = "-";
                Fields.Get<TextBox>(form, "txtTarget").Text = "";
                form.DialogResult = DialogResult.None;
                Fields.Get<Button>(form, "btnReplace").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(((BindingItem)field[2]).DbFieldName, form.ReplaceField);
                Assert.Equal(1, form.ReplaceMethod);
                Assert.Equal("-", form.Find);
                Assert.Equal("", form.Target);
                Assert.Equal(0, form.ActiveType);

                Choose(Fields.Get<OptionDropDownControl>(form, "optDeleteRepeatField"), 0);
                form.DialogResult = DialogResult.None;
                Fields.Get<Button>(form, "btnDeleteRepeat").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(((BindingItem)field[0]).DbFieldName, form.DeleteRepeatField);
                Assert.Equal(1, form.ActiveType);
            }
        }

        [Fact]
        public void OptionDropDown_PressShowsOptions_LeavingClosesThem_ChoosingSetsEditValueAndRaises()
        {
            OptionDropDownControl picker = new OptionDropDownControl { Size = new Size(150, 24) };
            picker.SetDatas(new[] { new BindingItem("CompName", "企业名称"), new BindingItem("CompQQ", "联系QQ") }, "ChinaName", "DbFieldName");
            using (Form form = new Form())
            {
                form.Controls.Add(picker);
                Shown(form);
                int raised = 0;
                picker.EditValueChanged += (s, e) => raised++;

                // Leaving the picker into its popup keeps it; leaving the popup elsewhere closes it.
                Point mouse = Cursor.Position;
                Raise(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Control container = Fields.Get<Control>(picker, "popupContainer");
                Cursor.Position = container.PointToScreen(new Point(5, 5));
                Raise(picker, "OnMouseLeave", EventArgs.Empty);
                Assert.True(container.Visible);
                Cursor.Position = picker.PointToScreen(new Point(5, 200));
                Raise(Fields.Get<Control>(picker, "popupForm"), "OnMouseLeave", EventArgs.Empty);
                Assert.True(container.IsDisposed);
                Assert.Equal(0, raised);
                Cursor.Position = mouse;

                Raise(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                container = Fields.Get<Control>(picker, "popupContainer");
                Control popup = Fields.Get<Control>(picker, "popupForm");
                Assert.True(container.Visible);
                Assert.Same(container, popup.Parent);
                Assert.True(popup.Height >= 2 * picker.ItemHeight);
                Assert.Null(picker.EditValue);

                Raise(popup, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, picker.ItemHeight + 3, 0));
                Assert.Equal("CompQQ", picker.EditValue);
                Assert.Equal(1, raised);
                Assert.True(container.IsDisposed);
            }
        }

        [Fact]
        public void MessageDialogs_TheirButtonsClose()
        {
            MsgForm msg = Shown(new MsgForm());
            Fields.Get<Button>(msg, "btnOK").PerformClick();
            Assert.True(msg.IsDisposed);
            msg = Shown(new MsgForm());
            HeaderClose(msg);
            Assert.True(msg.IsDisposed);

            UpdateSoftForm update = Shown(new UpdateSoftForm());
            Fields.Get<Button>(update, "button1").PerformClick();
            Assert.True(update.IsDisposed);
        }

        [Fact]
        public void MyTextBoxEx_RaisesTextChangedAndButtonClickWithText()
        {
            DradaRen.UI.Controls.MyTextBoxEx.MyTextBoxEx box = new DradaRen.UI.Controls.MyTextBoxEx.MyTextBoxEx();
            using (Form form = new Form())
            {
                form.Controls.Add(box);
                Shown(form);
                string changed = null, clicked = null;
                box.TextChanged += (s, e) => changed = e.Text;
                box.ButtonClick += (s, e) => clicked = e.Text;
                Fields.Get<TextBox>(box, "textBox1").Text = "软件";
                Assert.Equal("软件", changed);
                Assert.Null(clicked);
                Fields.Get<Button>(box, "button1").PerformClick();
                Assert.Equal("软件", clicked);
            }
        }

        [Fact]
        public void UserLoginControlEx_LabelsSwitchStateAndVisiblePanel()
        {
            UserLoginControlEx ctl = new UserLoginControlEx();
            using (Form form = new Form())
            {
                form.Controls.Add(ctl);
                Shown(form);
                string[][] steps =
                {
                    new[] { null, "Login", "pnlLogin" },
                    new[] { "labStartReg", "Register", "pnlRegister" },
                    new[] { "labReturnLogin", "Login", "pnlLogin" },
                    new[] { "labForgotPass", "FindPass", "pnlFindPass" },
                    new[] { "label6", "Login", "pnlLogin" },
                };
                foreach (string[] step in steps)
                {
                    if (step[0] != null)
                        Click(Fields.Get<Label>(ctl, step[0]));
                    Assert.Equal(step[1], ctl.DisplayState.ToString());
                    foreach (string panel in new[] { "pnlLogin", "pnlRegister", "pnlFindPass" })
                        Assert.Equal(panel == step[2], Fields.Get<Panel>(ctl, panel).Visible);
                }
            }
        }

        [Fact]
        public void HeaderAndContainerPictures_RaiseTheirEvents()
        {
            HeaderControl header = new HeaderControl();
            string raised = "";
            header.WindowMin += (s, e) => raised += "min ";
            header.SoftClosing += (s, e) => raised += "close ";
            Click(Fields.Get<PictureBox>(header, "picMin"));
            Click(Fields.Get<PictureBox>(header, "picClose"));
            FlashControlBase contain = new FlashControlBase();
            contain.HideContainer += (s, e) => raised += "hide";
            Click(Fields.Get<PictureBox>(contain, "picExpand"));
            Assert.Equal("min close hide", raised);
        }

        [StructLayout(LayoutKind.Sequential)]
        struct NamedPair
        {
            public long First;
            public long Second;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Name;
        }

        [Fact]
        public void MyConverter_StructureWithAStringRoundTripsThroughBytes()
        {
            NamedPair pair = new NamedPair();
            pair.First = 1;
            pair.Second = 2;
            pair.Name = "abc";
            for (int i = 0; i < 20; i++)
            {
                NamedPair back = MyConverter.ByteToStructure<NamedPair>(MyConverter.StructureToByte(pair));
                Assert.Equal(2, back.Second);
                Assert.Equal("abc", back.Name);
            }
        }
    }
}
