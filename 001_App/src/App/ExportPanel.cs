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
        private readonly ExportRequest request;
        public ExportPanel(ExportRequest request)
        {
            InstanceHolder1423.Invoke(request, ResourceStrings.DecodeChunk(72095));
            this.request = request;
            InstanceHolder1374.Invoke(this);
            try
            {
                SizeSetter.Invoke(this, new System.Drawing.Size(ConstantTable.GetConstant(24420), ConstantTable.GetConstant(24424)));
                LayoutControl layout = new LayoutControl();
                SelfHolder143.Apply(layout, ConstantTable.GetConstant(24428) != 0);
                InstanceHolder0063.Apply(layout, new System.Windows.Forms.Padding(ConstantTable.GetConstant(24432)));
                Holder110.Apply(layout, (System.Windows.Forms.DockStyle)ConstantTable.GetConstant(24436));
                SingletonHolder003.Apply(InstanceHolder0714.Apply(layout), new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24440)));
                InstanceHolder762.Apply(InstanceHolder662.Invoke(this), layout);
                InstanceHolder0203.Apply(layout, new System.EventHandler(OnLayoutSizeChanged));
                InstanceHolder1374.Apply(layout);
                try
                {
                    DevExpress.XtraEditors.LabelControl titleLabel = new DevExpress.XtraEditors.LabelControl();
                    UplandHolder.Apply(LabelAccessor.Apply(titleLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24444), (System.Drawing.FontStyle)ConstantTable.GetConstant(24448), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24452), (byte)ConstantTable.GetConstant(24456)));
                    InstanceHolder1085.Apply(titleLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24460));
                    SingletonHolder033.Apply(titleLabel, Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72144)));
                    DevExpress.XtraLayout.LayoutControlItem titleItem = LayoutItemFactory.Apply(layout);
                    SelfHolder87.Apply(titleItem, titleLabel);
                    ConstantHolder16.Apply(titleItem, ConstantTable.GetConstant(24464) != 0);
                    DevExpress.XtraEditors.LabelControl subtitleLabel = new DevExpress.XtraEditors.LabelControl();
                    UplandHolder.Apply(LabelAccessor.Apply(subtitleLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(24468), (System.Drawing.FontStyle)ConstantTable.GetConstant(24472), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24476), (byte)ConstantTable.GetConstant(24480)));
                    InstanceHolder1085.Apply(subtitleLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24484));
                    SingletonHolder033.Apply(subtitleLabel, Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72215)));
                    DevExpress.XtraLayout.LayoutControlItem subtitleItem = LayoutItemFactory.Apply(layout);
                    SelfHolder87.Apply(subtitleItem, subtitleLabel);
                    ConstantHolder16.Apply(subtitleItem, ConstantTable.GetConstant(24488) != 0);
                    DevExpress.XtraLayout.SimpleSeparator firstSeparator = new DevExpress.XtraLayout.SimpleSeparator();
                    PaddingSetter.Apply(firstSeparator, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24492), ConstantTable.GetConstant(24496), ConstantTable.GetConstant(24500), ConstantTable.GetConstant(24504)));
                    DevExpress.XtraLayout.LayoutControlItem firstSeparatorItem = SelfHolder04.Apply(layout, firstSeparator);
                    DevExpress.XtraEditors.LabelControl documentLabel = new DevExpress.XtraEditors.LabelControl();
                    UplandHolder.Apply(LabelAccessor.Apply(documentLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24508), (System.Drawing.FontStyle)ConstantTable.GetConstant(24512), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24516), (byte)ConstantTable.GetConstant(24520)));
                    Holder0692.Apply(LabelAccessor.Apply(documentLabel), ColorProvider.Invoke());
                    InstanceHolder1085.Apply(documentLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24524));
                    DevExpress.XtraEditors.LabelControl documentCaption = documentLabel;
                    string documentText = string.Empty;
                    if (request != null && request.Document != null)
                    {
                        documentText = SingletonHolder138.Apply(request.Document);
                    }
                    SingletonHolder033.Apply(documentCaption, documentText);
                    DevExpress.XtraLayout.LayoutControlItem documentItem = LayoutItemFactory.Apply(layout);
                    SelfHolder87.Apply(documentItem, documentLabel);
                    ConstantHolder16.Apply(documentItem, ConstantTable.GetConstant(24528) != 0);
                    DevExpress.XtraLayout.SimpleSeparator secondSeparator = new DevExpress.XtraLayout.SimpleSeparator();
                    PaddingSetter.Apply(secondSeparator, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24532), ConstantTable.GetConstant(24536), ConstantTable.GetConstant(24540), ConstantTable.GetConstant(24544)));
                    DevExpress.XtraLayout.LayoutControlItem secondSeparatorItem = SelfHolder04.Apply(layout, secondSeparator);
                    DevExpress.XtraEditors.LabelControl hintLabel = new DevExpress.XtraEditors.LabelControl();
                    UplandHolder.Apply(LabelAccessor.Apply(hintLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24548), (System.Drawing.FontStyle)ConstantTable.GetConstant(24552), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24556), (byte)ConstantTable.GetConstant(24560)));
                    InstanceHolder1085.Apply(hintLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24564));
                    SingletonHolder033.Apply(hintLabel, Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72288)));
                    DevExpress.XtraLayout.LayoutControlItem hintItem = LayoutItemFactory.Apply(layout);
                    SelfHolder87.Apply(hintItem, hintLabel);
                    ConstantHolder16.Apply(hintItem, ConstantTable.GetConstant(24568) != 0);
                    DevExpress.XtraLayout.LayoutControlGroup group = Sentinel043.Apply(layout);
                    Holder0202.Apply(group, ConstantTable.GetConstant(24572) != 0);
                    DefaultBooleanOptions.Apply(group, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(24576));
                    SingletonHolder003.Apply(group, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24580)));
                    PaddingSetter.Apply(group, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(24584), ConstantTable.GetConstant(24588), ConstantTable.GetConstant(24592), ConstantTable.GetConstant(24596)));
                    DevExpress.XtraEditors.LabelControl pathLabel = new DevExpress.XtraEditors.LabelControl();
                    UplandHolder.Apply(LabelAccessor.Apply(pathLabel), new System.Drawing.Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloat(24600), (System.Drawing.FontStyle)ConstantTable.GetConstant(24604), (System.Drawing.GraphicsUnit)ConstantTable.GetConstant(24608), (byte)ConstantTable.GetConstant(24612)));
                    InstanceHolder1085.Apply(pathLabel, (DevExpress.XtraEditors.LabelAutoSizeMode)ConstantTable.GetConstant(24616));
                    SingletonHolder033.Apply(pathLabel, Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72361)));
                    DevExpress.XtraLayout.LayoutControlItem pathLabelItem = InstanceHolder1174.Apply(group);
                    SelfHolder87.Apply(pathLabelItem, pathLabel);
                    ConstantHolder16.Apply(pathLabelItem, ConstantTable.GetConstant(24620) != 0);
                    DevExpress.XtraEditors.TextEdit pathEdit = new DevExpress.XtraEditors.TextEdit();
                    SelfHolder58.Apply(InstanceHolder0404.Apply(pathEdit), ConstantTable.GetConstant(24624) != 0);
                    DefaultBoolSetter.Apply(InstanceHolder0404.Apply(pathEdit), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(24628));
                    InstanceHolder009.Apply(InstanceHolder0404.Apply(pathEdit), ConstantTable.GetConstant(24632) != 0);
                    InstanceHolder1432.Apply(InstanceHolder0404.Apply(pathEdit), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(24636));
                    InstanceHolder1010.Apply(InstanceHolder0404.Apply(pathEdit), ConstantTable.GetConstant(24640) != 0);
                    InstanceHolder64.Apply(pathEdit, new System.EventHandler(OnPathEditChanged));
                    DevExpress.XtraLayout.LayoutControlItem pathEditItem = InstanceHolder1024.Apply(group, pathLabelItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(24644));
                    SelfHolder87.Apply(pathEditItem, pathEdit);
                    SingletonHolder036.Apply(pathEditItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(24648));
                    System.Drawing.Size size = ControlValueGetter.Apply(pathEdit);
                    SingletonHolder005.Apply(pathEditItem, new System.Drawing.Size(ConstantTable.GetConstant(24652), HeightReader.Invoke(ref size)));
                    InstanceHolder0542.Apply(pathEditItem, SizeProvider.Apply(pathEditItem));
                    ConstantHolder16.Apply(pathEditItem, ConstantTable.GetConstant(24656) != 0);
                    DevExpress.XtraEditors.SimpleButton exportButton = new DevExpress.XtraEditors.SimpleButton();
                    SingletonHolder033.Apply(exportButton, Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(72428)));
                    InstanceHolder016.Apply(exportButton, new System.EventHandler(OnExportButtonClick));
                    DevExpress.XtraLayout.LayoutControlItem exportButtonItem = InstanceHolder1024.Apply(group, pathEditItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(24660));
                    SelfHolder87.Apply(exportButtonItem, exportButton);
                    SelfHolder26.Apply(exportButtonItem, (System.Drawing.ContentAlignment)ConstantTable.GetConstant(24664));
                    ConstantHolder16.Apply(exportButtonItem, ConstantTable.GetConstant(24668) != 0);
                    SingletonHolder036.Apply(exportButtonItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(24672));
                    size = ControlValueGetter.Apply(exportButton);
                    if (Holder132.Invoke(ref size) < ConstantTable.GetConstant(24676))
                    {
                        size = new System.Drawing.Size(ConstantTable.GetConstant(24680), HeightReader.Invoke(ref size));
                    }
                    SingletonHolder005.Apply(exportButtonItem, size);
                    InstanceHolder0542.Apply(exportButtonItem, SizeProvider.Apply(exportButtonItem));
                }
                finally
                {
                    Sentinel056.Apply(layout);
                }
            }
            finally
            {
                Sentinel056.Invoke(this);
            }
        }
        private void OnLayoutSizeChanged(object sender, System.EventArgs args)
        {
            DevExpress.XtraLayout.LayoutControl layout = default (DevExpress.XtraLayout.LayoutControl);
            System.Drawing.Size size = default (System.Drawing.Size);
            System.Windows.Forms.Padding padding = default (System.Windows.Forms.Padding);
            try
            {
                layout = LayoutControlTryCasts.TryCast(sender);
                ProgressSizeOptions.Apply(this, System.Drawing.Size.Empty);
                InstanceHolder0893.Apply(this, new System.Drawing.Size(ConstantTable.GetConstant(24388), ConstantTable.GetConstant(24392)));
                ExportPanel panel = this;
                int width = ConstantTable.GetConstant(24396);
                size = InstanceHolder036.Apply(InstanceHolder0714.Apply(layout));
                int height = HeightReader.Invoke(ref size);
                padding = Holder1332.Invoke(this);
                size = InstanceHolder1162.Invoke(ref padding);
                InstanceHolder101.Invoke(panel, new System.Drawing.Size(width, height + HeightReader.Invoke(ref size)));
                ProgressSizeOptions.Apply(this, LedgerRouter.Apply(this, ChannelCache.Invoke(this)));
                InstanceHolder0893.Apply(this, LayoutRefresher.Apply(this));
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogError(ex, this, sender, args, layout, size, padding);
                throw;
            }
        }
        private void OnPathEditChanged(object sender, System.EventArgs args)
        {
            try
            {
                ErrorReporter.CurrentText = Sentinel106.Apply(BluffVault.Apply(TextEditTryCasts.TryCast(sender)));
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }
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
                    dialog = DefaultHolder100.Invoke();
                    SelfHolder41.Apply(dialog, BluffVault.Apply(button));
                    Holder059.Apply(dialog, ResourceStrings.DecodeChunk(72025));
                    InstanceHolder552.Apply(dialog, ResourceStrings.DecodeChunk(72034));
                    if (request.DefaultFileName != null)
                    {
                        if (Holder009.Apply(request.DefaultFileName) > ConstantTable.GetConstant(24400))
                        {
                            InstanceHolder0503.Apply(dialog, request.DefaultFileName);
                        }
                    }
                    if (request.DefaultDirectory != null)
                    {
                        if (Holder009.Apply(request.DefaultDirectory) > ConstantTable.GetConstant(24404))
                        {
                            InstanceHolder68.Apply(dialog, request.DefaultDirectory);
                        }
                    }
                    if ((int)(Holder064.Apply(dialog)) == ConstantTable.GetConstant(24408))
                    {
                        bool exported = ErrorReporter.ExportDocument(request.Document, ConstantHolder37.Apply(dialog));
                    }
                }
                catch (System.Exception ex)
                {
                    error = ex;
                    System.Windows.Forms.DialogResult result = FlyoutDialogs.ShowFlyoutDialog(Holder0032.Apply(FirCarrier.Invoke()) > ConstantTable.GetConstant(24412) ? InstanceHolder0964.Apply(FirCarrier.Invoke(), ConstantTable.GetConstant(24416)) : null, Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(61409)), SingletonHolder138.Apply(error), Holder025.FlyoutCommands);
                }
                finally
                {
                    if (dialog != null)
                    {
                        ComponentDisposer.Invoke(dialog);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogError(ex, this, sender, args, button, dialog, error);
                throw;
            }
        }
        public System.Tuple<string, string> GetPathPair()
        {
            System.Tuple<string, string> result = default (System.Tuple<string, string>);
            System.Exception error = default (System.Exception);
            try
            {
                try
                {
                    bool valid = ErrorReporter.ValidateDocument(request.Document);
                    result = PairHolder061.Pair;
                }
                catch (System.Exception ex)
                {
                    error = ex;
                    result = InternalHolder103.Invoke(Sentinel127.Apply(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(61409)), SingletonHolder138.Apply(error));
                }
                return result;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, result, error);
                throw;
            }
        }
    }
}
