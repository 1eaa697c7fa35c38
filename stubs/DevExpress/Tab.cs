// Stand-in for DevExpress.XtraTab: a tab control and its pages on System.Windows.Forms.TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// TabControl whose SelectedPageChanged follows every change of the selected page. SelectedTabPage may be
    /// set before the page is added (as designer code does); it is selected when it arrives.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pending, current;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { pending = value; if (value != null && TabPages.Contains(value)) { SelectedTab = value; pending = null; } }
        }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == pending) SelectedTabPage = pending;
            RaiseIfChanged();
        }
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (!Disposing) RaiseIfChanged();
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseIfChanged();
        }
        void RaiseIfChanged()
        {
            var page = SelectedTab as XtraTabPage;
            if (page == current) return;
            current = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }
    }
}
