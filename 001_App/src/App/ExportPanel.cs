/*
 * Builds a fixed-width panel for exporting the document carried by an ExportRequest. The
 * constructor lays out a title, a subtitle, the document's message text, a hint, and a row holding
 * a path label, a path text edit and an export button, all inside one LayoutControl. Each layout
 * update of that control calls back into the panel, which resizes itself to the root group's
 * minimum height. Edits to the path box are pushed into ErrorReporter.CurrentText. The export
 * button runs a save dialog and ErrorReporter.ExportDocument, and GetPathPair runs
 * ErrorReporter.ValidateDocument, turning any exception into a caption and message pair.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class ExportPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Assigned once in the constructor after the guard call and never reassigned; the export
        /// click handler and GetPathPair both read Document from it, and the export handler also
        /// reads DefaultFileName and DefaultDirectory.
        /// </summary>
        private readonly ExportRequest request;
        public ExportPanel(ExportRequest request)
        {
            // The request goes through GuardArgumentNotNull before it is stored and before any
            // child control is created.
            GuardArgumentNotNull.Invoke(request, ResourceStrings.DecodeChunk(72095));
            this.request = request;
            // Paired with the resume in the outer finally, so the panel's layout is resumed even
            // when building the children throws.
            ControlSuspendLayout.Invoke(this);
            try
            {
                // This starting size is provisional, because OnLayoutSizeChanged sets Size again
                // and also pins MinimumSize and MaximumSize.
                ControlSizeSetter.Invoke(this, new System.Drawing.Size(ConstantTable.GetConstant(24420), ConstantTable.GetConstant(24424)));
                LayoutControl layout = new LayoutControl();
                LayoutControlAllowCustomizationMenuSetter.Apply(layout, ConstantTable.GetConstant(24428) != 0);
                ControlPaddingSetter.Apply(layout, new System.Windows.Forms.Padding(ConstantTable.GetConstant(24432)));
                ControlDockSetter.Apply(layout, (System.Windows.Forms.DockStyle)ConstantTable.GetConstant(24436));
                BaseLayoutItemPaddingSetter.Apply(LayoutControlRootGetter.Apply(layout), new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24440)));
                // The layout is added to the panel's controls before its items exist, so later
                // items appear inside a control that is already parented to the panel.
                ControlCollectionAdd.Apply(ControlControlsGetter.Invoke(this), layout);
                // Subscribed before any item is added, so every layout pass the items cause
                // recomputes the panel size through OnLayoutSizeChanged.
                LayoutControlLayoutUpdateSubscriber.Apply(layout, new System.EventHandler(OnLayoutSizeChanged));
                // This second suspend is nested inside the panel's, and its matching resume in the
                // inner finally runs first, before the panel's own resume.
                ControlSuspendLayout.Apply(layout);
                try
                {
                    DevExpress.XtraEditors.LabelControl titleLabel = new DevExpress.XtraEditors.LabelControl();
                    AppearanceObjectFontSetter.Apply(LabelControlAppearanceGetter.Apply(titleLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24444), (System.Drawing.FontStyle)ConstantTable.GetConstant(24448), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24452), (byte)ConstantTable.GetConstant(24456)));
                    LabelControlAutoSizeModeSetter.Apply(titleLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24460));
                    // Caption text comes from the application resource manager through
                    // GetStringOrConcat, with the key produced by ResourceStrings.DecodeChunk; the
                    // other captions and the export button text are fetched the same way.
                    ControlTextSetter.Apply(titleLabel, GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72144)));
                    // Items added to the layout without a target are appended to the root in this
                    // order: title, subtitle, first separator, document text, second separator,
                    // hint; the path row is attached to the root group afterwards.
                    DevExpress.XtraLayout.LayoutControlItem titleItem = LayoutControlAddItem.Apply(layout);
                    LayoutControlItemControlSetter.Apply(titleItem, titleLabel);
                    BaseLayoutItemTextVisibleSetter.Apply(titleItem, ConstantTable.GetConstant(24464) != 0);
                    DevExpress.XtraEditors.LabelControl subtitleLabel = new DevExpress.XtraEditors.LabelControl();
                    AppearanceObjectFontSetter.Apply(LabelControlAppearanceGetter.Apply(subtitleLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(24468), (System.Drawing.FontStyle)ConstantTable.GetConstant(24472), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24476), (byte)ConstantTable.GetConstant(24480)));
                    LabelControlAutoSizeModeSetter.Apply(subtitleLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24484));
                    ControlTextSetter.Apply(subtitleLabel, GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72215)));
                    DevExpress.XtraLayout.LayoutControlItem subtitleItem = LayoutControlAddItem.Apply(layout);
                    LayoutControlItemControlSetter.Apply(subtitleItem, subtitleLabel);
                    BaseLayoutItemTextVisibleSetter.Apply(subtitleItem, ConstantTable.GetConstant(24488) != 0);
                    DevExpress.XtraLayout.SimpleSeparator firstSeparator = new DevExpress.XtraLayout.SimpleSeparator();
                    BaseLayoutItemSpacingSetter.Apply(firstSeparator, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24492), ConstantTable.GetConstant(24496), ConstantTable.GetConstant(24500), ConstantTable.GetConstant(24504)));
                    DevExpress.XtraLayout.LayoutControlItem firstSeparatorItem = LayoutControlAddItem.Apply(layout, firstSeparator);
                    DevExpress.XtraEditors.LabelControl documentLabel = new DevExpress.XtraEditors.LabelControl();
                    AppearanceObjectFontSetter.Apply(LabelControlAppearanceGetter.Apply(documentLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24508), (System.Drawing.FontStyle)ConstantTable.GetConstant(24512), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24516), (byte)ConstantTable.GetConstant(24520)));
                    AppearanceObjectForeColorSetter.Apply(LabelControlAppearanceGetter.Apply(documentLabel), SystemColorsGrayTextGetter.Invoke());
                    LabelControlAutoSizeModeSetter.Apply(documentLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24524));
                    // documentCaption is only a second reference to documentLabel, so setting text
                    // through it changes the same label.
                    DevExpress.XtraEditors.LabelControl documentCaption = documentLabel;
                    string documentText = string.Empty;
                    // With a null Document the label keeps the empty string and the row still
                    // takes its place in the layout.
                    if (request != null && request.Document != null)
                    {
                        documentText = MessageTextGetter.Apply(request.Document);
                    }
                    ControlTextSetter.Apply(documentCaption, documentText);
                    DevExpress.XtraLayout.LayoutControlItem documentItem = LayoutControlAddItem.Apply(layout);
                    LayoutControlItemControlSetter.Apply(documentItem, documentLabel);
                    BaseLayoutItemTextVisibleSetter.Apply(documentItem, ConstantTable.GetConstant(24528) != 0);
                    DevExpress.XtraLayout.SimpleSeparator secondSeparator = new DevExpress.XtraLayout.SimpleSeparator();
                    BaseLayoutItemSpacingSetter.Apply(secondSeparator, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24532), ConstantTable.GetConstant(24536), ConstantTable.GetConstant(24540), ConstantTable.GetConstant(24544)));
                    DevExpress.XtraLayout.LayoutControlItem secondSeparatorItem = LayoutControlAddItem.Apply(layout, secondSeparator);
                    DevExpress.XtraEditors.LabelControl hintLabel = new DevExpress.XtraEditors.LabelControl();
                    AppearanceObjectFontSetter.Apply(LabelControlAppearanceGetter.Apply(hintLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24548), (System.Drawing.FontStyle)ConstantTable.GetConstant(24552), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24556), (byte)ConstantTable.GetConstant(24560)));
                    LabelControlAutoSizeModeSetter.Apply(hintLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24564));
                    ControlTextSetter.Apply(hintLabel, GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72288)));
                    DevExpress.XtraLayout.LayoutControlItem hintItem = LayoutControlAddItem.Apply(layout);
                    LayoutControlItemControlSetter.Apply(hintItem, hintLabel);
                    BaseLayoutItemTextVisibleSetter.Apply(hintItem, ConstantTable.GetConstant(24568) != 0);
                    // group is the same root group whose padding was set right after the layout
                    // was created, so the padding assigned below replaces that earlier value.
                    DevExpress.XtraLayout.LayoutControlGroup group = LayoutControlRootGetter.Apply(layout);
                    LayoutControlGroupGroupBordersVisibleSetter.Apply(group, ConstantTable.GetConstant(24572) != 0);
                    LayoutControlGroupEnableIndentsWithoutBordersSetter.Apply(group, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(24576));
                    BaseLayoutItemPaddingSetter.Apply(group, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24580)));
                    BaseLayoutItemSpacingSetter.Apply(group, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24584), ConstantTable.GetConstant(24588), ConstantTable.GetConstant(24592), ConstantTable.GetConstant(24596)));
                    DevExpress.XtraEditors.LabelControl pathLabel = new DevExpress.XtraEditors.LabelControl();
                    AppearanceObjectFontSetter.Apply(LabelControlAppearanceGetter.Apply(pathLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24600), (System.Drawing.FontStyle)ConstantTable.GetConstant(24604), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24608), (byte)ConstantTable.GetConstant(24612)));
                    LabelControlAutoSizeModeSetter.Apply(pathLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24616));
                    ControlTextSetter.Apply(pathLabel, GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72361)));
                    // The path row is chained: the text edit is inserted relative to this label
                    // item, and the button relative to the text edit item, each using an
                    // InsertType read from ConstantTable.
                    DevExpress.XtraLayout.LayoutControlItem pathLabelItem = LayoutControlGroupAddItem.Apply(group);
                    LayoutControlItemControlSetter.Apply(pathLabelItem, pathLabel);
                    BaseLayoutItemTextVisibleSetter.Apply(pathLabelItem, ConstantTable.GetConstant(24620) != 0);
                    DevExpress.XtraEditors.TextEdit pathEdit = new DevExpress.XtraEditors.TextEdit();
                    AutoHeightShadowOrMouseDragSetter.Apply(TextEditPropertiesGetter.Apply(pathEdit), ConstantTable.GetConstant(24624) != 0);
                    AllowNullInputOrHtmlDrawSetter.Apply(TextEditPropertiesGetter.Apply(pathEdit), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(24628));
                    AllowFocusedOrMouseWheelSetter.Apply(TextEditPropertiesGetter.Apply(pathEdit), ConstantTable.GetConstant(24632) != 0);
                    AllowMouseWheelNullInputOrGlyphSkinningSetter.Apply(TextEditPropertiesGetter.Apply(pathEdit), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(24636));
                    ReadOnlySetter.Apply(TextEditPropertiesGetter.Apply(pathEdit), ConstantTable.GetConstant(24640) != 0);
                    // Every change to the edit value runs OnPathEditChanged, which copies the box
                    // text into shared static state on ErrorReporter.
                    EditValueChangedSubscriber.Apply(pathEdit, new System.EventHandler(OnPathEditChanged));
                    DevExpress.XtraLayout.LayoutControlItem pathEditItem = LayoutControlGroupAddItem.Apply(group, pathLabelItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(24644));
                    LayoutControlItemControlSetter.Apply(pathEditItem, pathEdit);
                    LayoutControlItemSizeConstraintsTypeSetter.Apply(pathEditItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(24648));
                    // Reads the editor's current height so that the item keeps the editor's
                    // natural height while taking its width from ConstantTable.
                    System.Drawing.Size size = ControlSizeGetter.Apply(pathEdit);
                    LayoutControlItemMinSizeSetter.Apply(pathEditItem, new System.Drawing.Size(ConstantTable.GetConstant(24652), SizeHeightGetter.Invoke(ref size)));
                    // Setting the maximum equal to the minimum pins the item to one size, so
                    // resizing the layout does not stretch the path box.
                    LayoutControlItemMaxSizeSetter.Apply(pathEditItem, LayoutControlItemMinSizeGetter.Apply(pathEditItem));
                    BaseLayoutItemTextVisibleSetter.Apply(pathEditItem, ConstantTable.GetConstant(24656) != 0);
                    DevExpress.XtraEditors.SimpleButton exportButton = new DevExpress.XtraEditors.SimpleButton();
                    ControlTextSetter.Apply(exportButton, GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72428)));
                    ControlClickSubscriber.Apply(exportButton, new System.EventHandler(OnExportButtonClick));
                    DevExpress.XtraLayout.LayoutControlItem exportButtonItem = LayoutControlGroupAddItem.Apply(group, pathEditItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(24660));
                    LayoutControlItemControlSetter.Apply(exportButtonItem, exportButton);
                    LayoutControlItemControlAlignmentSetter.Apply(exportButtonItem, (System.Drawing.ContentAlignment)ConstantTable.GetConstant(24664));
                    BaseLayoutItemTextVisibleSetter.Apply(exportButtonItem, ConstantTable.GetConstant(24668) != 0);
                    LayoutControlItemSizeConstraintsTypeSetter.Apply(exportButtonItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(24672));
                    // The button keeps its own measured size unless its width is below the
                    // threshold from ConstantTable; in that case only the width is replaced, by a
                    // second constant, and the height stays as measured.
                    size = ControlSizeGetter.Apply(exportButton);
                    if (SizeWidthGetter.Invoke(ref size) < ConstantTable.GetConstant(24676))
                    {
                        size = new System.Drawing.Size(ConstantTable.GetConstant(24680), SizeHeightGetter.Invoke(ref size));
                    }
                    LayoutControlItemMinSizeSetter.Apply(exportButtonItem, size);
                    // As with the path box, equal minimum and maximum sizes pin the button item to
                    // the size computed above.
                    LayoutControlItemMaxSizeSetter.Apply(exportButtonItem, LayoutControlItemMinSizeGetter.Apply(exportButtonItem));
                }
                finally
                {
                    ControlResumeLayout.Apply(layout);
                }
            }
            finally
            {
                ControlResumeLayout.Invoke(this);
            }
        }
        /// <summary>
        /// Runs on each layout update and sizes the panel to a constant width and to the root
        /// group's minimum height plus the panel's vertical padding, then locks that size in place.
        /// </summary>
        private void OnLayoutSizeChanged(object sender, System.EventArgs args)
        {
            DevExpress.XtraLayout.LayoutControl layout = default (DevExpress.XtraLayout.LayoutControl);
            System.Drawing.Size size = default (System.Drawing.Size);
            System.Windows.Forms.Padding padding = default (System.Windows.Forms.Padding);
            try
            {
                layout = LayoutControlTryCasts.TryCast(sender);
                // The constraints are cleared first because WinForms clamps Size to MinimumSize
                // and MaximumSize; the previous call pinned MaximumSize to the old size, which
                // would otherwise block a taller result.
                ControlMinimumSizeSetter.Apply(this, System.Drawing.Size.Empty);
                ControlMaximumSizeSetter.Apply(this, new System.Drawing.Size(ConstantTable.GetConstant(24388), ConstantTable.GetConstant(24392)));
                ExportPanel panel = this;
                int width = ConstantTable.GetConstant(24396);
                size = LayoutControlGroupMinSizeGetter.Apply(LayoutControlRootGetter.Apply(layout));
                // The height traced: a root minimum height of 200 with padding top 8 and bottom 8
                // gives a Padding.Size height of 16, so the panel becomes 216 tall.
                int height = SizeHeightGetter.Invoke(ref size);
                padding = ControlPaddingGetter.Invoke(this);
                size = PaddingSizeGetter.Invoke(ref padding);
                ControlSizeSetter.Invoke(panel, new System.Drawing.Size(width, height + SizeHeightGetter.Invoke(ref size)));
                // The minimum becomes the preferred size for the current size and the maximum
                // becomes the current size, which holds the panel at what was just computed until
                // the next layout update.
                ControlMinimumSizeSetter.Apply(this, ControlGetPreferredSize.Apply(this, ControlSizeGetter.Invoke(this)));
                ControlMaximumSizeSetter.Apply(this, ControlSizeGetter.Apply(this));
            }
            catch (System.Exception ex)
            {
                // Logs the exception with the handler's arguments and partial locals, then
                // rethrows with throw; so the original stack trace is kept.
                ErrorReporter.LogError(ex, this, sender, args, layout, size, padding);
                throw;
            }
        }
        private void OnPathEditChanged(object sender, System.EventArgs args)
        {
            try
            {
                // Reads the text of the TextEdit that raised the event, passes it through
                // Sentinel106, and stores the result in the static ErrorReporter.CurrentText,
                // which any reader of that property sees.
                ErrorReporter.CurrentText = Sentinel106.Apply(ControlTextGetter.Apply(TextEditTryCasts.TryCast(sender)));
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }
        /// <summary>
        /// Shows a save dialog and exports the request's document to the chosen file; failures
        /// during this are shown to the user in a flyout rather than propagated.
        /// </summary>
        private void OnExportButtonClick(object sender, System.EventArgs args)
        {
            DevExpress.XtraEditors.SimpleButton button = default (DevExpress.XtraEditors.SimpleButton);
            System.Windows.Forms.SaveFileDialog dialog = default (System.Windows.Forms.SaveFileDialog);
            System.Exception error = default (System.Exception);
            try
            {
                button = SimpleButtonTryCasts.TryCast(sender);
                try
                {
                    dialog = SaveFileDialogFactory.Invoke();
                    // The dialog title reuses the button's caption, so both always show the same
                    // text.
                    FileDialogTitleSetter.Apply(dialog, ControlTextGetter.Apply(button));
                    FileDialogDefaultExtSetter.Apply(dialog, ResourceStrings.DecodeChunk(72025));
                    FileDialogFilterSetter.Apply(dialog, ResourceStrings.DecodeChunk(72034));
                    // The default file name is applied only when it is non-null and Holder009's
                    // result for it exceeds the constant; otherwise the dialog opens with its own
                    // default.
                    if (request.DefaultFileName != null)
                    {
                        if (Holder009.Apply(request.DefaultFileName) > ConstantTable.GetConstant(24400))
                        {
                            FileDialogFileNameSetter.Apply(dialog, request.DefaultFileName);
                        }
                    }
                    // The initial directory follows the same rule as the file name: non-null, and
                    // Holder009's result must exceed a constant.
                    if (request.DefaultDirectory != null)
                    {
                        if (Holder009.Apply(request.DefaultDirectory) > ConstantTable.GetConstant(24404))
                        {
                            FileDialogInitialDirectorySetter.Apply(dialog, request.DefaultDirectory);
                        }
                    }
                    // The DialogResult is compared as an int with a constant, and the export runs
                    // only on that result; any other result closes the dialog without exporting.
                    if ((int)(CommonDialogShowDialog.Apply(dialog)) == ConstantTable.GetConstant(24408))
                    {
                        // The export receives the document and the file name the user picked; its
                        // boolean result is stored in a local.
                        bool exported = ErrorReporter.ExportDocument(request.Document, FileDialogFileNameGetter.Apply(dialog));
                    }
                }
                catch (System.Exception ex)
                {
                    // This catch handles failures from creating or setting up the dialog, showing
                    // it, and exporting, and it does not rethrow, so the click ends normally after
                    // the flyout closes.
                    error = ex;
                    // The flyout's owner is the open form at a constant index when the open-forms
                    // count exceeds a constant, otherwise null; its caption uses the same resource
                    // key as the failure caption in GetPathPair, and its body is the exception
                    // message.
                    System.Windows.Forms.DialogResult result = FlyoutDialogs.ShowFlyoutDialog(FormCollectionCountGetter.Apply(ApplicationOpenFormsGetter.Invoke()) > ConstantTable.GetConstant(24412) ? FormCollectionItemGetter.Apply(ApplicationOpenFormsGetter.Invoke(), ConstantTable.GetConstant(24416)) : null, GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(61409)), MessageTextGetter.Apply(error), FlyoutCommandsHolder.FlyoutCommands);
                }
                finally
                {
                    // The dialog is disposed on success, cancel and failure; the null check covers
                    // a failure before the factory returned a dialog.
                    if (dialog != null)
                    {
                        ComponentDisposer.Invoke(dialog);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Reached only for exceptions from the button cast, the flyout or the disposal; it
                // logs the dialog and any caught export error along with the button, then
                // rethrows.
                ErrorReporter.LogError(ex, this, sender, args, button, dialog, error);
                throw;
            }
        }
        /// <summary>
        /// Validates the request's document and returns StringPairHolder.Pair when validation
        /// completes without throwing; if it throws, returns a new tuple of the failure caption and
        /// the exception message, so validation errors come back as data instead of exceptions.
        /// </summary>
        public System.Tuple<string, string> GetPathPair()
        {
            System.Tuple<string, string> result = default (System.Tuple<string, string>);
            System.Exception error = default (System.Exception);
            try
            {
                try
                {
                    // The boolean result is kept in a local and does not affect which pair is
                    // returned; only whether the call throws does.
                    bool valid = ErrorReporter.ValidateDocument(request.Document);
                    result = StringPairHolder.Pair;
                }
                catch (System.Exception ex)
                {
                    error = ex;
                    result = TupleCreate.Invoke(GetStringOrConcat.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(61409)), MessageTextGetter.Apply(error));
                }
                return result;
            }
            catch (System.Exception ex)
            {
                // The inner catch swallows validation errors, so this logs and rethrows only
                // exceptions raised while building the error tuple or returning.
                ErrorReporter.LogWaitHandleError(ex, this, result, error);
                throw;
            }
        }
    }
}
