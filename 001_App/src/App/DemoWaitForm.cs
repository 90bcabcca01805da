using DevExpress.XtraWaitForm;

namespace App
{
    // The wait form shown while a long operation runs.
    public class DemoWaitForm : WaitForm
    {
    }
}
