using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System;
using System.Collections.Generic;
using System.Drawing;
namespace App {
    public abstract partial class ApplicationShell : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable  {
        public void add_DocumentActivated(EventHandler<DocumentEventArgs> value) {
            EventHandler<DocumentEventArgs> current = null;
            EventHandler<DocumentEventArgs> original = null;
            EventHandler<DocumentEventArgs> combined = null;
            try {
                current = DocumentActivated;
                do {
                    original = current;
                    combined = (EventHandler<DocumentEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentEventArgs>>(ref DocumentActivated, combined, original);
                } while ((object)current != (object)original);
            }catch(System.Exception ex){
                ErrorReporter.LogAccessorError(ex, this, value, current, original, combined);
                throw;
            }
        }
        public void remove_DocumentActivated(EventHandler<DocumentEventArgs> value) {
            EventHandler<DocumentEventArgs> current = null;
            EventHandler<DocumentEventArgs> original = null;
            EventHandler<DocumentEventArgs> combined = null;
            try {
                current = DocumentActivated;
                do {
                    original = current;
                    combined = (EventHandler<DocumentEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentEventArgs>>(ref DocumentActivated, combined, original);
                } while ((object)current != (object)original);
            }catch(System.Exception ex){
                ErrorReporter.LogAccessorError(ex, this, value, current, original, combined);
                throw;
            }
        }
        public void add_DocumentDeactivated(EventHandler<DocumentEventArgs> value) {
            EventHandler<DocumentEventArgs> current = null;
            EventHandler<DocumentEventArgs> original = null;
            EventHandler<DocumentEventArgs> combined = null;
            try {
                current = DocumentDeactivated;
                do {
                    original = current;
                    combined = (EventHandler<DocumentEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentEventArgs>>(ref DocumentDeactivated, combined, original);
                } while ((object)current != (object)original);
            }catch(System.Exception ex){
                ErrorReporter.LogAccessorError(ex, this, value, current, original, combined);
                throw;
            }
        }
        public void remove_DocumentDeactivated(EventHandler<DocumentEventArgs> value) {
            EventHandler<DocumentEventArgs> current = null;
            EventHandler<DocumentEventArgs> original = null;
            EventHandler<DocumentEventArgs> combined = null;
            try {
                current = DocumentDeactivated;
                do {
                    original = current;
                    combined = (EventHandler<DocumentEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<DocumentEventArgs>>(ref DocumentDeactivated, combined, original);
                } while ((object)current != (object)original);
            }catch(System.Exception ex){
                ErrorReporter.LogAccessorError(ex, this, value, current, original, combined);
                throw;
            }
        }
        public string SharedDataFolder {
            get {
                try {
                    return InstanceHolder014.Invoke(ResourceStrings.DecodeChunk(62856), Holder032.Invoke(), ResourceStrings.DecodeChunk(62875), Sentinel099.Invoke());
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public string UserDataFolder {
            get {
                try {
                    return FolderPathCombiner.Invoke(System.Environment.GetFolderPath((System.Environment.SpecialFolder)ConstantTable.GetConstant(8788)), Holder032.Invoke(), Sentinel099.Invoke());
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public string UserLayoutFile {
            get {
                try {
                    return MicaCarrier.Invoke(UserDataFolder, InstanceHolder36.CombinePath(Sentinel016.Invoke(InstanceHolder0942.Invoke()), ResourceStrings.DecodeChunk(62878)));
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public string SharedSettingsFile {
            get {
                try {
                    return InstanceHolder36.CombinePath(SharedDataFolder, ResourceStrings.DecodeChunk(62897));
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public string UserStateFile {
            get {
                try {
                    return MicaCarrier.Invoke(UserDataFolder, InstanceHolder36.CombinePath(Sentinel016.Invoke(InstanceHolder0942.Invoke()), ResourceStrings.DecodeChunk(62916)));
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public string SharedResourceLocation {
            get {
                try {
                    return ConstantHolder70.Invoke(ResourceStrings.DecodeChunk(62933), SharedDataFolder, ResourceStrings.DecodeChunk(62944));
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public App.MainForm ShellMainForm {
            get {
                try {
                    return TileHandlerTryCasts.TryCast(SingletonHolder140.Invoke(this));
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public AppOptions Options {
            get {
                try {
                    return this.options;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public System.Nullable<Color> AccentColor {
            get {
                try {
                    return this.accentColor;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.accentColor = value;
                }catch(System.Exception ex){
                    ErrorReporter.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        public bool SplashShown {
            get {
                try {
                    return this.splashShown;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.splashShown = value;
                    if ((object)this.TabbedView != null) {
                        InstanceHolder1386.Call(InstanceHolder90.Call(this.TabbedView), CountReader.Call(InstanceHolder025.Call(InstanceHolder04.Call(this.DocumentManager))) > ConstantTable.GetConstant(8792));
                    }
                }catch(System.Exception ex){
                    ErrorReporter.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreen {
            get {
                try {
                    if (this.splashManager != null) {
                        if (this.splashManager.IsSplashFormVisible == false) {
                            this.splashManager.Dispose();
                            this.splashManager = null;
                        }
                    }
                    if (this.splashManager == null) {
                        this.splashManager = SplashManagerFactory.Invoke(SingletonHolder140.Invoke(this), SharedHolder142.Invoke(DemoWaitFormTypeHandleProvider.GetTypeHandle()), ConstantTable.GetConstant(8796) != 0, ConstantTable.GetConstant(8800) != 0);
                    }
                    return this.splashManager;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager {
            get {
                try {
                    return this.documentManager;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabbedView {
            get {
                try {
                    return this.tabbedView;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem FirstBackstageButton {
            get {
                try {
                    if (this.firstBackstageButton == null) {
                        this.firstBackstageButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        InstanceHolder119.Call(this.firstBackstageButton, ConstantTable.GetConstant(8804) != 0);
                        ConstantHolder20.Call(this.firstBackstageButton, ConstantTable.GetConstant(8808) != 0);
                        UplandVault.Call(this.firstBackstageButton, Sentinel127.Call(this.LocalizedStrings, ResourceStrings.DecodeChunk(62961)));
                        InstanceHolder94.Call(this.firstBackstageButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8812));
                        LedgerInvoker.Call(this.firstBackstageButton, ConstantTable.GetConstant(8816) != 0);
                        InstanceHolder832.Call(this.firstBackstageButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(FirstBackstageButton_Down));
                    }
                    return this.firstBackstageButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem SaveAsButton {
            get {
                try {
                    if (this.saveAsButton == null) {
                        this.saveAsButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        InstanceHolder119.Call(this.saveAsButton, ConstantTable.GetConstant(8820) != 0);
                        ConstantHolder20.Call(this.saveAsButton, ConstantTable.GetConstant(8824) != 0);
                        UplandVault.Call(this.saveAsButton, Sentinel127.Call(this.LocalizedStrings, ResourceStrings.DecodeChunk(63010)));
                        InstanceHolder94.Call(this.saveAsButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8828));
                        LedgerInvoker.Call(this.saveAsButton, ConstantTable.GetConstant(8832) != 0);
                        InstanceHolder832.Call(this.saveAsButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(SaveAsButton_Down));
                    }
                    return this.saveAsButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem PrintButton {
            get {
                try {
                    if (this.printButton == null) {
                        this.printButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        InstanceHolder119.Call(this.printButton, ConstantTable.GetConstant(8836) != 0);
                        ConstantHolder20.Call(this.printButton, ConstantTable.GetConstant(8840) != 0);
                        UplandVault.Call(this.printButton, Sentinel127.Call(this.LocalizedStrings, ResourceStrings.DecodeChunk(63061)));
                        InstanceHolder94.Call(this.printButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8844));
                        LedgerInvoker.Call(this.printButton, ConstantTable.GetConstant(8848) != 0);
                        InstanceHolder832.Call(this.printButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(PrintButton_Down));
                    }
                    return this.printButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem CloseButton {
            get {
                try {
                    if (this.closeButton == null) {
                        this.closeButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        InstanceHolder119.Call(this.closeButton, ConstantTable.GetConstant(8852) != 0);
                        ConstantHolder20.Call(this.closeButton, ConstantTable.GetConstant(8856) != 0);
                        UplandVault.Call(this.closeButton, Sentinel127.Call(this.LocalizedStrings, ResourceStrings.DecodeChunk(63124)));
                        InstanceHolder94.Call(this.closeButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8860));
                        LedgerInvoker.Call(this.closeButton, ConstantTable.GetConstant(8864) != 0);
                        InstanceHolder832.Call(this.closeButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(CloseButton_Down));
                    }
                    return this.closeButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
    }
}
