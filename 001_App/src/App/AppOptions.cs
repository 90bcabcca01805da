namespace App
{
    public enum StartupMode
    {
        None = 0,
        Maximized = 1
    }

    // What About shows: a header, a note and five usage bars (the licence client's limits).
    public sealed class AppOptions
    {
        public StartupMode StartupMode { get; set; }
        public string HeaderText { get; set; }
        public string LabelImmediateCancel { get; set; }
        public bool HasReportBar { get; set; }
        public int ReportMaximum { get; set; }
        public int ReportPosition { get; set; }
        public bool HasLineText { get; set; }
        public int LineMaximum { get; set; }
        public int LinePosition { get; set; }
        public bool HasPassText { get; set; }
        public int PassMaximum { get; set; }
        public int PassPosition { get; set; }
        public bool HasTestingLabel { get; set; }
        public int TestingMaximum { get; set; }
        public int TestingPosition { get; set; }
        public bool HasFillerText { get; set; }
        public int FillerMaximum { get; set; }
        public int FillerPosition { get; set; }
    }
}
