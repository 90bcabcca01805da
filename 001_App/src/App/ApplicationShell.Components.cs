/*
 * Supplies part of the application shell, which derives from the Visual Basic
 * WindowsFormsApplicationBase: event accessors for document activation and deactivation, computed
 * folder and file paths, option and colour state, splash and tab-header control, and four
 * backstage buttons. Each accessor body sits in a try/catch that passes the exception and the
 * values in play to ErrorReporter and then rethrows, so callers still see the original failure.
 * The path properties build on one another: the user layout and state files are placed under
 * UserDataFolder, and the settings file and resource location are built from SharedDataFolder. The
 * backstage buttons and the splash manager are created on demand and cached in fields.
 */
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
        /// <summary>
        /// Adds a handler without a lock. The loop reads the delegate, combines it with the new
        /// handler, and CompareExchange stores the result only if the field still holds the
        /// delegate that was read. If another thread changed the field in between, CompareExchange
        /// returns that newer delegate and the loop combines again on top of it. Example: this
        /// thread reads X, another thread stores Y, the exchange fails and returns Y, and the next
        /// pass stores Y plus value, so neither subscription is lost.
        /// </summary>
        public void add_DocumentActivated(EventHandler<DocumentEventArgs> value) {
            // The three locals start as null before the try so the catch can log whichever of them
            // had been assigned when the failure happened.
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
        /// <summary>
        /// Removes a handler with the same retry loop, using Delegate.Remove in place of Combine.
        /// If value is not subscribed, Remove returns the list unchanged, so the exchange stores
        /// the same delegate back. Removing the last handler leaves the field null.
        /// </summary>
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
        /// <summary>
        /// Same lock-free combine-and-retry loop as add_DocumentActivated, applied to the
        /// DocumentDeactivated field.
        /// </summary>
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
        /// <summary>
        /// Same lock-free remove-and-retry loop as remove_DocumentActivated, applied to the
        /// DocumentDeactivated field.
        /// </summary>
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
        /// <summary>
        /// Built on every read from four parts joined in order: a resource string, the company
        /// name, a second resource string and the product name. Nothing is cached, so a change in
        /// either name shows up on the next read.
        /// </summary>
        public string SharedDataFolder {
            get {
                try {
                    return StringConcat.Invoke(ResourceStrings.DecodeChunk(62856), ApplicationCompanyNameGetter.Invoke(), ResourceStrings.DecodeChunk(62875), ApplicationProductNameGetter.Invoke());
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// Built from a special folder chosen by a table constant, followed by the company name and
        /// the product name, joined through PathCombine. It is recomputed on each read, like
        /// SharedDataFolder.
        /// </summary>
        public string UserDataFolder {
            get {
                try {
                    return PathCombine.Invoke(System.Environment.GetFolderPath((System.Environment.SpecialFolder)ConstantTable.GetConstant(8788)), ApplicationCompanyNameGetter.Invoke(), ApplicationProductNameGetter.Invoke());
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// Places a file name under UserDataFolder. The name is combined from the result of
        /// Sentinel016 applied to InstanceHolder0942 and a resource string. UserStateFile has the
        /// same shape and differs only in that resource string.
        /// </summary>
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
        /// <summary>
        /// Depends on SharedDataFolder, so an exception raised there is reported once by that
        /// getter and again by this one before it reaches the caller.
        /// </summary>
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
        /// <summary>
        /// Same construction as UserLayoutFile under UserDataFolder, with a different resource
        /// string for the final part.
        /// </summary>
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
        /// <summary>
        /// Wraps SharedDataFolder between two resource strings through ConstantHolder70. As with
        /// SharedSettingsFile, a failure in SharedDataFolder is logged at both levels.
        /// </summary>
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
        /// <summary>
        /// Reads the MainForm of the WindowsFormsApplicationBase base class and passes it through
        /// MainFormTryCasts to obtain it typed as App.MainForm.
        /// </summary>
        public App.MainForm ShellMainForm {
            get {
                try {
                    return MainFormTryCasts.TryCast(WindowsFormsApplicationBaseMainFormGetter.Invoke(this));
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
            // Only stores the value. Unlike the SplashShown setter, it updates no view.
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
            // After the flag is stored, the document group's tab headers are shown only when the
            // document manager's view holds more documents than a table constant. The flag itself
            // does not enter that comparison. Until TabbedView has been assigned, only the field
            // changes.
            set {
                try {
                    this.splashShown = value;
                    if ((object)this.TabbedView != null) {
                        DocumentGroupPropertiesShowTabHeaderSetter.Call(TabbedViewDocumentGroupPropertiesGetter.Call(this.TabbedView), BaseDocumentCollectionCountGetter.Call(BaseViewDocumentsGetter.Call(DocumentManagerViewGetter.Call(this.DocumentManager))) > ConstantTable.GetConstant(8792));
                    }
                }catch(System.Exception ex){
                    ErrorReporter.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Returns a splash manager bound to the main form and to the wait-form type supplied by
        /// DemoWaitFormTypeHandleProvider. A cached manager whose splash form is not visible is
        /// disposed and dropped, so each read at such a time builds a new one. A manager whose form
        /// is currently visible is returned as it is. Example: reading twice while no splash is up
        /// gives two different instances, and the first one is already disposed.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreen {
            get {
                try {
                    if (this.splashManager != null) {
                        // Disposing before nulling the field releases the old manager's resources
                        // before the reference to it is lost.
                        if (this.splashManager.IsSplashFormVisible == false) {
                            this.splashManager.Dispose();
                            this.splashManager = null;
                        }
                    }
                    if (this.splashManager == null) {
                        this.splashManager = SplashScreenManagerFactory.Invoke(WindowsFormsApplicationBaseMainFormGetter.Invoke(this), TypeGetTypeFromHandle.Invoke(DemoWaitFormTypeHandleProvider.GetTypeHandle()), ConstantTable.GetConstant(8796) != 0, ConstantTable.GetConstant(8800) != 0);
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
        /// <summary>
        /// Built on first read and cached, so every later read returns the same instance.
        /// Visibility, enabled state, caption alignment and group start come from table constants.
        /// The caption is looked up through ResourceManager once, at creation, so a later change in
        /// that source does not reach an existing button.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem NewButton {
            get {
                try {
                    if (this.newButton == null) {
                        this.newButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        BackstageViewItemVisibleSetter.Call(this.newButton, ConstantTable.GetConstant(8804) != 0);
                        BackstageViewItemEnabledSetter.Call(this.newButton, ConstantTable.GetConstant(8808) != 0);
                        BackstageViewItemCaptionSetter.Call(this.newButton, GetStringOrConcat.Call(ResourceManager, ResourceStrings.DecodeChunk(62961)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Call(this.newButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8812));
                        BackstageViewItemBeginGroupSetter.Call(this.newButton, ConstantTable.GetConstant(8816) != 0);
                        // The click handler is attached only inside the creation branch, so
                        // NewButton_Down is subscribed exactly once, however often the property is
                        // read.
                        BackstageViewItemItemClickSubscriber.Call(this.newButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(NewButton_Down));
                    }
                    return this.newButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// Same lazy build-and-cache pattern as NewButton, with its own constants and caption, and
        /// SaveAsButton_Down attached once at creation.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem SaveAsButton {
            get {
                try {
                    if (this.saveAsButton == null) {
                        this.saveAsButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        BackstageViewItemVisibleSetter.Call(this.saveAsButton, ConstantTable.GetConstant(8820) != 0);
                        BackstageViewItemEnabledSetter.Call(this.saveAsButton, ConstantTable.GetConstant(8824) != 0);
                        BackstageViewItemCaptionSetter.Call(this.saveAsButton, GetStringOrConcat.Call(ResourceManager, ResourceStrings.DecodeChunk(63010)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Call(this.saveAsButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8828));
                        BackstageViewItemBeginGroupSetter.Call(this.saveAsButton, ConstantTable.GetConstant(8832) != 0);
                        BackstageViewItemItemClickSubscriber.Call(this.saveAsButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(SaveAsButton_Down));
                    }
                    return this.saveAsButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// Same lazy pattern again, wiring PrintButton_Down only when the button is first created.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem PrintButton {
            get {
                try {
                    if (this.printButton == null) {
                        this.printButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        BackstageViewItemVisibleSetter.Call(this.printButton, ConstantTable.GetConstant(8836) != 0);
                        BackstageViewItemEnabledSetter.Call(this.printButton, ConstantTable.GetConstant(8840) != 0);
                        BackstageViewItemCaptionSetter.Call(this.printButton, GetStringOrConcat.Call(ResourceManager, ResourceStrings.DecodeChunk(63061)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Call(this.printButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8844));
                        BackstageViewItemBeginGroupSetter.Call(this.printButton, ConstantTable.GetConstant(8848) != 0);
                        BackstageViewItemItemClickSubscriber.Call(this.printButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(PrintButton_Down));
                    }
                    return this.printButton;
                }catch(System.Exception ex){
                    ErrorReporter.LogWaitError(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// Last of the four backstage buttons, built like the others, with CloseButton_Down
        /// attached once at creation.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem CloseButton {
            get {
                try {
                    if (this.closeButton == null) {
                        this.closeButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
                        BackstageViewItemVisibleSetter.Call(this.closeButton, ConstantTable.GetConstant(8852) != 0);
                        BackstageViewItemEnabledSetter.Call(this.closeButton, ConstantTable.GetConstant(8856) != 0);
                        BackstageViewItemCaptionSetter.Call(this.closeButton, GetStringOrConcat.Call(ResourceManager, ResourceStrings.DecodeChunk(63124)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Call(this.closeButton, (DevExpress.Utils.Drawing.ItemHorizontalAlignment)ConstantTable.GetConstant(8860));
                        BackstageViewItemBeginGroupSetter.Call(this.closeButton, ConstantTable.GetConstant(8864) != 0);
                        BackstageViewItemItemClickSubscriber.Call(this.closeButton, new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(CloseButton_Down));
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
