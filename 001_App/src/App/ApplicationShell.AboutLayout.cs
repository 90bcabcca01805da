/*
 * Builds a borderless DevExpress layout group from an AppOptions instance, made of a label section
 * and an optional progress-bar section. The label section holds an optional header row, then a
 * status row that is always present. Each row places a caption label with a value label inserted
 * to its right. The bar section is created only when at least one bar flag is set, and it stacks
 * up to five bars in a fixed order. Each bar takes its range and position from the matching
 * Maximum/Position pair on the options and pairs with its own formatter. The code stores a
 * formatPattern on that formatter and wires one of its methods to the bar's CustomDisplayText
 * event.
 */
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
      /// <summary>
      /// Each call creates a new group and new controls, so repeated calls give independent control
      /// trees that the caller must place and dispose.
      /// </summary>
      public static LayoutControlGroup BuildLayoutGroup(AppOptions s)
      {
         // A null options object yields null rather than an empty group, so callers must check the
         // result before adding it to a layout.
         if(s == null)
         {
            return null;
         }

         var lcAll = new LayoutControlGroup();

         // The outer group hides its borders, but EnableIndentsWithoutBorders keeps its indents.
         // It has zero spacing and 3-pixel padding on every side, and AutoSize text alignment lets
         // each group size its own text column.
         lcAll.GroupBordersVisible = false;
         lcAll.EnableIndentsWithoutBorders = DefaultBoolean.True;
         lcAll.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
         lcAll.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
         lcAll.Padding = new DevExpress.XtraLayout.Utils.Padding(3);

         // lc5 is added first, so the label rows sit above the bar group, which is appended
         // afterwards.
         var lc5 = lcAll.AddGroup();
         lc5.GroupBordersVisible = false;
         lc5.EnableIndentsWithoutBorders = DefaultBoolean.True;
         lc5.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
         lc5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
         lc5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);

         // Base unit for item spacing. The header item gets (8, 16, 8, 0) and the status item gets
         // (8, 8, 8, 16), in the constructor's argument order.
         var padding5 = 8;

         // A null, empty or whitespace-only HeaderText skips the whole header row, caption
         // included.
         if(!string.IsNullOrWhiteSpace(s.HeaderText))
         {
            var captionLabel = new DevExpress.XtraEditors.LabelControl();
            captionLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63840),9.5f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
            // With AutoSizeMode None the label does not grow to fit its text, so the layout item
            // decides its size.
            captionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            // string.Format fills any {0} in the resource text with an empty string. The resource
            // lookup must return text, because string.Format throws on a null format.
            captionLabel.Text = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(63869)), string.Empty);
            var captionLc = lc5.AddItem();
            captionLc.Control = captionLabel;
            captionLc.TextVisible = false;

            DevExpress.XtraEditors.LabelControl dxLabel = new LabelControl();
            dxLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),9.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
            dxLabel.AutoSizeMode = LabelAutoSizeMode.None;
            dxLabel.Text = s.HeaderText;
            // Inserting to the right of captionLc puts the header value on the same row as its
            // caption instead of on a new row below.
            var headerLc = lc5.AddItem(captionLc, InsertType.Right);
            headerLc.Control = dxLabel;
            headerLc.Spacing = new DevExpress.XtraLayout.Utils.Padding(padding5, padding5 * 2, padding5, 0);
            headerLc.TextVisible = false;
         }

         // The status row is built unconditionally, even when StatusText is null or empty.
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
         rtbCancel.Text = s.StatusText;
         // The status value is anchored to the right of its caption, mirroring the header row.
         var cancelLc = lc5.AddItem(labelLc, InsertType.Right);
         cancelLc.Spacing = new DevExpress.XtraLayout.Utils.Padding(padding5, padding5, padding5, padding5 * 2);
         cancelLc.Control = rtbCancel;
         cancelLc.TextVisible = false;

         // The bar group is created only if some bar is requested, so no empty group is added to
         // lcAll.
         if(s.HasInstancesBar || s.HasExecutionsBar || s.HasDaysBar || s.HasRecordsBar || s.HasSizeBar)
         {
            var lcBars = lcAll.AddGroup();
            lcBars.GroupBordersVisible = false;
            lcBars.EnableIndentsWithoutBorders = DefaultBoolean.True;
            lcBars.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
            lcBars.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            lcBars.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);

            // Bars are added in this order: instances, executions, days, records, size. Each
            // AddItem without an anchor places the item below the previous one.
            if(s.HasInstancesBar)
            {
               var formatter = new InstancesBarFormatter();
               var pb = new DevExpress.XtraEditors.ProgressBarControl();
               // ShowTitle makes the bar draw text, and AllowHtmlDraw lets that text contain HTML
               // formatting tags. Disabling focus and the mouse wheel keeps the bar a display-only
               // control.
               pb.Properties.ShowTitle = true;
               pb.Properties.AllowHtmlDraw = DefaultBoolean.True;
               pb.Properties.AllowFocused = false;
               pb.Properties.AllowMouseWheel = false;
               pb.Properties.ProgressKind = ProgressKind.Horizontal;
               pb.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
               // With PercentView off, the text is not a percentage. The CustomDisplayText handler
               // wired below supplies the shown text.
               pb.Properties.PercentView = false;
               pb.Font = new System.Drawing.Font(ResourceStrings.DecodeChunk(63497),25.25f,FontStyle.Regular,GraphicsUnit.World,(byte)0);
               pb.Size = new System.Drawing.Size(222, 26);
               pb.Properties.Minimum = 0;
               // Maximum is assigned before Position, so the position is judged against the range
               // from the options, not the control's default one.
               pb.Properties.Maximum = s.InstancesMaximum;
               pb.Position = s.InstancesPosition;
               // Any {0} in the resource text is replaced now with InstancesPosition. The pattern
               // therefore keeps the build-time value and does not follow later Position changes.
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(63957)), s.InstancesPosition);
               // The formatter object stays alive through this event subscription for as long as
               // the bar exists.
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatValue);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            // Same setup as the instances bar, but with ExecutionsMaximum/ExecutionsPosition and
            // the formatter's FormatLabel handler.
            if(s.HasExecutionsBar)
            {
               var formatter = new ExecutionsBarFormatter();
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
               pb.Properties.Maximum = s.ExecutionsMaximum;
               pb.Position = s.ExecutionsPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64030)), s.ExecutionsPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatLabel);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            // Same setup, with DaysMaximum/DaysPosition and FormatTitle as the display-text
            // handler.
            if(s.HasDaysBar)
            {
               var formatter = new DaysBarFormatter();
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
               pb.Properties.Maximum = s.DaysMaximum;
               pb.Position = s.DaysPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64089)), s.DaysPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatTitle);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            // Same setup, with RecordsMaximum/RecordsPosition and FormatItem as the display-text
            // handler.
            if(s.HasRecordsBar)
            {
               var formatter = new RecordsBarFormatter();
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
               pb.Properties.Maximum = s.RecordsMaximum;
               pb.Position = s.RecordsPosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64142)), s.RecordsPosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatItem);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }

            // Same setup, with SizeMaximum/SizePosition and FormatText as the display-text
            // handler.
            if(s.HasSizeBar)
            {
               var formatter = new SizeBarFormatter();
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
               pb.Properties.Maximum = s.SizeMaximum;
               pb.Position = s.SizePosition;
               formatter.formatPattern = string.Format(ResourceManager.GetString(ResourceStrings.DecodeChunk(64211)), s.SizePosition);
               pb.CustomDisplayText += new CustomDisplayTextEventHandler(formatter.FormatText);
               var lc3 = lcBars.AddItem();
               lc3.Control = pb;
               lc3.TextVisible = false;
            }
         }

         // The group is returned without being attached to any LayoutControl; the caller decides
         // where it goes.
         return lcAll;
      }
   }
}
