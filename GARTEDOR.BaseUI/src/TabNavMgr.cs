/*
 * Keeps a DevExpress tab strip in step with a set of open forms: each tab page holds its form in
 * Tag, and selecting a tab brings that form to the front. The TabNav setter must run first, since
 * it stores the tab control and attaches the close menu; InitTabNav then clears the pages and
 * subscribes to selection changes. TabNavManager adds pages, CloseMdiForm and the menu handlers
 * close forms, and each selection change restyles the selected page plus the pages of its source
 * form and of the first form opened from it. The page titled "模块导航" is the navigation page, which
 * the close menu never closes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTab;
using System.Windows.Forms;

namespace GARTEDOR.BaseUI
{
    public class TabNavMgr
    {
        /// <summary>
        /// Null until TabNav is set; most public methods return early in that case.
        /// </summary>
        private XtraTabControl tabNav;
        public TabNavMgr()
        {
        }

        public XtraTabControl TabNav
        {
            get
            {
                return tabNav;
            }
            // Each assignment builds a new context menu for the given control.
            set
            {
                tabNav = value;
                ContextMenuStrip cms = CreatContextMenuStrip();
                tabNav.ContextMenuStrip = cms;
            }
        }

        private void NavModuleCall(GARTEDOR.CommonData.ModuleInfo moduleInfo)
        {
        }

        /// <summary>
        /// 初始化并绑定通知
        /// </summary>
        public void InitTabNav(System.Windows.Forms.Form navForm)
        {
            // Clearing the pages and then subscribing means each call adds one more handler to
            // SelectedPageChanged.
            tabNav.TabPages.Clear();
            tabNav.SelectedPageChanged += new TabPageChangedEventHandler(tabNav_SelectedPageChanged);

            if (navForm != null)
            {
                XtraTabPage page = new XtraTabPage();
                page.Text = "模块导航";
                page.Tag = navForm;
                // The form is shown and maximized before its page is added, so adding it as the
                // first page cannot select a form that is still hidden.
                navForm.Show();
                navForm.WindowState = FormWindowState.Maximized;

                tabNav.TabPages.Add(page); 

                page.Tooltip = string.Format("用鼠标“左键”点击这里，可以打开“{0}”窗口；\r\n“右键”点击这里，可以选择关闭该标签页。", page.Text);
            }
        }

        void tabNav_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Pages without a Tag form are ignored, so selecting them neither moves a form nor
            // changes header styles.
            if (tabNav.SelectedTabPage == null || tabNav.SelectedTabPage.Tag == null)
                return;
            Form f = (Form)tabNav.SelectedTabPage.Tag;

            // The BringToFront runs between BeginUpdate and EndUpdate on the executing form, so
            // the switch is drawn once.
            GARTEDOR.UtilityTools.FormUpdate.BeginUpdate(GARTEDOR.CommonData.Global.ExecutingForm as Form);           
            f.BringToFront();
            GARTEDOR.UtilityTools.FormUpdate.EndUpdate(GARTEDOR.CommonData.Global.ExecutingForm as Form, false);          

            SetPageFocusedStyle();
        }

        /// <summary>
        /// Marks up to three headers in bold purple Tahoma 9: the selected page, the page of the
        /// selected form's SourceForm, and the first page whose form names the selected form as its
        /// SourceForm. Every other header turns off UseFont and UseForeColor and goes back to
        /// default style. Nothing changes when the selected form is not a BaseForm.
        /// </summary>
        private void SetPageFocusedStyle()
        {
            XtraTabPage leftPage = null;
            XtraTabPage rightPage = null;

            BaseForm bForm = tabNav.SelectedTabPage.Tag as BaseForm;
            if (bForm == null)
                return;


            if (bForm.FormParam.SourceForm != null)
            {
                // GetPage returns null when the source form has no tab, and then no left page is
                // marked.
                leftPage = GetPage(bForm.FormParam.SourceForm);
            }
            BaseForm subForm;
            foreach (XtraTabPage page in tabNav.TabPages)
            {
                subForm = page.Tag as BaseForm;
                if (subForm != null)
                {
                    if (subForm.FormParam.SourceForm == bForm)
                    {
                        rightPage = page;
                        break;
                    }
                }
            }

            foreach (XtraTabPage page in tabNav.TabPages)
            {
                if ((leftPage != null && page == leftPage)
                    || rightPage != null && rightPage == page
                    || page == tabNav.SelectedTabPage)
                {
                    page.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                    page.Appearance.Header.ForeColor = System.Drawing.Color.Purple;

                    page.Appearance.Header.Options.UseFont = true;
                    page.Appearance.Header.Options.UseForeColor = true;
                }
                else
                {
                    page.Appearance.Header.Options.UseFont = false;
                    page.Appearance.Header.Options.UseForeColor = false;
                }
            }
        }

        /// <summary>
        /// A position above zero inserts the page at that index; zero or a negative value appends
        /// it. For example, position 1 with only the navigation page present puts the new tab
        /// second. Selecting the new page raises SelectedPageChanged, which brings the form forward
        /// and restyles the headers.
        /// </summary>
        public void TabNavManager(Form f, int position)
        {
            if (tabNav == null)
                return;
            XtraTabPage page = new XtraTabPage();
            page.Text = f.Text;
            page.Tag = f;
            if (position > 0)
            {
                tabNav.TabPages.Insert(position, page);
            }
            else
            {
                tabNav.TabPages.Add(page);
            }

            tabNav.SelectedTabPage = page;



            page.Tooltip = string.Format("用鼠标“左键”点击这里，可以打开“{0}”窗口；\r\n“右键”点击这里，可以选择关闭该标签页。", f.Text);
        }

        private ContextMenuStrip CreatContextMenuStrip()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem closeTab = new ToolStripMenuItem();
            closeTab.Text = "关闭标签页";

            ToolStripMenuItem closeOthers = new ToolStripMenuItem();
            closeOthers.Text = "关闭其他标签页";

            ToolStripMenuItem closeAll = new ToolStripMenuItem();
            closeAll.Text = "关闭全部标签页";
                                        
            cms.Items.AddRange(new ToolStripItem[] { closeTab, closeOthers, closeAll });


            // Each of the three items shares item_Click, which tells them apart by their Text.
            foreach (ToolStripMenuItem item in cms.Items)
            {
                item.Click += new EventHandler(item_Click);
            }

            cms.Opening += new System.ComponentModel.CancelEventHandler(menu_Opening);


            return cms;
        }

        /// <summary>
        /// Cancels the menu when no page is selected. On the navigation page the single-tab close
        /// item is hidden, and on any other page it is shown again, so the item's visibility
        /// follows the page that was selected when the menu opened.
        /// </summary>
        private void menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tabNav.SelectedTabPage == null)
            {
                e.Cancel = true;
                return;
            }
            if (tabNav.SelectedTabPage.Text.Equals("模块导航"))
            {
                ContextMenuStrip menu = sender as ContextMenuStrip;
                foreach (ToolStripMenuItem item in menu.Items)
                {
                    if (item.Text.Equals("关闭标签页"))
                        item.Visible = false;
                }
            }
            else
            {
                ContextMenuStrip menu = sender as ContextMenuStrip;
                foreach (ToolStripMenuItem item in menu.Items)
                {
                    if (item.Text.Equals("关闭标签页"))
                        item.Visible = true;
                }
            }

        }

        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The target is always the selected page's form, not the page that was right-clicked.
            Form f = tabNav.SelectedTabPage.Tag as Form;
            if (item.Text.Equals("关闭标签页"))
            {

                CloseMdiForm(f);
            }
            if (item.Text.Equals("关闭其他标签页"))
            {
                // The loop runs from the last index down, so the indices stay valid if a page
                // leaves the collection while its form closes. The navigation page is skipped by
                // its title.
                for (int i = tabNav.TabPages.Count - 1; i > -1; i--)
                {
                    XtraTabPage closePage = tabNav.TabPages[i];
                    if (closePage.Text.Equals("模块导航"))
                        continue;
                    Form tFrom = closePage.Tag as Form;
                    // Forms are compared by type, so every open form of the same class as the
                    // selected one stays open, the selected form included.
                    if (tFrom.GetType() != f.GetType())
                        tFrom.Close();
                }
                // Reselects the kept form's page if the selection moved while the other forms
                // closed.
                ActivateMdiForm(f);
            }
            if (item.Text.Equals("关闭全部标签页"))
            {
                for (int i = tabNav.TabPages.Count - 1; i > -1; i--)
                {
                    XtraTabPage closePage = tabNav.TabPages[i];
                    if (closePage.Text.Equals("模块导航"))
                        continue;
                    Form tFrom = closePage.Tag as Form;
                    // These loops only close forms and do not remove their pages from the control.
                    tFrom.Close();
                }
            }
        }

        public void ActivateMdiForm(Form mdiForm)
        {
            if (tabNav == null)
                return;

            // The finally block makes sure EndUpdate runs even if changing the selection throws.
            try
            {
                GARTEDOR.UtilityTools.FormUpdate.BeginUpdate(GARTEDOR.CommonData.Global.ExecutingForm as Form);
                // The selection changes only when the form is not already on the selected page,
                // and nothing happens if the form has no page.
                if (tabNav.SelectedTabPage != null && tabNav.SelectedTabPage.Tag != mdiForm)
                {
                    foreach (XtraTabPage page in tabNav.TabPages)
                    {
                        if (page.Tag == mdiForm)
                        {
                            tabNav.SelectedTabPage = page;
                            System.Console.WriteLine("public void ActivateMdiForm(Form mdiForm)");
                            System.Console.WriteLine(string.Format("tabNav.SelectedTabPage.Text = {0}", tabNav.SelectedTabPage.Text));
                            break;
                        }
                    }
                }
            }
            finally
            {
                GARTEDOR.UtilityTools.FormUpdate.EndUpdate(GARTEDOR.CommonData.Global.ExecutingForm as Form, false);
            }

        }

        /// <summary>
        /// Returns the first page whose Tag is the given form, or null when none matches.
        /// </summary>
        public XtraTabPage GetPage(Form mdiForm)
        {
            XtraTabPage page = null;
            foreach (XtraTabPage page2 in tabNav.TabPages)
            {
                if (page2.Tag == mdiForm)
                {
                    page = page2;
                    break;
                }
            }
            return page;
        }


        public void CloseMdiForm(Form mdiChild)
        {
            // Tracks the page just before the current one in tab order, so it becomes the new
            // selection once the target page goes. For pages A, B and C, closing C selects B and
            // then removes C. Closing the first page leaves the choice of next page to the tab
            // control.
            XtraTabPage leftPage = null;
            if (tabNav == null)
                return;

            foreach (XtraTabPage page in tabNav.TabPages)
            {
                if (page.Tag == mdiChild)
                {
                    // The form is closed only if it is still alive. Its tab is
                    // removed either way.
                    if (mdiChild != null && !mdiChild.IsDisposed)
                    {
                        mdiChild.Close();
                    }
                    if (leftPage != null)
                    {
                        // Selecting before removing raises SelectedPageChanged for the
                        // neighbouring form.
                        tabNav.SelectedTabPage = leftPage;
                        System.Console.WriteLine("tabNav.SelectedTabPage = leftPage;");
                        System.Console.WriteLine(string.Format("tabNav.SelectedTabPage.Text = {0}", tabNav.SelectedTabPage.Text));
                    }

                    tabNav.TabPages.Remove(page);
                    System.Console.WriteLine("tabNav.TabPages.Remove(page);");
                    if (tabNav.SelectedTabPage != null)
                        System.Console.WriteLine(string.Format("tabNav.SelectedTabPage.Text = {0}", tabNav.SelectedTabPage.Text));
                    // The break ends the loop right after Remove, so the enumeration never
                    // continues over the changed collection.
                    break;
                }
                leftPage = page;
            }
        }

        /// <summary>
        /// Matches by form instance, and returns false when no tab control has been set.
        /// </summary>
        public bool ExistsForm(Form form)
        {
            if (tabNav == null)
                return false;
            foreach (XtraTabPage page in tabNav.TabPages)
            {
                if (page.Tag == form)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
