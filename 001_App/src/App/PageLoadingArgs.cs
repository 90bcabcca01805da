using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
namespace App {
    // Raised before a backstage tab opens; Cancel keeps it closed.
    public sealed class PageLoadingArgs : CancelEventArgs {
        public PageLoadingArgs(RibbonControl ribbon, BackstageViewTabItem page) {
            this.Ribbon = ribbon;
            this.Page = page;
        }
        public RibbonControl Ribbon { get; private set; }
        public BackstageViewTabItem Page { get; private set; }
    }
}
