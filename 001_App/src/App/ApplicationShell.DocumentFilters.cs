using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars.Docking2010.Views;
using Microsoft.VisualBasic.ApplicationServices;

namespace App {

public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable {
  // The second half of the compiler's lambda class: its one instance, the cached filter, the lambdas' bodies.
  internal sealed partial class DocumentFilters {
    public static readonly DocumentFilters Instance = new DocumentFilters();

    public static Func<BaseDocument, bool> DocumentFilter;

    internal bool IsVisibleDocument(BaseDocument e) {
      return e.IsVisible;
    }

    // Prepares the main window's type off the UI thread while the shell starts.
    internal void CreateDefaultMainForm() {
      RuntimeHelpers.RunClassConstructor(typeof(MainForm).TypeHandle);
    }
  }
}

}
