/*
 * Shows modal prompts and forms that host a caller's control alongside command buttons. Most
 * public methods take one of two routes. With an owner form, they build a DevExpress FlyoutAction
 * and show it over that owner through FlyoutDialogShow. Without one, they fall back to a message
 * box or to a standalone form from CreateFlyoutForm. ShowFlyoutInput builds a text or combo editor
 * and delegates to ShowFlyoutEditValue, which returns the editor value only for the accepted
 * result. CreateFlyoutForm ties its layout to a FlyoutLayoutState object whose handler resizes the
 * form whenever the layout updates.
 */
namespace App {
    /// <summary>
    /// Static helpers with no static fields; the only per-form state lives in the FlyoutLayoutState
    /// instance that CreateFlyoutForm creates.
    /// </summary>
    public static class FlyoutDialogs {
        /// <summary>
        /// Shows a message-style prompt and returns the dialog result; commands lets the caller
        /// choose the buttons, otherwise a default array holding OK is used.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowFlyoutDialog(System.Windows.Forms.Form owner, string caption, string description, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = null) {
            if (commands == null)
            {
                // Built only when commands is null, so an explicit empty array is kept and results
                // in no commands being added to the action.
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] defaultCommands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25344));
                defaultCommands[ConstantTable.GetConstant(25348)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
                commands = defaultCommands;
            }

            // Without an owner there is no form to show the flyout over, so the method falls back
            // to the message box at the end.
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                FlyoutActionCaptionSetter.Invoke(action, caption);
                FlyoutActionDescriptionSetter.Invoke(action, description);
                // Copies the commands onto the action's command list in array order, with the
                // start index and step taken from the constant table.
                for (int index = ConstantTable.GetConstant(25352); index < (int)FlyoutCommandArrayLengthReader.GetLength(commands); index += ConstantTable.GetConstant(25356))
                {
                    FlyoutCommandListAdd.Invoke(FlyoutActionCommandsGetter.Invoke(action), commands[index]);
                }

                // The value returned by FlyoutDialogShow is passed through ShowDialogResult to
                // produce the DialogResult the caller receives.
                return ShowDialogResult.Call(FlyoutDialogShow.Call(owner, action));
            }

            // The commands array is not used on this route; XtraMessageBoxShow receives
            // description first and caption second.
            return XtraMessageBoxShow.Call(description, caption);
        }

        /// <summary>
        /// Shows content in a modal flyout with an OK command and discards the outcome;
        /// ShowControlFlyoutOkCancel is the variant that reports the result.
        /// </summary>
        public static void ShowControlFlyout(System.Windows.Forms.Form owner, System.Windows.Forms.Control content, string caption, string description) {
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25360));
            commands[ConstantTable.GetConstant(25364)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                FlyoutActionCaptionSetter.Invoke(action, caption);
                FlyoutActionDescriptionSetter.Invoke(action, description);
                // Only the slot at the configured index is added here, while the standalone route
                // below passes the whole array to CreateFlyoutForm, which makes a button for each
                // visited slot.
                FlyoutCommandListAdd.Invoke(FlyoutActionCommandsGetter.Invoke(action), commands[ConstantTable.GetConstant(25368)]);
                // Content is hosted inside the flyout, the boolean argument comes from the
                // constant table, and the returned result is ignored.
                ShowDialogResult.Call(FlyoutDialogShow.Call(owner, action, content, ConstantTable.GetConstant(25372) != 0));
                return;
            }

            // No owner: a standalone form is built with the application icon and shown modally,
            // and the finally block disposes it even if showing throws.
            System.Windows.Forms.Form flyoutForm = CreateFlyoutForm(content, caption, description, commands, AppIconHolder.AppIcon);
            try
            {
                ShowDialogResult.Invoke(flyoutForm);
            }
            finally
            {
                if (flyoutForm != null)
                {
                    ComponentDisposer.Invoke(flyoutForm);
                }
            }
        }

        /// <summary>
        /// Same two routes as ShowControlFlyout, but with OK and Cancel commands, and it returns
        /// the DialogResult so callers can tell acceptance from dismissal.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowControlFlyoutOkCancel(System.Windows.Forms.Form owner, System.Windows.Forms.Control content, string caption, string description) {
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25376));
            commands[ConstantTable.GetConstant(25380)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
            commands[ConstantTable.GetConstant(25384)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                FlyoutActionCaptionSetter.Invoke(action, caption);
                FlyoutActionDescriptionSetter.Invoke(action, description);
                // OK is added before Cancel, which fixes their order in the action's command list.
                FlyoutCommandListAdd.Invoke(FlyoutActionCommandsGetter.Invoke(action), commands[ConstantTable.GetConstant(25388)]);
                FlyoutCommandListAdd.Invoke(FlyoutActionCommandsGetter.Invoke(action), commands[ConstantTable.GetConstant(25392)]);
                return ShowDialogResult.Call(FlyoutDialogShow.Call(owner, action, content, ConstantTable.GetConstant(25396) != 0));
            }

            // Assigned inside the try; if showing throws, the exception propagates after disposal
            // and this variable is never read.
            System.Windows.Forms.DialogResult result;
            System.Windows.Forms.Form flyoutForm = CreateFlyoutForm(content, caption, description, commands, AppIconHolder.AppIcon);
            try
            {
                result = ShowDialogResult.Invoke(flyoutForm);
            }
            finally
            {
                if (flyoutForm != null)
                {
                    ComponentDisposer.Invoke(flyoutForm);
                }
            }

            return result;
        }

        /// <summary>
        /// Prompts for a string, using a free text editor when items is null and otherwise a combo
        /// box listing items. It returns the editor value through ConvertToString, or the converted
        /// InstanceHolder21.SharedObject when the prompt is not accepted.
        /// </summary>
        public static string ShowFlyoutInput(System.Windows.Forms.Form owner, string caption, string description, string defaultValue = "", System.Collections.Generic.IEnumerable<string> items = null) {
            string result;
            if (items == null)
            {
                // The editor is created here and disposed in the finally block once the prompt has
                // closed.
                DevExpress.XtraEditors.TextEdit textEdit = TextEditFactory.Call();
                try
                {
                    int width = ConstantTable.GetConstant(25400);
                    System.Drawing.Size size = ControlSizeGetter.Invoke(textEdit);
                    // Keeps the editor's current height and only sets its minimum width to the
                    // configured value.
                    ControlMinimumSizeSetter.Invoke(textEdit, new System.Drawing.Size(width, SizeHeightGetter.Call(ref size)));
                    // The font name comes from the resource strings, and its size, style, unit and
                    // charset come from the constant table.
                    ControlFontSetter.Invoke(textEdit, FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(25404), (System.Drawing.FontStyle)ConstantTable.GetConstant(25408), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(25412), (byte)ConstantTable.GetConstant(25416)));
                    // defaultValue becomes the initial EditValue; the closeOnEnter argument is
                    // read from the constant table rather than left at the method's default.
                    result = ConvertToString.Call(ShowFlyoutEditValue(owner, textEdit, caption, description, defaultValue, ConstantTable.GetConstant(25420) != 0));
                }
                finally
                {
                    if (textEdit != null)
                    {
                        ComponentDisposer.Invoke(textEdit);
                    }
                }

                return result;
            }

            // Items path: the combo box is created and disposed here in the same way as the text
            // editor.
            DevExpress.XtraEditors.ComboBoxEdit comboBox = ComboBoxEditFactory.Call();
            try
            {
                ControlFontSetter.Invoke(comboBox, FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(25424), (System.Drawing.FontStyle)ConstantTable.GetConstant(25428), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(25432), (byte)ConstantTable.GetConstant(25436)));
                // The drop-down list gets its own font through the repository item's
                // AppearanceDropDown, separate from the edit box font set just above.
                AppearanceObjectFontSetter.Invoke(RepositoryItemComboBoxAppearanceDropDownGetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(comboBox)), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(25440), (System.Drawing.FontStyle)ConstantTable.GetConstant(25444), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(25448), (byte)ConstantTable.GetConstant(25452)));
                // Items are enumerated once and added in enumeration order; an empty sequence
                // leaves the list empty, but the prompt still opens.
                System.Collections.Generic.IEnumerator<string> enumerator = StringIEnumerableGetEnumerator.Invoke(items);
                try
                {
                    // InstanceHolder0313.Invoke is called with the enumerator before each item,
                    // and the loop ends when it returns false.
                    while (InstanceHolder0313.Invoke(enumerator))
                    {
                        string item = StringIEnumeratorCurrentGetter.Invoke(enumerator);
                        ComboBoxItemCollectionAdd.Invoke(RepositoryItemComboBoxItemsGetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(comboBox)), item);
                    }
                }
                finally
                {
                    // Disposing the enumerator in finally releases iterator resources even if
                    // adding an item throws, as foreach would.
                    if (enumerator != null)
                    {
                        ComponentDisposer.Invoke(enumerator);
                    }
                }

                // Unlike the text path, both the minimum width and the minimum height come from
                // constants.
                ControlMinimumSizeSetter.Invoke(comboBox, new System.Drawing.Size(ConstantTable.GetConstant(25456), ConstantTable.GetConstant(25460)));
                result = ConvertToString.Call(ShowFlyoutEditValue(owner, comboBox, caption, description, defaultValue, ConstantTable.GetConstant(25464) != 0));
            }
            finally
            {
                if (comboBox != null)
                {
                    ComponentDisposer.Invoke(comboBox);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes value into editor, shows it in a flyout with OK and Cancel, and returns the
        /// editor's EditValue only when the result matches the configured accept code; otherwise it
        /// returns InstanceHolder21.SharedObject.
        /// </summary>
        public static object ShowFlyoutEditValue(System.Windows.Forms.Form owner, DevExpress.XtraEditors.BaseEdit editor, string caption, string description, object value = null, bool closeOnEnter = true) {
            // The value is written before showing, so the editor opens with it.
            BaseEditEditValueSetter.Invoke(editor, value);
            if (closeOnEnter)
            {
                // The configured key then closes the editor's form with a preset result through
                // CloseOnEnterKeyDown; each call adds another handler to the editor.
                ControlKeyDownSubscriber.Invoke(editor, new System.Windows.Forms.KeyEventHandler(CloseOnEnterKeyDown));
            }

            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25516));
            commands[ConstantTable.GetConstant(25520)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
            commands[ConstantTable.GetConstant(25524)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                // On the owner route the description argument becomes the flyout caption and the
                // description is set empty, so caption is used only by the standalone form below.
                FlyoutActionCaptionSetter.Invoke(action, description);
                FlyoutActionDescriptionSetter.Invoke(action, string.Empty);
                FlyoutCommandListAdd.Invoke(FlyoutActionCommandsGetter.Invoke(action), commands[ConstantTable.GetConstant(25528)]);
                FlyoutCommandListAdd.Invoke(FlyoutActionCommandsGetter.Invoke(action), commands[ConstantTable.GetConstant(25532)]);
                // Editor width is the owner's width divided by a configured divisor using integer
                // division; for instance, an owner 1000 wide and a divisor of 3 would give 333.
                ControlWidthSetter.Invoke(editor, ControlWidthGetter.Invoke(owner) / ConstantTable.GetConstant(25536));
                // Any result other than the accept code returns the shared object instead of the
                // editor value.
                if ((int)ShowDialogResult.Call(FlyoutDialogShow.Call(owner, action, editor, ConstantTable.GetConstant(25540) != 0)) != ConstantTable.GetConstant(25544))
                {
                    return InstanceHolder21.SharedObject;
                }

                return BaseEditEditValueGetter.Invoke(editor);
            }

            object result;
            // Standalone route: caption titles the form and description labels the editor inside
            // it.
            System.Windows.Forms.Form flyoutForm = CreateFlyoutForm(editor, caption, description, commands, AppIconHolder.AppIcon);
            try
            {
                // Applies the same accept test as the owner route, against a separate constant
                // entry.
                result = (int)ShowDialogResult.Invoke(flyoutForm) == ConstantTable.GetConstant(25548) ? BaseEditEditValueGetter.Invoke(editor) : InstanceHolder21.SharedObject;
            }
            finally
            {
                if (flyoutForm != null)
                {
                    ComponentDisposer.Invoke(flyoutForm);
                }
            }

            return result;
        }

        /// <summary>
        /// KeyDown handler attached by ShowFlyoutEditValue; it acts on one configured key code and
        /// ignores every other key.
        /// </summary>
        private static void CloseOnEnterKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((int)KeyEventArgsKeyCodeGetter.Invoke(e) == ConstantTable.GetConstant(25552))
            {
                // Marks the key as handled so the editor does not process it further while the
                // form closes.
                KeyEventArgsHandledSetter.Invoke(e, ConstantTable.GetConstant(25556) != 0);
                try
                {
                    // If the TextEditTryCasts cast, the form lookup or the close fails, the
                    // exception is swallowed by the empty catch; the key stays handled but nothing
                    // closes.
                    System.Windows.Forms.Form form = ControlFindForm.Invoke(TextEditTryCasts.TryCast(sender));
                    // Setting DialogResult before Close makes the modal show return this preset
                    // result.
                    FormDialogResultSetter.Invoke(form, (System.Windows.Forms.DialogResult)ConstantTable.GetConstant(25560));
                    FormClose.Invoke(form);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds but does not show a form hosting content, labelled with description, followed by
        /// a separator and one button for each visited command slot; the caller shows and disposes
        /// it.
        /// </summary>
        public static System.Windows.Forms.Form CreateFlyoutForm(System.Windows.Forms.Control content, string caption, string description, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands, System.Drawing.Icon icon = null) {
            // The state object keeps the form and layout reachable from the LayoutUpdate handler
            // after this method returns; one is created per form.
            FlyoutDialogs.FlyoutLayoutState state = new FlyoutDialogs.FlyoutLayoutState();
            state.FlyoutForm = XtraFormFactory.Call();
            // The form's name is derived from the content control's name combined with a resource
            // string through InstanceHolder36.CombinePath.
            ControlNameSetter.Invoke(state.FlyoutForm, InstanceHolder36.CombinePath(ControlNameGetter.Invoke(content), ResourceStrings.DecodeChunk(73029)));
            ControlTextSetter.Invoke(state.FlyoutForm, caption);
            FormIconSetter.Invoke(state.FlyoutForm, icon);
            // Border effect, border style, taskbar visibility, window state and start position all
            // come from the constant table.
            XtraFormFormBorderEffectSetter.Invoke(state.FlyoutForm, (DevExpress.XtraEditors.FormBorderEffect)ConstantTable.GetConstant(25564));
            FormFormBorderStyleSetter.Invoke(state.FlyoutForm, (System.Windows.Forms.FormBorderStyle)ConstantTable.GetConstant(25568));
            FormShowInTaskbarSetter.Invoke(state.FlyoutForm, ConstantTable.GetConstant(25572) != 0);
            FormWindowStateSetter.Invoke(state.FlyoutForm, (System.Windows.Forms.FormWindowState)ConstantTable.GetConstant(25576));
            FormStartPositionSetter.Invoke(state.FlyoutForm, (System.Windows.Forms.FormStartPosition)ConstantTable.GetConstant(25580));
            state.FlyoutLayout = LayoutControlFactory.Call();
            LayoutControlAllowCustomizationMenuSetter.Invoke(state.FlyoutLayout, ConstantTable.GetConstant(25584) != 0);
            ControlPaddingSetter.Invoke(state.FlyoutLayout, new System.Windows.Forms.Padding(ConstantTable.GetConstant(25588)));
            ControlDockSetter.Invoke(state.FlyoutLayout, (System.Windows.Forms.DockStyle)ConstantTable.GetConstant(25592));
            // The layout control is docked into the form and holds everything the form displays.
            ControlCollectionAdd.Invoke(ControlControlsGetter.Invoke(state.FlyoutForm), state.FlyoutLayout);
            // Subscribed before any item is added, so later layout updates resize the form to fit
            // the layout.
            LayoutControlLayoutUpdateSubscriber.Invoke(state.FlyoutLayout, new System.EventHandler(state.ResizeFlyoutForm));
            // Layout is suspended while items are added and resumed in finally, even if building
            // throws.
            ControlSuspendLayout.Invoke(state.FlyoutLayout);
            try
            {
                DevExpress.XtraLayout.LayoutControlItem contentItem = LayoutControlAddItem.Invoke(state.FlyoutLayout);
                LayoutControlItemControlSetter.Invoke(contentItem, content);
                BaseLayoutItemTextSetter.Invoke(contentItem, description);
                LayoutControlItemTextLocationSetter.Invoke(contentItem, (DevExpress.Utils.Locations)ConstantTable.GetConstant(25596));
                // Label visibility depends only on whether description is null or empty, compared
                // against a configured flag.
                BaseLayoutItemTextVisibleSetter.Invoke(contentItem, (StringIsNullOrEmpty.Call(description) ? 1 : 0) == ConstantTable.GetConstant(25600));
                DevExpress.XtraLayout.LayoutControlGroup root = LayoutControlRootGetter.Invoke(state.FlyoutLayout);
                BaseLayoutItemTextVisibleSetter.Invoke(root, ConstantTable.GetConstant(25604) != 0);
                LayoutControlGroupGroupBordersVisibleSetter.Invoke(root, ConstantTable.GetConstant(25608) != 0);
                BaseLayoutItemPaddingSetter.Invoke(root, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(25612)));
                DevExpress.XtraLayout.SimpleSeparator separator = SimpleSeparatorFactory.Call();
                BaseLayoutItemSpacingSetter.Invoke(separator, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(25616), ConstantTable.GetConstant(25620), ConstantTable.GetConstant(25624), ConstantTable.GetConstant(25628)));
                LayoutControlGroupAddItem.Invoke(root, separator);
                // An unlabelled item with empty minimum and maximum sizes serves as the anchor the
                // first button is inserted next to. Each new button then becomes the anchor for
                // the next one, keeping the buttons in array order.
                DevExpress.XtraLayout.LayoutControlItem previousItem = LayoutControlGroupAddItem.Invoke(root);
                LayoutControlItemSizeConstraintsTypeSetter.Invoke(previousItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(25632));
                LayoutControlItemMinSizeSetter.Invoke(previousItem, System.Drawing.Size.Empty);
                LayoutControlItemMaxSizeSetter.Invoke(previousItem, System.Drawing.Size.Empty);
                BaseLayoutItemTextVisibleSetter.Invoke(previousItem, ConstantTable.GetConstant(25636) != 0);
                for (int index = ConstantTable.GetConstant(25640); index < (int)FlyoutCommandArrayLengthReader.GetLength(commands); index += ConstantTable.GetConstant(25664))
                {
                    DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand command = commands[index];
                    DevExpress.XtraEditors.SimpleButton button = SimpleButtonFactory.Call();
                    ControlTextSetter.Invoke(button, FlyoutCommandTextGetter.Invoke(command));
                    // Each button carries its command's result, so clicking it sets the form's
                    // DialogResult and ends the modal show.
                    ButtonDialogResultSetter.Invoke(button, FlyoutCommandResultGetter.Invoke(command));
                    DevExpress.XtraLayout.LayoutControlItem buttonItem = LayoutControlGroupAddItem.Invoke(root, previousItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(25644));
                    LayoutControlItemControlSetter.Invoke(buttonItem, button);
                    BaseLayoutItemTextVisibleSetter.Invoke(buttonItem, ConstantTable.GetConstant(25648) != 0);
                    LayoutControlItemSizeConstraintsTypeSetter.Invoke(buttonItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(25652));
                    System.Drawing.Size buttonSize = ControlSizeGetter.Invoke(button);
                    // Buttons narrower than the configured threshold are widened to a configured
                    // width and keep their height; wider buttons keep their own size.
                    if (SizeWidthGetter.Call(ref buttonSize) < ConstantTable.GetConstant(25656))
                    {
                        SizeInitializer.Call(ref buttonSize, ConstantTable.GetConstant(25660), SizeHeightGetter.Call(ref buttonSize));
                    }

                    LayoutControlItemMinSizeSetter.Invoke(buttonItem, buttonSize);
                    // Maximum size equals minimum size, so the item is pinned to exactly that
                    // size.
                    LayoutControlItemMaxSizeSetter.Invoke(buttonItem, LayoutControlItemMinSizeGetter.Invoke(buttonItem));
                    previousItem = buttonItem;
                }
            }
            finally
            {
                ControlResumeLayout.Invoke(state.FlyoutLayout);
            }

            return state.FlyoutForm;
        }

        /// <summary>
        /// Carries the form and layout from CreateFlyoutForm into the LayoutUpdate handler, which
        /// fits the form's size limits to the layout's root group.
        /// </summary>
        private sealed class FlyoutLayoutState {
            public DevExpress.XtraEditors.XtraForm FlyoutForm;
            public DevExpress.XtraLayout.LayoutControl FlyoutLayout;

            /// <summary>
            /// Runs on each LayoutUpdate. It sets the client area to the root group's minimum size
            /// plus the form padding, and locks the form's minimum size to the resulting outer
            /// size. It then derives a maximum size from the root group's maximum size.
            /// </summary>
            internal void ResizeFlyoutForm(object sender, System.EventArgs e) {
                // The old minimum and maximum are replaced first so that limits from an earlier
                // pass do not clamp the new client size.
                ControlMinimumSizeSetter.Invoke(FlyoutForm, System.Drawing.Size.Empty);
                ControlMaximumSizeSetter.Invoke(FlyoutForm, new System.Drawing.Size(ConstantTable.GetConstant(26436), ConstantTable.GetConstant(26440)));

                System.Drawing.Size size = LayoutControlGroupMinSizeGetter.Invoke(LayoutControlRootGetter.Invoke(FlyoutLayout));
                int clientWidth = SizeWidthGetter.Call(ref size);
                System.Windows.Forms.Padding padding = ControlPaddingGetter.Invoke(FlyoutForm);
                size = PaddingSizeGetter.Call(ref padding);
                // Padding.Size sums opposite sides; for example, a root minimum width of 300 with
                // 10 pixels of padding on each side gives a client width of 320.
                clientWidth += SizeWidthGetter.Call(ref size);

                size = LayoutControlGroupMinSizeGetter.Invoke(LayoutControlRootGetter.Invoke(FlyoutLayout));
                int clientHeight = SizeHeightGetter.Call(ref size);
                padding = ControlPaddingGetter.Invoke(FlyoutForm);
                size = PaddingSizeGetter.Call(ref padding);
                clientHeight += SizeHeightGetter.Call(ref size);
                // Setting ClientSize makes the outer Size include the frame, and that outer size
                // then becomes the minimum so the form cannot shrink below what the layout needs.
                ControlClientSizeSetter.Invoke(FlyoutForm, new System.Drawing.Size(clientWidth, clientHeight));

                ControlMinimumSizeSetter.Invoke(FlyoutForm, FormSizeGetter.Invoke(FlyoutForm));
                // The frame is the outer size minus the client size; for example, an outer width
                // of 336 against a client width of 320 gives a frame width of 16.
                size = FormSizeGetter.Invoke(FlyoutForm);
                int frameWidth = SizeWidthGetter.Call(ref size);
                size = ControlClientSizeGetter.Invoke(FlyoutForm);
                frameWidth -= SizeWidthGetter.Call(ref size);
                size = FormSizeGetter.Invoke(FlyoutForm);
                int frameHeight = SizeHeightGetter.Call(ref size);
                size = ControlClientSizeGetter.Invoke(FlyoutForm);
                frameHeight -= SizeHeightGetter.Call(ref size);

                size = LayoutControlGroupMaxSizeGetter.Invoke(LayoutControlRootGetter.Invoke(FlyoutLayout));
                // When the root group reports an empty maximum size, the maximum set at the start
                // of this pass stays in effect.
                if (!SizeIsEmptyGetter.Call(ref size))
                {
                    int targetWidth;
                    size = LayoutControlGroupMaxSizeGetter.Invoke(LayoutControlRootGetter.Invoke(FlyoutLayout));
                    // A root maximum width inside the configured open range gives a form width of
                    // layout width plus padding plus frame, for example 400 + 20 + 16 = 436;
                    // outside that range a fixed configured width is used.
                    if (SizeWidthGetter.Call(ref size) > ConstantTable.GetConstant(26444) && SizeWidthGetter.Call(ref size) < ConstantTable.GetConstant(26448))
                    {
                        int layoutWidth = SizeWidthGetter.Call(ref size);
                        padding = ControlPaddingGetter.Invoke(FlyoutForm);
                        size = PaddingSizeGetter.Call(ref padding);
                        targetWidth = layoutWidth + SizeWidthGetter.Call(ref size) + frameWidth;
                    }
                    else
                    {
                        targetWidth = ConstantTable.GetConstant(26452);
                    }

                    int targetHeight;
                    size = LayoutControlGroupMaxSizeGetter.Invoke(LayoutControlRootGetter.Invoke(FlyoutLayout));
                    // Height follows the same rule, with its own range and fallback.
                    if (SizeHeightGetter.Call(ref size) > ConstantTable.GetConstant(26456) && SizeHeightGetter.Call(ref size) < ConstantTable.GetConstant(26460))
                    {
                        int layoutHeight = SizeHeightGetter.Call(ref size);
                        padding = ControlPaddingGetter.Invoke(FlyoutForm);
                        size = PaddingSizeGetter.Call(ref padding);
                        targetHeight = layoutHeight + SizeHeightGetter.Call(ref size) + frameHeight;
                    }
                    else
                    {
                        targetHeight = ConstantTable.GetConstant(26464);
                    }

                    ControlMaximumSizeSetter.Invoke(FlyoutForm, new System.Drawing.Size(targetWidth, targetHeight));
                }
            }
        }
    }
}
