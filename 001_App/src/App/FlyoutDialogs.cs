namespace App {
    public static class FlyoutDialogs {
        public static System.Windows.Forms.DialogResult ShowFlyoutDialog(System.Windows.Forms.Form owner, string caption, string description, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = null) {
            if (commands == null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] defaultCommands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25344));
                defaultCommands[ConstantTable.GetConstant(25348)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
                commands = defaultCommands;
            }

            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                CaptionSetter.Invoke(action, caption);
                Holder100.Invoke(action, description);
                for (int index = ConstantTable.GetConstant(25352); index < (int)FlyoutCommandArrayLengthReader.GetLength(commands); index += ConstantTable.GetConstant(25356))
                {
                    Holder0912.Invoke(InstanceHolder0533.Invoke(action), commands[index]);
                }

                return DualHolder131.Call(UserSession.Call(owner, action));
            }

            return MessageBoxProxy.Call(description, caption);
        }

        public static void ShowControlFlyout(System.Windows.Forms.Form owner, System.Windows.Forms.Control content, string caption, string description) {
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25360));
            commands[ConstantTable.GetConstant(25364)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                CaptionSetter.Invoke(action, caption);
                Holder100.Invoke(action, description);
                Holder0912.Invoke(InstanceHolder0533.Invoke(action), commands[ConstantTable.GetConstant(25368)]);
                DualHolder131.Call(Holder074.Call(owner, action, content, ConstantTable.GetConstant(25372) != 0));
                return;
            }

            System.Windows.Forms.Form flyoutForm = CreateFlyoutForm(content, caption, description, commands, IconHolder039.AppIcon);
            try
            {
                DualHolder131.Invoke(flyoutForm);
            }
            finally
            {
                if (flyoutForm != null)
                {
                    ComponentDisposer.Invoke(flyoutForm);
                }
            }
        }

        public static System.Windows.Forms.DialogResult ShowControlFlyoutOkCancel(System.Windows.Forms.Form owner, System.Windows.Forms.Control content, string caption, string description) {
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25376));
            commands[ConstantTable.GetConstant(25380)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
            commands[ConstantTable.GetConstant(25384)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                CaptionSetter.Invoke(action, caption);
                Holder100.Invoke(action, description);
                Holder0912.Invoke(InstanceHolder0533.Invoke(action), commands[ConstantTable.GetConstant(25388)]);
                Holder0912.Invoke(InstanceHolder0533.Invoke(action), commands[ConstantTable.GetConstant(25392)]);
                return DualHolder131.Call(Holder074.Call(owner, action, content, ConstantTable.GetConstant(25396) != 0));
            }

            System.Windows.Forms.DialogResult result;
            System.Windows.Forms.Form flyoutForm = CreateFlyoutForm(content, caption, description, commands, IconHolder039.AppIcon);
            try
            {
                result = DualHolder131.Invoke(flyoutForm);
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

        public static string ShowFlyoutInput(System.Windows.Forms.Form owner, string caption, string description, string defaultValue = "", System.Collections.Generic.IEnumerable<string> items = null) {
            string result;
            if (items == null)
            {
                DevExpress.XtraEditors.TextEdit textEdit = Holder031.Call();
                try
                {
                    int width = ConstantTable.GetConstant(25400);
                    System.Drawing.Size size = ControlValueGetter.Invoke(textEdit);
                    ProgressSizeOptions.Invoke(textEdit, new System.Drawing.Size(width, HeightReader.Call(ref size)));
                    ProgressFontOptions.Invoke(textEdit, FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(25404), (System.Drawing.FontStyle)ConstantTable.GetConstant(25408), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(25412), (byte)ConstantTable.GetConstant(25416)));
                    result = OrderFilter.Call(ShowFlyoutEditValue(owner, textEdit, caption, description, defaultValue, ConstantTable.GetConstant(25420) != 0));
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

            DevExpress.XtraEditors.ComboBoxEdit comboBox = ComboBoxEditFactory.Call();
            try
            {
                ProgressFontOptions.Invoke(comboBox, FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(25424), (System.Drawing.FontStyle)ConstantTable.GetConstant(25428), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(25432), (byte)ConstantTable.GetConstant(25436)));
                UplandHolder.Invoke(DropDownAppearanceReader.Invoke(ComboPropertiesReader.Invoke(comboBox)), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(25440), (System.Drawing.FontStyle)ConstantTable.GetConstant(25444), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(25448), (byte)ConstantTable.GetConstant(25452)));
                System.Collections.Generic.IEnumerator<string> enumerator = Holder063.Invoke(items);
                try
                {
                    while (InstanceHolder0313.Invoke(enumerator))
                    {
                        string item = EnumeratorCurrentReader.Invoke(enumerator);
                        Holder097.Invoke(InstanceHolder1272.Invoke(ComboPropertiesReader.Invoke(comboBox)), item);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        ComponentDisposer.Invoke(enumerator);
                    }
                }

                ProgressSizeOptions.Invoke(comboBox, new System.Drawing.Size(ConstantTable.GetConstant(25456), ConstantTable.GetConstant(25460)));
                result = OrderFilter.Call(ShowFlyoutEditValue(owner, comboBox, caption, description, defaultValue, ConstantTable.GetConstant(25464) != 0));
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

        public static object ShowFlyoutEditValue(System.Windows.Forms.Form owner, DevExpress.XtraEditors.BaseEdit editor, string caption, string description, object value = null, bool closeOnEnter = true) {
            Sentinel105.Invoke(editor, value);
            if (closeOnEnter)
            {
                InstanceHolder16.Invoke(editor, new System.Windows.Forms.KeyEventHandler(CloseOnEnterKeyDown));
            }

            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(25516));
            commands[ConstantTable.GetConstant(25520)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.OK;
            commands[ConstantTable.GetConstant(25524)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
            if (owner != null)
            {
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction action = FlyoutActionFactory.Call();
                CaptionSetter.Invoke(action, description);
                Holder100.Invoke(action, string.Empty);
                Holder0912.Invoke(InstanceHolder0533.Invoke(action), commands[ConstantTable.GetConstant(25528)]);
                Holder0912.Invoke(InstanceHolder0533.Invoke(action), commands[ConstantTable.GetConstant(25532)]);
                Holder1132.Invoke(editor, Holder1282.Invoke(owner) / ConstantTable.GetConstant(25536));
                if ((int)DualHolder131.Call(Holder074.Call(owner, action, editor, ConstantTable.GetConstant(25540) != 0)) != ConstantTable.GetConstant(25544))
                {
                    return InstanceHolder21.SharedObject;
                }

                return DialogResultOk.Invoke(editor);
            }

            object result;
            System.Windows.Forms.Form flyoutForm = CreateFlyoutForm(editor, caption, description, commands, IconHolder039.AppIcon);
            try
            {
                result = (int)DualHolder131.Invoke(flyoutForm) == ConstantTable.GetConstant(25548) ? DialogResultOk.Invoke(editor) : InstanceHolder21.SharedObject;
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

        private static void CloseOnEnterKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((int)KeyCodeReader.Invoke(e) == ConstantTable.GetConstant(25552))
            {
                Holder052.Invoke(e, ConstantTable.GetConstant(25556) != 0);
                try
                {
                    System.Windows.Forms.Form form = InstanceSharedHolder137.Invoke(TextEditTryCasts.TryCast(sender));
                    ProfileWriter.Invoke(form, (System.Windows.Forms.DialogResult)ConstantTable.GetConstant(25560));
                    Holder005.Invoke(form);
                }
                catch
                {
                }
            }
        }

        public static System.Windows.Forms.Form CreateFlyoutForm(System.Windows.Forms.Control content, string caption, string description, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands, System.Drawing.Icon icon = null) {
            FlyoutDialogs.FlyoutLayoutState state = new FlyoutDialogs.FlyoutLayoutState();
            state.FlyoutForm = InstanceHolder1086.Call();
            ColorSetter.Invoke(state.FlyoutForm, InstanceHolder36.CombinePath(SelfHolder135.Invoke(content), ResourceStrings.DecodeChunk(73029)));
            SingletonHolder033.Invoke(state.FlyoutForm, caption);
            IconSetter.Invoke(state.FlyoutForm, icon);
            SingletonHolder127.Invoke(state.FlyoutForm, (DevExpress.XtraEditors.FormBorderEffect)ConstantTable.GetConstant(25564));
            InstanceHolder0984.Invoke(state.FlyoutForm, (System.Windows.Forms.FormBorderStyle)ConstantTable.GetConstant(25568));
            SelfHolder142.Invoke(state.FlyoutForm, ConstantTable.GetConstant(25572) != 0);
            InstanceHolder0713.Invoke(state.FlyoutForm, (System.Windows.Forms.FormWindowState)ConstantTable.GetConstant(25576));
            StartPositionSetter.Invoke(state.FlyoutForm, (System.Windows.Forms.FormStartPosition)ConstantTable.GetConstant(25580));
            state.FlyoutLayout = Holder1242.Call();
            SelfHolder143.Invoke(state.FlyoutLayout, ConstantTable.GetConstant(25584) != 0);
            InstanceHolder0063.Invoke(state.FlyoutLayout, new System.Windows.Forms.Padding(ConstantTable.GetConstant(25588)));
            Holder110.Invoke(state.FlyoutLayout, (System.Windows.Forms.DockStyle)ConstantTable.GetConstant(25592));
            InstanceHolder762.Invoke(InstanceHolder662.Invoke(state.FlyoutForm), state.FlyoutLayout);
            InstanceHolder0203.Invoke(state.FlyoutLayout, new System.EventHandler(state.ResizeFlyoutForm));
            InstanceHolder1374.Invoke(state.FlyoutLayout);
            try
            {
                DevExpress.XtraLayout.LayoutControlItem contentItem = LayoutItemFactory.Invoke(state.FlyoutLayout);
                SelfHolder87.Invoke(contentItem, content);
                InstanceHolder0473.Invoke(contentItem, description);
                ItemLocationSetter.Invoke(contentItem, (DevExpress.Utils.Locations)ConstantTable.GetConstant(25596));
                ConstantHolder16.Invoke(contentItem, (Sentinel060.Call(description) ? 1 : 0) == ConstantTable.GetConstant(25600));
                DevExpress.XtraLayout.LayoutControlGroup root = Sentinel043.Invoke(state.FlyoutLayout);
                ConstantHolder16.Invoke(root, ConstantTable.GetConstant(25604) != 0);
                Holder0202.Invoke(root, ConstantTable.GetConstant(25608) != 0);
                SingletonHolder003.Invoke(root, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(25612)));
                DevExpress.XtraLayout.SimpleSeparator separator = DefaultHolder014.Call();
                PaddingSetter.Invoke(separator, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(25616), ConstantTable.GetConstant(25620), ConstantTable.GetConstant(25624), ConstantTable.GetConstant(25628)));
                InstanceHolder1310.Invoke(root, separator);
                DevExpress.XtraLayout.LayoutControlItem previousItem = InstanceHolder1174.Invoke(root);
                SingletonHolder036.Invoke(previousItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(25632));
                ZephyrHolder.Invoke(previousItem, System.Drawing.Size.Empty);
                MaxSizeSetter.Invoke(previousItem, System.Drawing.Size.Empty);
                ConstantHolder16.Invoke(previousItem, ConstantTable.GetConstant(25636) != 0);
                for (int index = ConstantTable.GetConstant(25640); index < (int)FlyoutCommandArrayLengthReader.GetLength(commands); index += ConstantTable.GetConstant(25664))
                {
                    DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand command = commands[index];
                    DevExpress.XtraEditors.SimpleButton button = Holder0962.Call();
                    SingletonHolder033.Invoke(button, InstanceHolder0912.Invoke(command));
                    Holder077.Invoke(button, InstanceHolder63.Invoke(command));
                    DevExpress.XtraLayout.LayoutControlItem buttonItem = InstanceHolder1024.Invoke(root, previousItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(25644));
                    SelfHolder87.Invoke(buttonItem, button);
                    ConstantHolder16.Invoke(buttonItem, ConstantTable.GetConstant(25648) != 0);
                    SingletonHolder036.Invoke(buttonItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(25652));
                    System.Drawing.Size buttonSize = ControlValueGetter.Invoke(button);
                    if (Holder132.Call(ref buttonSize) < ConstantTable.GetConstant(25656))
                    {
                        InstanceHolder84.Call(ref buttonSize, ConstantTable.GetConstant(25660), HeightReader.Call(ref buttonSize));
                    }

                    SingletonHolder005.Invoke(buttonItem, buttonSize);
                    InstanceHolder0542.Invoke(buttonItem, ItemSizeReader.Invoke(buttonItem));
                    previousItem = buttonItem;
                }
            }
            finally
            {
                Sentinel056.Invoke(state.FlyoutLayout);
            }

            return state.FlyoutForm;
        }

        private sealed class FlyoutLayoutState {
            public DevExpress.XtraEditors.XtraForm FlyoutForm;
            public DevExpress.XtraLayout.LayoutControl FlyoutLayout;

            internal void ResizeFlyoutForm(object sender, System.EventArgs e) {
                ProgressSizeOptions.Invoke(FlyoutForm, System.Drawing.Size.Empty);
                InstanceHolder0893.Invoke(FlyoutForm, new System.Drawing.Size(ConstantTable.GetConstant(26436), ConstantTable.GetConstant(26440)));

                System.Drawing.Size size = InstanceHolder036.Invoke(InstanceHolder0714.Invoke(FlyoutLayout));
                int clientWidth = Holder132.Call(ref size);
                System.Windows.Forms.Padding padding = Holder1332.Invoke(FlyoutForm);
                size = InstanceHolder1162.Call(ref padding);
                clientWidth += Holder132.Call(ref size);

                size = InstanceHolder036.Invoke(InstanceHolder0714.Invoke(FlyoutLayout));
                int clientHeight = HeightReader.Call(ref size);
                padding = Holder1332.Invoke(FlyoutForm);
                size = InstanceHolder1162.Call(ref padding);
                clientHeight += HeightReader.Call(ref size);
                OrderBuilder.Invoke(FlyoutForm, new System.Drawing.Size(clientWidth, clientHeight));

                ProgressSizeOptions.Invoke(FlyoutForm, FormSizeReader.Invoke(FlyoutForm));
                size = FormSizeReader.Invoke(FlyoutForm);
                int frameWidth = Holder132.Call(ref size);
                size = InstanceHolder043.Invoke(FlyoutForm);
                frameWidth -= Holder132.Call(ref size);
                size = FormSizeReader.Invoke(FlyoutForm);
                int frameHeight = HeightReader.Call(ref size);
                size = InstanceHolder043.Invoke(FlyoutForm);
                frameHeight -= HeightReader.Call(ref size);

                size = InstanceHolder72.Invoke(InstanceHolder0714.Invoke(FlyoutLayout));
                if (!Sentinel013.Call(ref size))
                {
                    int targetWidth;
                    size = InstanceHolder72.Invoke(InstanceHolder0714.Invoke(FlyoutLayout));
                    if (Holder132.Call(ref size) > ConstantTable.GetConstant(26444) && Holder132.Call(ref size) < ConstantTable.GetConstant(26448))
                    {
                        int layoutWidth = Holder132.Call(ref size);
                        padding = Holder1332.Invoke(FlyoutForm);
                        size = InstanceHolder1162.Call(ref padding);
                        targetWidth = layoutWidth + Holder132.Call(ref size) + frameWidth;
                    }
                    else
                    {
                        targetWidth = ConstantTable.GetConstant(26452);
                    }

                    int targetHeight;
                    size = InstanceHolder72.Invoke(InstanceHolder0714.Invoke(FlyoutLayout));
                    if (HeightReader.Call(ref size) > ConstantTable.GetConstant(26456) && HeightReader.Call(ref size) < ConstantTable.GetConstant(26460))
                    {
                        int layoutHeight = HeightReader.Call(ref size);
                        padding = Holder1332.Invoke(FlyoutForm);
                        size = InstanceHolder1162.Call(ref padding);
                        targetHeight = layoutHeight + HeightReader.Call(ref size) + frameHeight;
                    }
                    else
                    {
                        targetHeight = ConstantTable.GetConstant(26464);
                    }

                    InstanceHolder0893.Invoke(FlyoutForm, new System.Drawing.Size(targetWidth, targetHeight));
                }
            }
        }
    }
}
