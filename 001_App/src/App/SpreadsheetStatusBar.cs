/*
 * A ribbon status bar for a SpreadsheetControl that shows the current input-language culture, a
 * zoom slider with a label kept in step with the active view, and the sum, average and count of
 * numeric cells in the current selection. A selection change calls RecalculateStatistics, which
 * resets the three statistic items and either starts the BackgroundWorker on a snapshot of the
 * selected ranges or, if a run is already under way, sets recalculationPending. OnWorkerDoWork
 * totals the cells off the UI thread. OnWorkerCompleted then either restarts the worker for a
 * pending change or writes the captions and visibility. Each handler passes failures to
 * ErrorReporter with its context and rethrows.
 */
namespace App {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Localization;


public sealed class SpreadsheetStatusBar : RibbonStatusBar {
    private readonly BackgroundWorker worker;
    /// <summary>
    /// Set when the selection changes while the worker is busy, and cleared by OnWorkerCompleted
    /// just before it starts the follow-up run.
    /// </summary>
    private bool/*!*/ recalculationPending;

    private readonly SpreadsheetControl/*!*/ spreadsheet;
    private readonly BarStaticItem/*!*/ cultureItem;
    private readonly BarStaticItem/*!*/ statItem1;
    private readonly BarStaticItem/*!*/ statItem2;
    private readonly BarStaticItem/*!*/ statItem3;
    private readonly RepositoryItemZoomTrackBar/*!*/ zoomTrackBar;
    private readonly BarStaticItem/*!*/ zoomLabelItem;
    private readonly BarEditItem/*!*/ zoomEditItem;

    /// <summary>
    /// Sets no fields and wires no events, so the spreadsheet, items and worker all stay null on an
    /// instance built this way.
    /// </summary>
    public SpreadsheetStatusBar()
    {
    }

    public SpreadsheetStatusBar(RibbonControl/*!*/ ribbon, SpreadsheetControl/*!*/ spreadsheet)
        : base(ribbon)
    {
        // Checked before anything is added to the ribbon, so a bad argument leaves the ribbon
        // untouched.
        if (spreadsheet == null)
            throw new ArgumentNullException(ResourceStrings.DecodeChunk(61773));

        this.spreadsheet = spreadsheet;

        // Each item is added to the ribbon's Items collection and also linked into this bar's
        // ItemLinks. The same two steps repeat for every item below.
        this.cultureItem = new BarStaticItem();
        this.cultureItem.Alignment = (BarItemLinkAlignment)ConstantTable.GetConstant(8228);
        this.Ribbon.Items.Add(this.cultureItem);
        this.ItemLinks.Add(this.cultureItem);

        this.statItem1 = new BarStaticItem();
        this.statItem1.Alignment = (BarItemLinkAlignment)ConstantTable.GetConstant(8232);
        this.Ribbon.Items.Add(this.statItem1);
        this.ItemLinks.Add(this.statItem1);

        this.statItem2 = new BarStaticItem();
        this.statItem2.Alignment = (BarItemLinkAlignment)ConstantTable.GetConstant(8236);
        this.Ribbon.Items.Add(this.statItem2);
        this.ItemLinks.Add(this.statItem2);

        this.statItem3 = new BarStaticItem();
        this.statItem3.Alignment = (BarItemLinkAlignment)ConstantTable.GetConstant(8240);
        this.Ribbon.Items.Add(this.statItem3);
        this.ItemLinks.Add(this.statItem3);

        this.zoomLabelItem = new BarStaticItem();
        this.zoomLabelItem.Alignment = (BarItemLinkAlignment)ConstantTable.GetConstant(8244);
        this.Ribbon.Items.Add(this.zoomLabelItem);
        this.ItemLinks.Add(this.zoomLabelItem);

        // The slider's range, middle value, step sizes and behaviour flags all come from table
        // values through these setters.
        this.zoomTrackBar = new RepositoryItemZoomTrackBar();
        RepositoryItemZoomTrackBarMaximumSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8248));
        RepositoryItemZoomTrackBarMiddleSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8252));
        RepositoryItemZoomTrackBarMinimumSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8256));
        AutoHeightShadowOrMouseDragSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8260) != 0);
        RepositoryItemZoomTrackBarAllowUseMiddleValueSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8264) != 0);
        RepositoryItemZoomTrackBarShowValueToolTipSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8268) != 0);
        RepositoryItemZoomTrackBarLargeChangeSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8272));
        RepositoryItemZoomTrackBarReadOnlySetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8276) != 0);
        RepositoryItemZoomTrackBarAllowFocusedSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8280) != 0);
        RepositoryItemZoomTrackBarShowLabelsSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8284) != 0);
        RepositoryItemZoomTrackBarSmallChangeSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8288));
        RepositoryItemZoomTrackBarScrollThumbStyleSetter.Invoke(this.zoomTrackBar, ConstantTable.GetConstant(8292));
        this.zoomTrackBar.SmallChangeUseMode = (SmallChangeUseMode)ConstantTable.GetConstant(8296);
        this.zoomEditItem = new BarEditItem();
        this.zoomEditItem.Edit = this.zoomTrackBar;
        BarEditItemWidthSetter.Invoke(this.zoomEditItem, ConstantTable.GetConstant(8300));
        this.zoomEditItem.Alignment = (BarItemLinkAlignment)ConstantTable.GetConstant(8304);
        BarEditItemAutoFillWidthSetter.Invoke(this.zoomEditItem, ConstantTable.GetConstant(8308) != 0);
        // The initial value is assigned before EditValueChanged is subscribed, so it is not
        // written back to the spreadsheet.
        this.zoomEditItem.EditValue = (object)ConstantTable.GetConstant(8312);
        this.zoomEditItem.EditValueChanged += new EventHandler(OnZoomEditValueChanged);
        this.Ribbon.Items.Add(this.zoomEditItem);
        this.ItemLinks.Add(this.zoomEditItem);
        // Brings the slider and label in line with the view's current zoom before any spreadsheet
        // event fires. Because the handler from the line above is already attached, this also
        // writes a value back through OnZoomEditValueChanged.
        OnZoomChanged(spreadsheet, EventArgs.Empty);
        // A new active sheet or a newly loaded document can bring a view with a different zoom, so
        // the bar resyncs on each of these events as well as on direct zoom changes.
        SpreadsheetControlZoomChangedSubscriber.Invoke(spreadsheet, new EventHandler(OnZoomChanged));
        spreadsheet.ActiveSheetChanged += new ActiveSheetChangedEventHandler(OnZoomChanged);
        SpreadsheetControlDocumentLoadedSubscriber.Invoke(spreadsheet, new EventHandler(OnZoomChanged));
        SpreadsheetControlEmptyDocumentLoadedSubscriber.Invoke(spreadsheet, new EventHandler(OnZoomChanged));

        // RunWorkerCompleted is raised on the thread that started the worker, which here is the UI
        // thread, so OnWorkerCompleted can set item captions directly.
        this.worker = new BackgroundWorker();
        BackgroundWorkerWorkerReportsProgressSetter.Invoke(this.worker, ConstantTable.GetConstant(8316) != 0);
        BackgroundWorkerWorkerSupportsCancellationSetter.Invoke(this.worker,
                                  ConstantTable.GetConstant(8320) != 0);
        this.worker.DoWork += new DoWorkEventHandler(OnWorkerDoWork);
        this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted);
        // Statistics are computed only after a selection change, not during construction.
        SpreadsheetControlSelectionChangedSubscriber.Invoke(spreadsheet, new EventHandler(OnRecalculateRequested));
    }

    private void OnRecalculateRequested(object o, EventArgs e)
    {
        try
        {
            RecalculateStatistics();
        }
        catch (Exception ex)
        {
            // The sender and event args are logged with the error, and the rethrow lets the
            // exception keep propagating.
            ErrorReporter.LogWaitHandleError(ex, this, o, e);
            throw;
        }
    }

    private void OnInputLanguageChanged(object o, InputLanguageChangedEventArgs e)
    {
        try
        {
            UpdateCultureCaption();
        }
        catch (Exception ex)
        {
            ErrorReporter.LogWaitHandleError(ex, this, o, e);
            throw;
        }
    }

    private void OnZoomChanged(object/*!*/ o, EventArgs/*!*/ e)
    {
        try
        {
            // Assigning EditValue raises EditValueChanged, so this update also runs
            // OnZoomEditValueChanged, which writes the scaled value back to ActiveView.ZoomFactor.
            this.zoomEditItem.EditValue =
                (object)(this.spreadsheet.ActiveView.ZoomFactor * ConstantTable.GetFactor(8124));

            this.zoomLabelItem.Caption =
              string.Format(ResourceStrings.DecodeChunk(61674),
                  (object)this.spreadsheet.ActiveView.ZoomFactor);
        }
        catch (Exception ex)
        {
            ErrorReporter.LogWaitHandleError(ex, this, o, e);
            throw;
        }
    }

    /// <summary>
    /// Reverses OnZoomChanged: it converts the slider value to an integer and divides it by a table
    /// factor to get the view's zoom factor.
    /// </summary>
    private void OnZoomEditValueChanged(object o, EventArgs e)
    {
        try
        {
            this.spreadsheet.ActiveView.ZoomFactor = ConvertToInt32.Call(
                this.zoomEditItem.EditValue
                ) / ConstantTable.GetFactor(8128);
        }
        catch (Exception ex)
        {
            ErrorReporter.LogWaitHandleError(ex, this, o, e);
            throw;
        }
    }

    /// <summary>
    /// Runs on the worker thread and reads only the range list passed as the argument. The list is
    /// copied on the UI thread when the worker is started.
    /// </summary>
    private void OnWorkerDoWork(object o, DoWorkEventArgs e)
    {
        Int32/*!*/ count = 0;
        Double/*!*/ sum = 0, avg = 0;
        List<Range> ranges = null;
        try
        {
            count = ConstantTable.GetConstant(8132);
            sum = ConstantTable.GetDouble(8136);
            avg = ConstantTable.GetDouble(8144);
            // If the argument is not a List<Range>, the loop is skipped and the result holds the
            // table's starting values.
            ranges = e.Argument as List<Range>;
            if (ranges != null)
            {
                // Only existing cells with numeric values count. For cells 2, 4 and a text cell,
                // the sum grows by 6 and the count by two steps, and the text cell is skipped.
                foreach (Range/*!*/ range in ranges)
                    foreach (Cell/*!*/ cell in RangeExistingCellsGetter.Invoke(range))
                        if (cell.Value.IsNumeric)
                        {
                            sum += cell.Value.NumericValue;
                            count += ConstantTable.GetConstant(8152);
                        }
                // The count check prevents division by zero when no numeric cell was found. In
                // that case avg keeps its starting value.
                if (count != 0)
                    avg = sum / count;
            }
            // The tuple order is count, sum, average. OnWorkerCompleted reads the values back by
            // these item positions.
            e.Result = Tuple.Create(count, sum, avg);
        }
        catch (Exception ex)
        {
            // The partially built totals and the range list are logged so a failure inside a cell
            // can be examined.
            ErrorReporter.LogDoWorkError(ex, this, o, e, count, sum, avg, ranges);
            throw;
        }
    }

    /// <summary>
    /// Runs on the UI thread after each worker run.
    /// </summary>
    private void OnWorkerCompleted(object/*!*/ o, RunWorkerCompletedEventArgs/*!*/ e)
    {
        Tuple<Int32, Double, Double> result = null;
        try
        {
            // If the bar or the spreadsheet was disposed while the worker ran, the result is
            // dropped and no item is touched.
            if (this.IsDisposed) return;
            if (this.spreadsheet.IsDisposed)
                return;
            // A pending request takes precedence over this result and over any error from it. The
            // flag is cleared before the restart so that a further change during the new run sets
            // it again. The worker is no longer busy while this event is raised, so RunWorkerAsync
            // is allowed here.
            if (recalculationPending)
            {
                recalculationPending = ConstantTable.GetConstant(8156) != 0;
                this.worker.RunWorkerAsync(
                     this.spreadsheet.GetSelectedRanges().ToList());
                return;
            }
            // After a failed run the captions stay as they were, and the items keep whatever
            // visibility RecalculateStatistics gave them.
            if (e.Error != null)
                return;
            result = e.Result as Tuple<Int32, Double, Double>;
            // statItem1 shows the sum (Item2) and statItem2 shows the average (Item3). Each
            // caption begins with a label from the active spreadsheet localizer.
            this.statItem1.Caption =
              string.Format(ResourceStrings.DecodeChunk(61687),
                  XtraSpreadsheetLocalizer.Active.GetLocalizedString((XtraSpreadsheetStringId)ConstantTable.GetConstant(8164)),
                  (object)IntDoubleDoubleTupleItem2Getter.Invoke(result));
            this.statItem2.Caption =
              string.Format(ResourceStrings.DecodeChunk(61687),
                  XtraSpreadsheetLocalizer.Active.GetLocalizedString((XtraSpreadsheetStringId)ConstantTable.GetConstant(8168)),
                  (object)IntDoubleDoubleTupleItem3Getter.Invoke(result));
            // statItem3 shows the count (Item1) and uses its own format string.
            this.statItem3.Caption =
              string.Format(ResourceStrings.DecodeChunk(61750),
                  XtraSpreadsheetLocalizer.Active.GetLocalizedString((XtraSpreadsheetStringId)ConstantTable.GetConstant(8172)),
                  (object)IntDoubleDoubleTupleItem1Getter.Invoke(result));
            // The visibility of each statistic item depends on comparing the count with a table
            // threshold.
            this.statItem1.Visibility = (BarItemVisibility)(
                IntDoubleDoubleTupleItem1Getter.Invoke(result) <= ConstantTable.GetConstant(8176)
                ?
                ConstantTable.GetConstant(8184)
                :
                ConstantTable.GetConstant(8180)
                );
            this.statItem2.Visibility = (BarItemVisibility)(
                IntDoubleDoubleTupleItem1Getter.Invoke(result) <= ConstantTable.GetConstant(8188)
                ?
                ConstantTable.GetConstant(8196)
                :
                ConstantTable.GetConstant(8192)
                );
            this.statItem3.Visibility = (BarItemVisibility)(
                IntDoubleDoubleTupleItem1Getter.Invoke(result) <= ConstantTable.GetConstant(8200)
                ? ConstantTable.GetConstant(8208)
                : ConstantTable.GetConstant(8204));
        }
        catch (Exception ex)
        {
            ErrorReporter.LogCompletedError(ex, this, o, e, result);
            throw;
        }
    }

    /// <summary>
    /// Called from the selection-change handler on the UI thread.
    /// </summary>
    private void RecalculateStatistics()
    {
        try
        {
            this.statItem1.Visibility = (BarItemVisibility)ConstantTable.GetConstant(8212);
            this.statItem2.Visibility = (BarItemVisibility)ConstantTable.GetConstant(8216);
            this.statItem3.Visibility = (BarItemVisibility)ConstantTable.GetConstant(8220);
            // BackgroundWorker throws if it is started while busy, so a busy worker only records
            // the request. Three selection changes during one run lead to a single extra run,
            // which uses the selection current at its start.
            if (!this.worker.IsBusy)
            {
                // ToList takes a snapshot of the ranges so the worker never sees later selection
                // changes.
                this.worker.RunWorkerAsync(
                     this.spreadsheet.GetSelectedRanges().ToList());
                return;
            }
            recalculationPending = ConstantTable.GetConstant(8224) != 0;
        }
        catch (Exception ex)
        {
            ErrorReporter.LogWaitError(ex, this);
            throw;
        }
    }

    private void UpdateCultureCaption()
    {
        CultureInfo culture = null;
        try
        {
            // Clears the cached data of the current input language's culture so the culture values
            // read below are fresh.
            CultureInfoClearCachedData.Invoke(InputLanguageCultureGetter.Invoke(InputLanguageCurrentInputLanguageGetter
                .Call()));
            // A neutral culture is turned into a specific one with CreateSpecificCulture, so the
            // caption shows a specific culture's name.
            culture = (!InputLanguage.CurrentInputLanguage.Culture.IsNeutralCulture) ? InputLanguage.CurrentInputLanguage.Culture : CultureInfo.CreateSpecificCulture(InputLanguage.CurrentInputLanguage.Culture.Name);

            this.cultureItem.Caption = CultureInfoNameGetter.Invoke(culture);
        }
        catch (Exception ex)
        {
            ErrorReporter.LogCultureError(ex, this, culture);
            throw;
        }
    }

    protected override void OnCreateControl()
    {
        try
        {
            base.OnCreateControl();
            // The form is only found once the control is created, so the input-language
            // subscription and the first culture caption are set here rather than in the
            // constructor.
            FindForm().InputLanguageChanged += new InputLanguageChangedEventHandler(OnInputLanguageChanged);
            UpdateCultureCaption();
        }
        catch (Exception ex)
        {
            ErrorReporter.LogWaitError(ex, this);
            throw;
        }
    }
  }
}
