using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace App
{
   public abstract partial class ApplicationShell
   {
      public static LayoutControlGroup BuildLayoutGroup(AppOptions s)
      {
         if(s == null)
         {
            return null;
         }

         var lcAll = new LayoutControlGroup();

         lcAll.GroupBordersVisible = false;
         lcAll.EnableIndentsWithoutBorders = DefaultBoolean.True;
         lcAll.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
         lcAll.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
         lcAll.Padding = new DevExpress.XtraLayout.Utils.Padding(3);

         var lc5 = lcAll.AddGroup();
         lc5.GroupBordersVisible = false;
         lc5.EnableIndentsWithoutBorders = DefaultBoolean.True;
         lc5.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
         lc5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
         lc5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);

         var padding5 = 8;

         if(!string.IsNullOrWhiteSpace(s.HeaderText))
         {
            var captionLabel = new DevExpress.XtraEditors.LabelControl();
            captionLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63840),9.5f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
            captionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            captionLabel.Text = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(63869)), string.Empty);
            var captionLc = lc5.AddItem();
            captionLc.Control = captionLabel;
            captionLc.TextVisible = false;

            DevExpress.XtraEditors.LabelControl dxLabel = new LabelControl();
            dxLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),9.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
            dxLabel.AutoSizeMode = LabelAutoSizeMode.None;
            dxLabel.Text = s.HeaderText;
            var headerLc = lc5.AddItem(captionLc, InsertType.Right);
            headerLc.Control = dxLabel;
            headerLc.Spacing = new DevExpress.XtraLayout.Utils.Padding(padding5, padding5 * 2, padding5, 0);
            headerLc.TextVisible = false;
         }

         var labelCtrl = new DevExpress.XtraEditors.LabelControl();
         labelCtrl.Appearance.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63840),9.5f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
         labelCtrl.AutoSizeMode = LabelAutoSizeMode.None;
         labelCtrl.Text = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(63912)), string.Empty);
         var labelLc = lc5.AddItem();
         labelLc.Control = labelCtrl;
         labelLc.TextVisible = false;

         var rtbCancel = new DevExpress.XtraEditors.LabelControl();
         rtbCancel.Appearance.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),9.5f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
         rtbCancel.AutoSizeMode = LabelAutoSizeMode.None;
         rtbCancel.Text = s.LabelImmediateCancel;
         var cancelLc = lc5.AddItem(labelLc, InsertType.Right);
         cancelLc.Spacing = new DevExpress.XtraLayout.Utils.Padding(padding5, padding5, padding5, padding5 * 2);
         cancelLc.Control = rtbCancel;
         cancelLc.TextVisible = false;

         if(s.HasReportBar || s.HasLineText || s.HasPassText || s.HasTestingLabel || s.HasFillerText)
         {
            var lcBars = lcAll.AddGroup();
            lcBars.GroupBordersVisible = false;
            lcBars.EnableIndentsWithoutBorders = DefaultBoolean.True;
            lcBars.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
            lcBars.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            lcBars.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);

            if(s.HasReportBar)
            {
               var formatter = new ProgressLabelFormatterOne();
               var pb = new DevExpress.XtraEditors.ProgressBarControl();
               pb.Properties.ShowTitle = true;
               pb.Properties.AllowHtmlDraw = DefaultBoolean.True;
               pb.Properties.AllowFocused = false;
               pb.Properties.AllowMouseWheel = false;
               pb.Properties.ProgressKind = ProgressKind.Horizontal;
               pb.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
               pb.Properties.PercentView = false;
               pb.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),25.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
               pb.Size = new System.Drawing.Size(222, 26);
               pb.Properties.Minimum = 0;
               pb.Properties.Maximum = s.ReportMaximum;
               pb.Position = s.ReportPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(63957)), s.ReportPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatValue);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            if(s.HasLineText)
            {
               var formatter = new LabelDisplayFormatter();
               var pb = new DevExpress.XtraEditors.ProgressBarControl();
               pb.Properties.ShowTitle = true;
               pb.Properties.AllowHtmlDraw = DefaultBoolean.True;
               pb.Properties.AllowFocused = false;
               pb.Properties.AllowMouseWheel = false;
               pb.Properties.ProgressKind = ProgressKind.Horizontal;
               pb.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
               pb.Properties.PercentView = false;
               pb.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),25.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
               pb.Size = new System.Drawing.Size(222, 26);
               pb.Properties.Minimum = 0;
               pb.Properties.Maximum = s.LineMaximum;
               pb.Position = s.LinePosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64030)), s.LinePosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatLabel);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            if(s.HasPassText)
            {
               var formatter = new ProgressLabelFormatterThree();
               var pb = new DevExpress.XtraEditors.ProgressBarControl();
               pb.Properties.ShowTitle = true;
               pb.Properties.AllowHtmlDraw = DefaultBoolean.True;
               pb.Properties.AllowFocused = false;
               pb.Properties.AllowMouseWheel = false;
               pb.Properties.ProgressKind = ProgressKind.Horizontal;
               pb.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
               pb.Properties.PercentView = false;
               pb.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),25.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
               pb.Size = new System.Drawing.Size(222, 26);
               pb.Properties.Minimum = 0;
               pb.Properties.Maximum = s.PassMaximum;
               pb.Position = s.PassPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64089)), s.PassPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatTitle);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            if(s.HasTestingLabel)
            {
               var formatter = new ItemDisplayFormatter();
               var pb = new DevExpress.XtraEditors.ProgressBarControl();
               pb.Properties.ShowTitle = true;
               pb.Properties.AllowHtmlDraw = DefaultBoolean.True;
               pb.Properties.AllowFocused = false;
               pb.Properties.AllowMouseWheel = false;
               pb.Properties.ProgressKind = ProgressKind.Horizontal;
               pb.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
               pb.Properties.PercentView = false;
               pb.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),25.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
               pb.Size = new System.Drawing.Size(222, 26);
               pb.Properties.Minimum = 0;
               pb.Properties.Maximum = s.TestingMaximum;
               pb.Position = s.TestingPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64142)), s.TestingPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatItem);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            if(s.HasFillerText)
            {
               var formatter = new ProgressLabelFormatterFive();
               var pb = new DevExpress.XtraEditors.ProgressBarControl();
               pb.Properties.ShowTitle = true;
               pb.Properties.AllowHtmlDraw = DefaultBoolean.True;
               pb.Properties.AllowFocused = false;
               pb.Properties.AllowMouseWheel = false;
               pb.Properties.ProgressKind = ProgressKind.Horizontal;
               pb.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
               pb.Properties.PercentView = false;
               pb.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),25.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
               pb.Size = new System.Drawing.Size(222, 26);
               pb.Properties.Minimum = 0;
               pb.Properties.Maximum = s.FillerMaximum;
               pb.Position = s.FillerPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64211)), s.FillerPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatText);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }
         }

         return lcAll;
      }
   }
}
