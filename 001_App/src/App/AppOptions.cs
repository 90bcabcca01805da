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
        public string StatusText { get; set; }
        public bool HasInstancesBar { get; set; }
        public int InstancesMaximum { get; set; }
        public int InstancesPosition { get; set; }
        public bool HasExecutionsBar { get; set; }
        public int ExecutionsMaximum { get; set; }
        public int ExecutionsPosition { get; set; }
        public bool HasDaysBar { get; set; }
        public int DaysMaximum { get; set; }
        public int DaysPosition { get; set; }
        public bool HasRecordsBar { get; set; }
        public int RecordsMaximum { get; set; }
        public int RecordsPosition { get; set; }
        public bool HasSizeBar { get; set; }
        public int SizeMaximum { get; set; }
        public int SizePosition { get; set; }
    }
}
